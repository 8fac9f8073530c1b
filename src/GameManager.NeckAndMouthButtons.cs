/*
 * Handles taps on neck items 42 to 51 and mouth items 0 to 25 in the shop UI, with one public
 * method per item. Each method reads that item's purchase flag from PlayerPrefs. When the flag is
 * 0 it shows the item's price and currency icon in a small label, leaves only that item's preview
 * object active, and saves the price to the category's pair of PlayerPrefs totals. When the flag
 * is nonzero it passes the index to commonEmporiumNeck or commonEmporiumMouth instead. Neck items
 * use slot 1 of the label arrays and the neckTotal keys, and mouth items use slot 2 and the
 * mouthTotal keys.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour{

    /// <summary>
    /// Handles neck item 42, priced at 50 coins. The number 42 appears in four places: the purchase
    /// key, the helper argument, the preview index and the fallback call. A copy of this method
    /// made for another item must change all four, or it will read one item's flag and show another
    /// item's preview.
    /// </summary>
    public void EmporiumNeckBtn42()
    {
        // PlayerPrefs.GetInt returns 0 for a key that was never written, so an item that has never
        // been bought takes this price-display branch instead of the owned branch.
        if (PlayerPrefs.GetInt("ispurchasedNeck42") == 0)
        {
            // Receives the same index as the purchase key, before the label and totals are filled
            // in.
            EmporiumNeckYesNoPlayerprefs(42);
            smallLabelShopsObjects[1].SetActive(true);
            // The price text here is a literal that is kept apart from the stored total below. A
            // price change has to edit both, or the label and the saved total will disagree.
            smallLabelShopLabels[1].text = "50";
            smallLabelShopSprites[1].spriteName = "coins";
            // Turns off every neck preview first, so that after the next line exactly one neck
            // preview is active, whatever an earlier tap left showing.
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            // Indexing at 42 needs pugEmporiumNeckShop to hold at least 43 entries, otherwise this
            // throws IndexOutOfRangeException before the totals are saved.
            pugEmporiumNeckShop[42].gameObject.SetActive(true);

            // Both totals are written so that the pair describes only this item. A 50-coin pick
            // stores coin 50 and paw 0, which clears a paw price left by an earlier selection such
            // as item 46's 3 paws.
            PlayerPrefs.SetInt("neckTotalCoin", 50);
            PlayerPrefs.SetInt("neckTotalPaw", 0);
        }
        else
        {
            // A nonzero flag marks the item as already purchased. No price is shown or saved here,
            // and the index goes to the shared neck handler.
            commonEmporiumNeck(42);
        }
    }
    /// <summary>
    /// Handles neck item 43. It works the same way as item 42, including the 50-coin price; only
    /// the key suffix, helper argument and preview index differ.
    /// </summary>
    public void EmporiumNeckBtn43()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck43") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(43);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "50";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            // Needs at least 44 preview entries.
            pugEmporiumNeckShop[43].gameObject.SetActive(true);

            PlayerPrefs.SetInt("neckTotalCoin", 50);
            PlayerPrefs.SetInt("neckTotalPaw", 0);
        }
        else
        {
            commonEmporiumNeck(43);
        }
    }
    /// <summary>
    /// Handles neck item 44, the last of the three neck items at 50 coins (42, 43 and 44).
    /// </summary>
    public void EmporiumNeckBtn44()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck44") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(44);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "50";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[44].gameObject.SetActive(true);

            PlayerPrefs.SetInt("neckTotalCoin", 50);
            PlayerPrefs.SetInt("neckTotalPaw", 0);
        }
        else
        {
            commonEmporiumNeck(44);
        }
    }
    /// <summary>
    /// Handles neck item 45, whose coin price rises to 300. The label shows "300", and the totals
    /// become coin 300 and paw 0.
    /// </summary>
    public void EmporiumNeckBtn45()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck45") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(45);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "300";
            // The "coins" sprite has to agree with the key that receives the price below, here
            // neckTotalCoin.
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[45].gameObject.SetActive(true);

            PlayerPrefs.SetInt("neckTotalCoin", 300);
            PlayerPrefs.SetInt("neckTotalPaw", 0);
        }
        else
        {
            commonEmporiumNeck(45);
        }
    }
    /// <summary>
    /// Handles neck item 46, the first neck item priced in paws. The icon switches to the "paw"
    /// sprite, and the amount 3 goes to neckTotalPaw instead of the coin total.
    /// </summary>
    public void EmporiumNeckBtn46()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck46") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(46);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "3";
            // The sprite name selects the currency icon shown next to the amount. Showing "paw"
            // while saving to the coin key would display one currency and record the other.
            smallLabelShopSprites[1].spriteName = "paw";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[46].gameObject.SetActive(true);

            // Writes the paw price before zeroing the coin total; both keys end up set, so the
            // order has no effect. After a tap on item 45, for example, the pair moves from coin
            // 300 / paw 0 to coin 0 / paw 3.
            PlayerPrefs.SetInt("neckTotalPaw", 3);
            PlayerPrefs.SetInt("neckTotalCoin", 0);
        }
        else
        {
            commonEmporiumNeck(46);
        }
    }
    /// <summary>
    /// Handles neck item 47, which costs 4 paws; it stores neckTotalPaw 4 and neckTotalCoin 0.
    /// </summary>
    public void EmporiumNeckBtn47()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck47") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(47);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "4";
            smallLabelShopSprites[1].spriteName = "paw";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[47].gameObject.SetActive(true);

            // If this paw amount is changed, the "4" in the label text must change with it.
            PlayerPrefs.SetInt("neckTotalPaw", 4);
            PlayerPrefs.SetInt("neckTotalCoin", 0);
        }
        else
        {
            commonEmporiumNeck(47);
        }
    }
    /// <summary>
    /// Handles neck item 48, which goes back to coins at 300, the same price as items 45 and 50.
    /// </summary>
    public void EmporiumNeckBtn48()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck48") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(48);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "300";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[48].gameObject.SetActive(true);

            // The coin total replaces whatever an earlier neck tap stored, and the paw total is
            // cleared to 0.
            PlayerPrefs.SetInt("neckTotalCoin", 300);
            PlayerPrefs.SetInt("neckTotalPaw", 0);
        }
        else
        {
            commonEmporiumNeck(48);
        }
    }
    /// <summary>
    /// Handles neck item 49, priced at 4 paws like item 47.
    /// </summary>
    public void EmporiumNeckBtn49()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck49") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(49);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "4";
            smallLabelShopSprites[1].spriteName = "paw";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[49].gameObject.SetActive(true);

            // After this line the neck totals read paw 4 and coin 0.
            PlayerPrefs.SetInt("neckTotalPaw", 4);
            PlayerPrefs.SetInt("neckTotalCoin", 0);
        }
        else
        {
            commonEmporiumNeck(49);
        }
    }
    /// <summary>
    /// Handles neck item 50, which costs 300 coins.
    /// </summary>
    public void EmporiumNeckBtn50()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck50") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(50);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "300";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            // Needs at least 51 entries in pugEmporiumNeckShop.
            pugEmporiumNeckShop[50].gameObject.SetActive(true);

            PlayerPrefs.SetInt("neckTotalCoin", 300);
            PlayerPrefs.SetInt("neckTotalPaw", 0);
        }
        else
        {
            commonEmporiumNeck(50);
        }
    }
    /// <summary>
    /// Handles neck item 51, the highest neck index in this group, at 2 paws. Its preview lookup
    /// needs pugEmporiumNeckShop to hold at least 52 entries.
    /// </summary>
    public void EmporiumNeckBtn51()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck51") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(51);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "2";
            smallLabelShopSprites[1].spriteName = "paw";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[51].gameObject.SetActive(true);

            // Stores 2 in neckTotalPaw and clears the coin total, so a 300-coin price left by item
            // 50 is not kept.
            PlayerPrefs.SetInt("neckTotalPaw", 2);
            PlayerPrefs.SetInt("neckTotalCoin", 0);
        }
        else
        {
            commonEmporiumNeck(51);
        }
    }

    /// <summary>
    /// Handles mouth item 0, priced at 500 coins. It follows the neck pattern but uses slot 2 of
    /// the small label arrays, the pugEmporiumMouthShop previews and the mouthTotal keys.
    /// </summary>
    public void EmporiumMouthBtn0()
    {
        // The mouth purchase flags are keys separate from the neck ones, so owning neck item N
        // says nothing about mouth item N.
        if (PlayerPrefs.GetInt("ispurchasedMouth0") == 0)
        {
            EmporiumMouthYesNoPlayerprefs(0);
            // Slot 2 belongs to the mouth label. The neck handlers write only slot 1, so neither
            // category overwrites the other's label.
            smallLabelShopsObjects[2].SetActive(true);
            smallLabelShopLabels[2].text = "500";
            smallLabelShopSprites[2].spriteName = "coins";
            // Hiding every mouth preview and then enabling index 0 leaves one mouth preview
            // active; the neck previews are not touched.
            for (int i = 0; i < pugEmporiumMouthShop.Length; i++)
            {
                pugEmporiumMouthShop[i].gameObject.SetActive(false);
            }
            pugEmporiumMouthShop[0].gameObject.SetActive(true);

            // Stores coin 500 and paw 0, so the mouth totals reflect only this item and are
            // independent of the neck totals.
            PlayerPrefs.SetInt("mouthTotalCoin", 500);
            PlayerPrefs.SetInt("mouthTotalPaw", 0);
        }
        else
        {
            // For an owned mouth item, the label and totals are left as they are and the shared
            // mouth handler receives the index.
            commonEmporiumMouth(0);
        }
    }
    /// <summary>
    /// Handles mouth item 1, which costs 150 coins, the same as item 8.
    /// </summary>
    public void EmporiumMouthBtn1()
    {
        if (PlayerPrefs.GetInt("ispurchasedMouth1") == 0)
        {
            EmporiumMouthYesNoPlayerprefs(1);
            smallLabelShopsObjects[2].SetActive(true);
            smallLabelShopLabels[2].text = "150";
            smallLabelShopSprites[2].spriteName = "coins";
            for (int i = 0; i < pugEmporiumMouthShop.Length; i++)
            {
                pugEmporiumMouthShop[i].gameObject.SetActive(false);
            }
            pugEmporiumMouthShop[1].gameObject.SetActive(true);

            PlayerPrefs.SetInt("mouthTotalCoin", 150);
            PlayerPrefs.SetInt("mouthTotalPaw", 0);
        }
        else
        {
            commonEmporiumMouth(1);
        }
    }
    /// <summary>
    /// Handles mouth item 2, which costs 120 coins.
    /// </summary>
    public void EmporiumMouthBtn2()
    {
        if (PlayerPrefs.GetInt("ispurchasedMouth2") == 0)
        {
            EmporiumMouthYesNoPlayerprefs(2);
            smallLabelShopsObjects[2].SetActive(true);
            smallLabelShopLabels[2].text = "120";
            smallLabelShopSprites[2].spriteName = "coins";
            for (int i = 0; i < pugEmporiumMouthShop.Length; i++)
            {
                pugEmporiumMouthShop[i].gameObject.SetActive(false);
            }
            pugEmporiumMouthShop[2].gameObject.SetActive(true);
            
            PlayerPrefs.SetInt("mouthTotalCoin", 120);
            PlayerPrefs.SetInt("mouthTotalPaw", 0);
        }
        else
        {
            commonEmporiumMouth(2);
        }
    }
    /// <summary>
    /// Handles mouth item 3, which costs 80 coins, like items 16 and 17.
    /// </summary>
    public void EmporiumMouthBtn3()
    {
        if (PlayerPrefs.GetInt("ispurchasedMouth3") == 0)
        {
            EmporiumMouthYesNoPlayerprefs(3);
            smallLabelShopsObjects[2].SetActive(true);
            smallLabelShopLabels[2].text = "80";
            smallLabelShopSprites[2].spriteName = "coins";
            for (int i = 0; i < pugEmporiumMouthShop.Length; i++)
            {
                pugEmporiumMouthShop[i].gameObject.SetActive(false);
            }
            pugEmporiumMouthShop[3].gameObject.SetActive(true);

            PlayerPrefs.SetInt("mouthTotalCoin", 80);
            PlayerPrefs.SetInt("mouthTotalPaw", 0);
        }
        else
        {
            commonEmporiumMouth(3);
        }
    }
    /// <summary>
    /// Handles mouth item 4, which costs 100 coins, as do items 14 and 15.
    /// </summary>
    public void EmporiumMouthBtn4()
    {
        if (PlayerPrefs.GetInt("ispurchasedMouth4") == 0)
        {
            EmporiumMouthYesNoPlayerprefs(4);
            smallLabelShopsObjects[2].SetActive(true);
            smallLabelShopLabels[2].text = "100";
            smallLabelShopSprites[2].spriteName = "coins";
            for (int i = 0; i < pugEmporiumMouthShop.Length; i++)
            {
                pugEmporiumMouthShop[i].gameObject.SetActive(false);
            }
            pugEmporiumMouthShop[4].gameObject.SetActive(true);

            PlayerPrefs.SetInt("mouthTotalCoin", 100);
            PlayerPrefs.SetInt("mouthTotalPaw", 0);
        }
        else
        {
            commonEmporiumMouth(4);
        }
    }
    /// <summary>
    /// Handles mouth item 5, the first mouth item priced in paws. The label shows 5 with the "paw"
    /// sprite, and mouthTotalPaw receives 5.
    /// </summary>
    public void EmporiumMouthBtn5()
    {
        if (PlayerPrefs.GetInt("ispurchasedMouth5") == 0)
        {
            EmporiumMouthYesNoPlayerprefs(5);
            smallLabelShopsObjects[2].SetActive(true);
            smallLabelShopLabels[2].text = "5";
            smallLabelShopSprites[2].spriteName = "paw";
            for (int i = 0; i < pugEmporiumMouthShop.Length; i++)
            {
                pugEmporiumMouthShop[i].gameObject.SetActive(false);
            }
            pugEmporiumMouthShop[5].gameObject.SetActive(true);

            // Writes the paw amount and zeroes the coin total, so a coin price from an earlier
            // mouth tap, such as item 4's 100, is cleared.
            PlayerPrefs.SetInt("mouthTotalPaw", 5);
            PlayerPrefs.SetInt("mouthTotalCoin", 0);
        }
        else
        {
            commonEmporiumMouth(5);
        }
    }
    /// <summary>
    /// Handles mouth item 6, which also costs 5 paws.
    /// </summary>
    public void EmporiumMouthBtn6()
    {
        if (PlayerPrefs.GetInt("ispurchasedMouth6") == 0)
        {
            EmporiumMouthYesNoPlayerprefs(6);
            smallLabelShopsObjects[2].SetActive(true);
            smallLabelShopLabels[2].text = "5";
            smallLabelShopSprites[2].spriteName = "paw";
            for (int i = 0; i < pugEmporiumMouthShop.Length; i++)
            {
                pugEmporiumMouthShop[i].gameObject.SetActive(false);
            }
            pugEmporiumMouthShop[6].gameObject.SetActive(true);

            // Here the coin total is cleared before the paw total is set, the reverse of item 5.
            // The final pair of coin 0 and paw 5 is the same either way.
            PlayerPrefs.SetInt("mouthTotalCoin", 0);
            PlayerPrefs.SetInt("mouthTotalPaw", 5);
        }
        else
        {
            commonEmporiumMouth(6);
        }
    }
    /// <summary>
    /// Handles mouth item 7, which costs 250 coins, like item 12.
    /// </summary>
    public void EmporiumMouthBtn7()
    {
        if (PlayerPrefs.GetInt("ispurchasedMouth7") == 0)
        {
            EmporiumMouthYesNoPlayerprefs(7);
            smallLabelShopsObjects[2].SetActive(true);
            smallLabelShopLabels[2].text = "250";
            smallLabelShopSprites[2].spriteName = "coins";
            for (int i = 0; i < pugEmporiumMouthShop.Length; i++)
            {
                pugEmporiumMouthShop[i].gameObject.SetActive(false);
            }
            pugEmporiumMouthShop[7].gameObject.SetActive(true);

            PlayerPrefs.SetInt("mouthTotalCoin", 250);
            PlayerPrefs.SetInt("mouthTotalPaw", 0);
        }
        else
        {
            commonEmporiumMouth(7);
        }
    }
    /// <summary>
    /// Handles mouth item 8, which costs 150 coins.
    /// </summary>
    public void EmporiumMouthBtn8()
    {
        if (PlayerPrefs.GetInt("ispurchasedMouth8") == 0)
        {
            EmporiumMouthYesNoPlayerprefs(8);
            smallLabelShopsObjects[2].SetActive(true);
            smallLabelShopLabels[2].text = "150";
            smallLabelShopSprites[2].spriteName = "coins";
            for (int i = 0; i < pugEmporiumMouthShop.Length; i++)
            {
                pugEmporiumMouthShop[i].gameObject.SetActive(false);
            }
            pugEmporiumMouthShop[8].gameObject.SetActive(true);

            PlayerPrefs.SetInt("mouthTotalCoin", 150);
            PlayerPrefs.SetInt("mouthTotalPaw", 0);
        }
        else
        {
            commonEmporiumMouth(8);
        }
    }
    /// <summary>
    /// Handles mouth item 9, which costs 300 coins.
    /// </summary>
    public void EmporiumMouthBtn9()
    {
        if (PlayerPrefs.GetInt("ispurchasedMouth9") == 0)
        {
            EmporiumMouthYesNoPlayerprefs(9);
            smallLabelShopsObjects[2].SetActive(true);
            smallLabelShopLabels[2].text = "300";
            smallLabelShopSprites[2].spriteName = "coins";
            for (int i = 0; i < pugEmporiumMouthShop.Length; i++)
            {
                pugEmporiumMouthShop[i].gameObject.SetActive(false);
            }
            pugEmporiumMouthShop[9].gameObject.SetActive(true);

            PlayerPrefs.SetInt("mouthTotalCoin", 300);
            PlayerPrefs.SetInt("mouthTotalPaw", 0);
        }
        else
        {
            commonEmporiumMouth(9);
        }
    }
    /// <summary>
    /// Handles mouth item 10, which costs 220 coins, like item 18.
    /// </summary>
    public void EmporiumMouthBtn10()
    {
        if (PlayerPrefs.GetInt("ispurchasedMouth10") == 0)
        {
            EmporiumMouthYesNoPlayerprefs(10);
            smallLabelShopsObjects[2].SetActive(true);
            smallLabelShopLabels[2].text = "220";
            smallLabelShopSprites[2].spriteName = "coins";
            for (int i = 0; i < pugEmporiumMouthShop.Length; i++)
            {
                pugEmporiumMouthShop[i].gameObject.SetActive(false);
            }
            pugEmporiumMouthShop[10].gameObject.SetActive(true);
            
            PlayerPrefs.SetInt("mouthTotalCoin", 220);
            PlayerPrefs.SetInt("mouthTotalPaw", 0);
        }
        else
        {
            commonEmporiumMouth(10);
        }
    }
    /// <summary>
    /// Handles mouth item 11, which costs 200 coins, like item 25.
    /// </summary>
    public void EmporiumMouthBtn11()
    {
        if (PlayerPrefs.GetInt("ispurchasedMouth11") == 0)
        {
            EmporiumMouthYesNoPlayerprefs(11);
            smallLabelShopsObjects[2].SetActive(true);
            smallLabelShopLabels[2].text = "200";
            smallLabelShopSprites[2].spriteName = "coins";
            for (int i = 0; i < pugEmporiumMouthShop.Length; i++)
            {
                pugEmporiumMouthShop[i].gameObject.SetActive(false);
            }
            pugEmporiumMouthShop[11].gameObject.SetActive(true);

            PlayerPrefs.SetInt("mouthTotalCoin", 200);
            PlayerPrefs.SetInt("mouthTotalPaw", 0);
        }
        else
        {
            commonEmporiumMouth(11);
        }
    }
    /// <summary>
    /// Handles mouth item 12, which costs 250 coins.
    /// </summary>
    public void EmporiumMouthBtn12()
    {
        if (PlayerPrefs.GetInt("ispurchasedMouth12") == 0)
        {
            EmporiumMouthYesNoPlayerprefs(12);
            smallLabelShopsObjects[2].SetActive(true);
            smallLabelShopLabels[2].text = "250";
            smallLabelShopSprites[2].spriteName = "coins";
            for (int i = 0; i < pugEmporiumMouthShop.Length; i++)
            {
                pugEmporiumMouthShop[i].gameObject.SetActive(false);
            }
            pugEmporiumMouthShop[12].gameObject.SetActive(true);

            PlayerPrefs.SetInt("mouthTotalCoin", 250);
            PlayerPrefs.SetInt("mouthTotalPaw", 0);
        }
        else
        {
            commonEmporiumMouth(12);
        }
    }
    /// <summary>
    /// Handles mouth item 13, the third mouth item at 5 paws (after items 5 and 6).
    /// </summary>
    public void EmporiumMouthBtn13()
    {
        if (PlayerPrefs.GetInt("ispurchasedMouth13") == 0)
        {
            EmporiumMouthYesNoPlayerprefs(13);
            smallLabelShopsObjects[2].SetActive(true);
            smallLabelShopLabels[2].text = "5";
            smallLabelShopSprites[2].spriteName = "paw";
            for (int i = 0; i < pugEmporiumMouthShop.Length; i++)
            {
                pugEmporiumMouthShop[i].gameObject.SetActive(false);
            }
            pugEmporiumMouthShop[13].gameObject.SetActive(true);

            // Sets mouthTotalPaw to 5 and mouthTotalCoin to 0.
            PlayerPrefs.SetInt("mouthTotalPaw", 5);
            PlayerPrefs.SetInt("mouthTotalCoin", 0);
        }
        else
        {
            commonEmporiumMouth(13);
        }
    }
    /// <summary>
    /// Handles mouth item 14, which costs 100 coins.
    /// </summary>
    public void EmporiumMouthBtn14()
    {
        if (PlayerPrefs.GetInt("ispurchasedMouth14") == 0)
        {
            EmporiumMouthYesNoPlayerprefs(14);
            smallLabelShopsObjects[2].SetActive(true);
            smallLabelShopLabels[2].text = "100";
            smallLabelShopSprites[2].spriteName = "coins";
            for (int i = 0; i < pugEmporiumMouthShop.Length; i++)
            {
                pugEmporiumMouthShop[i].gameObject.SetActive(false);
            }
            pugEmporiumMouthShop[14].gameObject.SetActive(true);

            PlayerPrefs.SetInt("mouthTotalCoin", 100);
            PlayerPrefs.SetInt("mouthTotalPaw", 0);
        }
        else
        {
            commonEmporiumMouth(14);
        }
    }
    /// <summary>
    /// Handles mouth item 15, which also costs 100 coins.
    /// </summary>
    public void EmporiumMouthBtn15()
    {
        if (PlayerPrefs.GetInt("ispurchasedMouth15") == 0)
        {
            EmporiumMouthYesNoPlayerprefs(15);
            smallLabelShopsObjects[2].SetActive(true);
            smallLabelShopLabels[2].text = "100";
            smallLabelShopSprites[2].spriteName = "coins";
            for (int i = 0; i < pugEmporiumMouthShop.Length; i++)
            {
                pugEmporiumMouthShop[i].gameObject.SetActive(false);
            }
            pugEmporiumMouthShop[15].gameObject.SetActive(true);

            PlayerPrefs.SetInt("mouthTotalCoin", 100);
            PlayerPrefs.SetInt("mouthTotalPaw", 0);
        }
        else
        {
            commonEmporiumMouth(15);
        }
    }
    /// <summary>
    /// Handles mouth item 16, which costs 80 coins.
    /// </summary>
    public void EmporiumMouthBtn16()
    {
        if (PlayerPrefs.GetInt("ispurchasedMouth16") == 0)
        {
            EmporiumMouthYesNoPlayerprefs(16);
            smallLabelShopsObjects[2].SetActive(true);
            smallLabelShopLabels[2].text = "80";
            smallLabelShopSprites[2].spriteName = "coins";
            for (int i = 0; i < pugEmporiumMouthShop.Length; i++)
            {
                pugEmporiumMouthShop[i].gameObject.SetActive(false);
            }
            pugEmporiumMouthShop[16].gameObject.SetActive(true);

            PlayerPrefs.SetInt("mouthTotalCoin", 80);
            PlayerPrefs.SetInt("mouthTotalPaw", 0);
        }
        else
        {
            commonEmporiumMouth(16);
        }
    }
    /// <summary>
    /// Handles mouth item 17, which costs 80 coins.
    /// </summary>
    public void EmporiumMouthBtn17()
    {
        if (PlayerPrefs.GetInt("ispurchasedMouth17") == 0)
        {
            EmporiumMouthYesNoPlayerprefs(17);
            smallLabelShopsObjects[2].SetActive(true);
            smallLabelShopLabels[2].text = "80";
            smallLabelShopSprites[2].spriteName = "coins";
            for (int i = 0; i < pugEmporiumMouthShop.Length; i++)
            {
                pugEmporiumMouthShop[i].gameObject.SetActive(false);
            }
            pugEmporiumMouthShop[17].gameObject.SetActive(true);

            PlayerPrefs.SetInt("mouthTotalCoin", 80);
            PlayerPrefs.SetInt("mouthTotalPaw", 0);
        }
        else
        {
            commonEmporiumMouth(17);
        }
    }
    /// <summary>
    /// Handles mouth item 18, which costs 220 coins.
    /// </summary>
    public void EmporiumMouthBtn18()
    {
        if (PlayerPrefs.GetInt("ispurchasedMouth18") == 0)
        {
            EmporiumMouthYesNoPlayerprefs(18);
            smallLabelShopsObjects[2].SetActive(true);
            smallLabelShopLabels[2].text = "220";
            smallLabelShopSprites[2].spriteName = "coins";
            for (int i = 0; i < pugEmporiumMouthShop.Length; i++)
            {
                pugEmporiumMouthShop[i].gameObject.SetActive(false);
            }
            pugEmporiumMouthShop[18].gameObject.SetActive(true);

            PlayerPrefs.SetInt("mouthTotalCoin", 220);
            PlayerPrefs.SetInt("mouthTotalPaw", 0);
        }
        else
        {
            commonEmporiumMouth(18);
        }
    }
    /// <summary>
    /// Handles mouth item 19, which costs 60 coins, the lowest coin price in this file.
    /// </summary>
    public void EmporiumMouthBtn19()
    {
        if (PlayerPrefs.GetInt("ispurchasedMouth19") == 0)
        {
            EmporiumMouthYesNoPlayerprefs(19);
            smallLabelShopsObjects[2].SetActive(true);
            smallLabelShopLabels[2].text = "60";
            smallLabelShopSprites[2].spriteName = "coins";
            for (int i = 0; i < pugEmporiumMouthShop.Length; i++)
            {
                pugEmporiumMouthShop[i].gameObject.SetActive(false);
            }
            pugEmporiumMouthShop[19].gameObject.SetActive(true);

            PlayerPrefs.SetInt("mouthTotalCoin", 60);
            PlayerPrefs.SetInt("mouthTotalPaw", 0);
        }
        else
        {
            commonEmporiumMouth(19);
        }
    }
    /// <summary>
    /// Handles mouth item 20, which costs 1 paw, the lowest paw price in this file.
    /// </summary>
    public void EmporiumMouthBtn20()
    {
        if (PlayerPrefs.GetInt("ispurchasedMouth20") == 0)
        {
            EmporiumMouthYesNoPlayerprefs(20);
            smallLabelShopsObjects[2].SetActive(true);
            smallLabelShopLabels[2].text = "1";
            smallLabelShopSprites[2].spriteName = "paw";
            for (int i = 0; i < pugEmporiumMouthShop.Length; i++)
            {
                pugEmporiumMouthShop[i].gameObject.SetActive(false);
            }
            pugEmporiumMouthShop[20].gameObject.SetActive(true);

            // A 1-paw pick stores paw 1 and coin 0, which replaces any coin total left by an
            // earlier mouth tap.
            PlayerPrefs.SetInt("mouthTotalPaw", 1);
            PlayerPrefs.SetInt("mouthTotalCoin", 0);
        }
        else
        {
            commonEmporiumMouth(20);
        }
    }
    /// <summary>
    /// Handles mouth item 21, which costs 4 paws.
    /// </summary>
    public void EmporiumMouthBtn21()
    {
        if (PlayerPrefs.GetInt("ispurchasedMouth21") == 0)
        {
            EmporiumMouthYesNoPlayerprefs(21);
            smallLabelShopsObjects[2].SetActive(true);
            smallLabelShopLabels[2].text = "4";
            smallLabelShopSprites[2].spriteName = "paw";
            for (int i = 0; i < pugEmporiumMouthShop.Length; i++)
            {
                pugEmporiumMouthShop[i].gameObject.SetActive(false);
            }
            pugEmporiumMouthShop[21].gameObject.SetActive(true);

            PlayerPrefs.SetInt("mouthTotalPaw", 4);
            PlayerPrefs.SetInt("mouthTotalCoin", 0);
        }
        else
        {
            commonEmporiumMouth(21);
        }
    }
    /// <summary>
    /// Handles mouth item 22, which costs 4 paws, like item 21.
    /// </summary>
    public void EmporiumMouthBtn22()
    {
        if (PlayerPrefs.GetInt("ispurchasedMouth22") == 0)
        {
            EmporiumMouthYesNoPlayerprefs(22);
            smallLabelShopsObjects[2].SetActive(true);
            smallLabelShopLabels[2].text = "4";
            smallLabelShopSprites[2].spriteName = "paw";
            for (int i = 0; i < pugEmporiumMouthShop.Length; i++)
            {
                pugEmporiumMouthShop[i].gameObject.SetActive(false);
            }
            pugEmporiumMouthShop[22].gameObject.SetActive(true);

            PlayerPrefs.SetInt("mouthTotalPaw", 4);
            PlayerPrefs.SetInt("mouthTotalCoin", 0);
        }
        else
        {
            commonEmporiumMouth(22);
        }
    }
    /// <summary>
    /// Handles mouth item 23, which costs 400 coins.
    /// </summary>
    public void EmporiumMouthBtn23()
    {
        if (PlayerPrefs.GetInt("ispurchasedMouth23") == 0)
        {
            EmporiumMouthYesNoPlayerprefs(23);
            smallLabelShopsObjects[2].SetActive(true);
            smallLabelShopLabels[2].text = "400";
            smallLabelShopSprites[2].spriteName = "coins";
            for (int i = 0; i < pugEmporiumMouthShop.Length; i++)
            {
                pugEmporiumMouthShop[i].gameObject.SetActive(false);
            }
            pugEmporiumMouthShop[23].gameObject.SetActive(true);

            PlayerPrefs.SetInt("mouthTotalCoin", 400);
            PlayerPrefs.SetInt("mouthTotalPaw", 0);
        }
        else
        {
            commonEmporiumMouth(23);
        }
    }
    /// <summary>
    /// Handles mouth item 24, which costs 500 coins, equal to item 0 and the highest price in this
    /// file.
    /// </summary>
    public void EmporiumMouthBtn24()
    {
        if (PlayerPrefs.GetInt("ispurchasedMouth24") == 0)
        {
            EmporiumMouthYesNoPlayerprefs(24);
            smallLabelShopsObjects[2].SetActive(true);
            smallLabelShopLabels[2].text = "500";
            smallLabelShopSprites[2].spriteName = "coins";
            for (int i = 0; i < pugEmporiumMouthShop.Length; i++)
            {
                pugEmporiumMouthShop[i].gameObject.SetActive(false);
            }
            pugEmporiumMouthShop[24].gameObject.SetActive(true);

            PlayerPrefs.SetInt("mouthTotalCoin", 500);
            PlayerPrefs.SetInt("mouthTotalPaw", 0);
        }
        else
        {
            commonEmporiumMouth(24);
        }
    }
    /// <summary>
    /// Handles mouth item 25, priced at 200 coins and the highest mouth index in this group. The
    /// preview lookup needs pugEmporiumMouthShop to hold at least 26 entries.
    /// </summary>
    public void EmporiumMouthBtn25()
    {
        if (PlayerPrefs.GetInt("ispurchasedMouth25") == 0)
        {
            EmporiumMouthYesNoPlayerprefs(25);
            smallLabelShopsObjects[2].SetActive(true);
            smallLabelShopLabels[2].text = "200";
            smallLabelShopSprites[2].spriteName = "coins";
            for (int i = 0; i < pugEmporiumMouthShop.Length; i++)
            {
                pugEmporiumMouthShop[i].gameObject.SetActive(false);
            }
            // Indexing at 25 throws IndexOutOfRangeException if the mouth preview array is shorter
            // than 26 entries.
            pugEmporiumMouthShop[25].gameObject.SetActive(true);

            PlayerPrefs.SetInt("mouthTotalCoin", 200);
            PlayerPrefs.SetInt("mouthTotalPaw", 0);
        }
        else
        {
            commonEmporiumMouth(25);
        }
    }
}
