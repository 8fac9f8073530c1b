/*
 * Each public method here answers one neck item, numbered 6 through 41, in the emporium shop.
 * Every method reads that item's purchase flag from PlayerPrefs. While the flag is zero, the
 * method shows a price tag in slot 1 of the small-label arrays, made of an amount string plus a
 * "coins" or "paw" sprite name. It then previews only that item, by hiding every entry of
 * pugEmporiumNeckShop and re-showing the one at the item's own index. It also saves the price into
 * the shared neckTotalCoin and neckTotalPaw keys. A nonzero flag skips all of that and passes the
 * index to commonEmporiumNeck instead. Item 20 is the only one priced in paws.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
      /// <summary>
      /// Previews neck item 6 at 80 coins when it is not owned; otherwise passes index 6 to
      /// commonEmporiumNeck. Every method below repeats this body, changing only the index, the
      /// price text, the sprite name and the stored totals. Changing a price therefore means
      /// editing both the label string and the matching SetInt value.
      /// </summary>
      public void EmporiumNeckBtn6()
    {
        // PlayerPrefs.GetInt returns 0 for a key that was never saved, so an item with no stored
        // flag takes this not-owned branch. Any nonzero value, not just 1, sends control to the
        // else branch.
        if (PlayerPrefs.GetInt("ispurchasedNeck6") == 0)
        {
            // Called with the item index before any of the label, preview or total changes below
            // are made.
            EmporiumNeckYesNoPlayerprefs(6);
            // Index 1 of smallLabelShopsObjects, smallLabelShopLabels and smallLabelShopSprites is
            // the slot every method in this file uses. The three arrays are addressed in parallel,
            // so each needs at least two entries.
            smallLabelShopsObjects[1].SetActive(true);
            // The shown price is a literal string and is not derived from the integer saved below.
            // Here "80" and 80 agree, but they are kept in step only by hand.
            smallLabelShopLabels[1].text = "80";
            smallLabelShopSprites[1].spriteName = "coins";
            // Hides every preview entry, including index 6, so any item shown earlier is cleared.
            // The line after the loop turns index 6 back on, leaving one active entry from this
            // array.
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            // Needs pugEmporiumNeckShop to hold at least 7 entries. The loop has already run by
            // this point, so a shorter array would throw here with every entry left hidden.
            pugEmporiumNeckShop[6].gameObject.SetActive(true);
            // Both totals are written on every not-owned tap. Zeroing neckTotalPaw matters because
            // the keys persist between taps. After item 20 is tapped the key holds 2, and without
            // this reset a coin item picked next would still carry that paw price.
            PlayerPrefs.SetInt("neckTotalCoin", 80);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            // In the owned path the price label, the preview entries and both totals are left
            // untouched; only the index is passed on.
            commonEmporiumNeck(6);

        }
    }

    /// <summary>
    /// Same flow as item 6, with a 120-coin price and index 7; item 16 below shows the same 120.
    /// </summary>
    public void EmporiumNeckBtn7()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck7") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(7);
            smallLabelShopsObjects[1].SetActive(true);
            // The label text "120" pairs with the 120 saved into neckTotalCoin a few lines down.
            smallLabelShopLabels[1].text = "120";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            // Index 7 requires at least 8 preview entries.
            pugEmporiumNeckShop[7].gameObject.SetActive(true);
            // Coin price saved first, then the paw total cleared, as in every coin-priced method
            // here.
            PlayerPrefs.SetInt("neckTotalCoin", 120);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(7);

        }
    }
    /// <summary>
    /// Item 8 costs 250 coins, the same price item 19 uses further down.
    /// </summary>
    public void EmporiumNeckBtn8()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck8") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(8);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "250";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            // Only entry 8 remains active after this, whatever was previewed before the tap.
            pugEmporiumNeckShop[8].gameObject.SetActive(true);
            PlayerPrefs.SetInt("neckTotalCoin", 250);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(8);

        }
    }

    /// <summary>
    /// Item 9 repeats item 6's 80-coin price. Only the flag key, the helper argument and preview
    /// index 9 differ.
    /// </summary>
    public void EmporiumNeckBtn9()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck9") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(9);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "80";
            smallLabelShopSprites[1].spriteName = "coins";
            // Iterates pugEmporiumNeckShop.Length times, so the hide step adapts to any array
            // size. The fixed index on the next line does not.
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[9].gameObject.SetActive(true);
            PlayerPrefs.SetInt("neckTotalCoin", 80);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(9);

        }
    }

    /// <summary>
    /// Item 10 is priced at 500 coins, the second highest in this file after item 21 at 600.
    /// </summary>
    public void EmporiumNeckBtn10()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck10") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(10);
            smallLabelShopsObjects[1].SetActive(true);
            // The price text and the stored total both read 500. If they drifted apart, the label
            // would show one amount while neckTotalCoin held another.
            smallLabelShopLabels[1].text = "500";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[10].gameObject.SetActive(true);
            PlayerPrefs.SetInt("neckTotalCoin", 500);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(10);

        }
    }

    /// <summary>
    /// Item 11 sets a 300-coin price and previews index 11.
    /// </summary>
    public void EmporiumNeckBtn11()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck11") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(11);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "300";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[11].gameObject.SetActive(true);
            // Stores 300. The value overwrites whatever total an earlier neck tap left in this
            // key.
            PlayerPrefs.SetInt("neckTotalCoin", 300);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(11);

        }
    }

    /// <summary>
    /// Items 12 and 13 both cost 200 coins, as does item 40. Each still keeps its own purchase flag
    /// and preview index.
    /// </summary>
    public void EmporiumNeckBtn12()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck12") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(12);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "200";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            // Index 12 is both the preview entry and the number embedded in the flag key
            // "ispurchasedNeck12". The two are written separately, so each must be edited if the
            // item moves.
            pugEmporiumNeckShop[12].gameObject.SetActive(true);
            PlayerPrefs.SetInt("neckTotalCoin", 200);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(12);

        }
    }

    /// <summary>
    /// Item 13 has the same 200-coin price as item 12 but is bought and tracked under its own key.
    /// </summary>
    public void EmporiumNeckBtn13()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck13") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(13);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "200";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[13].gameObject.SetActive(true);
            PlayerPrefs.SetInt("neckTotalCoin", 200);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(13);

        }
    }

    /// <summary>
    /// Item 14 goes back to the 80-coin price shared by items 6, 9 and 36 to 39.
    /// </summary>
    public void EmporiumNeckBtn14()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck14") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(14);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "80";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[14].gameObject.SetActive(true);
            PlayerPrefs.SetInt("neckTotalCoin", 80);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(14);

        }
    }

    /// <summary>
    /// Item 15 is priced at 100 coins and previews index 15.
    /// </summary>
    public void EmporiumNeckBtn15()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck15") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(15);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "100";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[15].gameObject.SetActive(true);
            // Writes 100 to neckTotalCoin and then clears neckTotalPaw, so the pair reads 100
            // coins and 0 paws afterwards.
            PlayerPrefs.SetInt("neckTotalCoin", 100);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(15);

        }
    }

    /// <summary>
    /// Item 16 costs 120 coins, matching item 7.
    /// </summary>
    public void EmporiumNeckBtn16()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck16") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(16);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "120";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[16].gameObject.SetActive(true);
            PlayerPrefs.SetInt("neckTotalCoin", 120);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(16);

        }
    }

    /// <summary>
    /// Item 17 costs 50 coins, the same as item 41 at the end of the file.
    /// </summary>
    public void EmporiumNeckBtn17()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck17") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(17);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "50";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            // Index 17 requires at least 18 preview entries.
            pugEmporiumNeckShop[17].gameObject.SetActive(true);
            PlayerPrefs.SetInt("neckTotalCoin", 50);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(17);

        }
    }

    /// <summary>
    /// Item 18 is priced at 150 coins.
    /// </summary>
    public void EmporiumNeckBtn18()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck18") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(18);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "150";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[18].gameObject.SetActive(true);
            PlayerPrefs.SetInt("neckTotalCoin", 150);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(18);

        }
    }

    /// <summary>
    /// Item 19 costs 250 coins, as item 8 does.
    /// </summary>
    public void EmporiumNeckBtn19()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck19") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(19);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "250";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[19].gameObject.SetActive(true);
            PlayerPrefs.SetInt("neckTotalCoin", 250);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(19);

        }
    }

    /// <summary>
    /// Item 20 is priced in paws. The label shows 2 with the paw sprite, neckTotalPaw becomes 2 and
    /// neckTotalCoin is reset to 0. This is the reverse of every other method in the file.
    /// </summary>
    public void EmporiumNeckBtn20()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck20") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(20);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "2";
            // Only this method sets the sprite name to "paw"; every other method here sets
            // "coins". Without this line the icon would keep whatever a previous tap left in slot
            // 1.
            smallLabelShopSprites[1].spriteName = "paw";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[20].gameObject.SetActive(true);
            // The paw total is written before the coin total here, the opposite order to the coin
            // items. The two keys are independent, so the order does not change what ends up
            // stored.
            PlayerPrefs.SetInt("neckTotalPaw", 2);
            // Clearing the coin total stops a price from an earlier coin item, for example 600
            // after item 21, from sitting beside this paw price.
            PlayerPrefs.SetInt("neckTotalCoin", 0);

        }
        else
        {
            // An owned item 20 is handled the same way as owned coin items, by passing its index
            // alone.
            commonEmporiumNeck(20);

        }
    }

    /// <summary>
    /// Item 21 is the most expensive item in this file at 600 coins.
    /// </summary>
    public void EmporiumNeckBtn21()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck21") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(21);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "600";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[21].gameObject.SetActive(true);
            // 600 is saved as the coin total, and the following line clears any paw price left
            // from item 20.
            PlayerPrefs.SetInt("neckTotalCoin", 600);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(21);

        }
    }

    /// <summary>
    /// Items 22 through 27 all share a 40-coin price.
    /// </summary>
    public void EmporiumNeckBtn22()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck22") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(22);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "40";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            // Index 22 requires at least 23 preview entries.
            pugEmporiumNeckShop[22].gameObject.SetActive(true);
            PlayerPrefs.SetInt("neckTotalCoin", 40);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(22);

        }
    }

    /// <summary>
    /// Item 23 is another 40-coin item, told apart from its neighbours only by flag key and index.
    /// </summary>
    public void EmporiumNeckBtn23()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck23") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(23);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "40";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[23].gameObject.SetActive(true);
            PlayerPrefs.SetInt("neckTotalCoin", 40);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(23);

        }
    }

    /// <summary>
    /// Item 24 costs 40 coins and previews index 24.
    /// </summary>
    public void EmporiumNeckBtn24()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck24") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(24);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "40";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[24].gameObject.SetActive(true);
            PlayerPrefs.SetInt("neckTotalCoin", 40);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(24);

        }
    }

    /// <summary>
    /// Item 25 costs 40 coins and previews index 25.
    /// </summary>
    public void EmporiumNeckBtn25()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck25") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(25);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "40";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[25].gameObject.SetActive(true);
            PlayerPrefs.SetInt("neckTotalCoin", 40);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(25);

        }
    }

    /// <summary>
    /// Item 26 costs 40 coins and previews index 26.
    /// </summary>
    public void EmporiumNeckBtn26()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck26") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(26);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "40";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[26].gameObject.SetActive(true);
            PlayerPrefs.SetInt("neckTotalCoin", 40);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(26);

        }
    }

    /// <summary>
    /// Item 27 is the last of the 40-coin run.
    /// </summary>
    public void EmporiumNeckBtn27()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck27") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(27);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "40";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[27].gameObject.SetActive(true);
            PlayerPrefs.SetInt("neckTotalCoin", 40);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(27);

        }
    }

    /// <summary>
    /// Items 28 through 31 are each priced at 60 coins.
    /// </summary>
    public void EmporiumNeckBtn28()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck28") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(28);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "60";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[28].gameObject.SetActive(true);
            // Stores 60, matching the "60" label text set above.
            PlayerPrefs.SetInt("neckTotalCoin", 60);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(28);

        }
    }

    /// <summary>
    /// Item 29 costs 60 coins and previews index 29.
    /// </summary>
    public void EmporiumNeckBtn29()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck29") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(29);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "60";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[29].gameObject.SetActive(true);
            PlayerPrefs.SetInt("neckTotalCoin", 60);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(29);

        }
    }

    /// <summary>
    /// Item 30 costs 60 coins and previews index 30.
    /// </summary>
    public void EmporiumNeckBtn30()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck30") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(30);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "60";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[30].gameObject.SetActive(true);
            PlayerPrefs.SetInt("neckTotalCoin", 60);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(30);

        }
    }

    /// <summary>
    /// Item 31 is the last of the 60-coin group.
    /// </summary>
    public void EmporiumNeckBtn31()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck31") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(31);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "60";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[31].gameObject.SetActive(true);
            PlayerPrefs.SetInt("neckTotalCoin", 60);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(31);

        }
    }

    /// <summary>
    /// Items 32 through 35 are the cheapest coin items here, at 30 each.
    /// </summary>
    public void EmporiumNeckBtn32()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck32") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(32);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "30";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            // Index 32 requires at least 33 preview entries.
            pugEmporiumNeckShop[32].gameObject.SetActive(true);
            PlayerPrefs.SetInt("neckTotalCoin", 30);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(32);

        }
    }

    /// <summary>
    /// Item 33 costs 30 coins and previews index 33.
    /// </summary>
    public void EmporiumNeckBtn33()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck33") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(33);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "30";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[33].gameObject.SetActive(true);
            PlayerPrefs.SetInt("neckTotalCoin", 30);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(33);

        }
    }

    /// <summary>
    /// Item 34 costs 30 coins and previews index 34.
    /// </summary>
    public void EmporiumNeckBtn34()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck34") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(34);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "30";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[34].gameObject.SetActive(true);
            PlayerPrefs.SetInt("neckTotalCoin", 30);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(34);

        }
    }

    /// <summary>
    /// Item 35 closes the 30-coin run.
    /// </summary>
    public void EmporiumNeckBtn35()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck35") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(35);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "30";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[35].gameObject.SetActive(true);
            PlayerPrefs.SetInt("neckTotalCoin", 30);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(35);

        }
    }

    /// <summary>
    /// Items 36 through 39 return to 80 coins.
    /// </summary>
    public void EmporiumNeckBtn36()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck36") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(36);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "80";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            // Shows only entry 36 of the neck preview array after the hide loop.
            pugEmporiumNeckShop[36].gameObject.SetActive(true);
            PlayerPrefs.SetInt("neckTotalCoin", 80);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(36);

        }
    }

    /// <summary>
    /// Item 37 costs 80 coins and previews index 37.
    /// </summary>
    public void EmporiumNeckBtn37()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck37") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(37);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "80";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[37].gameObject.SetActive(true);
            PlayerPrefs.SetInt("neckTotalCoin", 80);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(37);

        }
    }

    /// <summary>
    /// Item 38 costs 80 coins and previews index 38.
    /// </summary>
    public void EmporiumNeckBtn38()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck38") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(38);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "80";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[38].gameObject.SetActive(true);
            PlayerPrefs.SetInt("neckTotalCoin", 80);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(38);

        }
    }

    /// <summary>
    /// Item 39 costs 80 coins and previews index 39.
    /// </summary>
    public void EmporiumNeckBtn39()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck39") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(39);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "80";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            pugEmporiumNeckShop[39].gameObject.SetActive(true);
            PlayerPrefs.SetInt("neckTotalCoin", 80);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(39);

        }
    }
    /// <summary>
    /// Item 40 costs 200 coins, like items 12 and 13.
    /// </summary>
    public void EmporiumNeckBtn40()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck40") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(40);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "200";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            // Index 40 requires at least 41 preview entries.
            pugEmporiumNeckShop[40].gameObject.SetActive(true);
            PlayerPrefs.SetInt("neckTotalCoin", 200);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            commonEmporiumNeck(40);

        }
    }
    /// <summary>
    /// Item 41 is the highest index in this file and costs 50 coins, like item 17.
    /// </summary>
    public void EmporiumNeckBtn41()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck41") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(41);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "50";
            smallLabelShopSprites[1].spriteName = "coins";
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
            {
                pugEmporiumNeckShop[i].gameObject.SetActive(false);
            }
            // This is the largest index used in the file. pugEmporiumNeckShop must hold at least
            // 42 entries for this line, and so for every method here, to run without an
            // out-of-range exception.
            pugEmporiumNeckShop[41].gameObject.SetActive(true);
            PlayerPrefs.SetInt("neckTotalCoin", 50);
            PlayerPrefs.SetInt("neckTotalPaw", 0);

        }
        else
        {
            // An owned item 41 goes to commonEmporiumNeck with 41, the same value the other branch
            // passes to EmporiumNeckYesNoPlayerprefs.
            commonEmporiumNeck(41);

        }
    }
}
