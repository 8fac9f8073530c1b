/*
 * Handles taps on single mouth and eyes items in the emporium shop. Each handler reads a per-item
 * flag from PlayerPrefs. When the flag is zero, it calls the category's YesNo helper with the item
 * index, shows the category's small price label with an amount and a "coins" or "paw" sprite,
 * hides every preview in that category's array but the chosen one, and writes the price into the
 * category's TotalCoin and TotalPaw keys with the other currency set to zero. When the flag is
 * nonzero, it passes the index to commonEmporiumMouth or commonEmporiumEyes instead. The shown
 * text and the stored integer are separate literals, so a price change must edit both.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Mouth item 26 costs 2 paws. Mouth handlers use label slot 2 and eyes handlers use slot 3, so
    /// smallLabelShopsObjects, smallLabelShopLabels and smallLabelShopSprites each need at least
    /// four elements.
    /// </summary>
    public void EmporiumMouthBtn26()
    {
        // PlayerPrefs.GetInt returns 0 for a key that was never set, so an item whose flag has
        // never been written also takes this branch.
        if (PlayerPrefs.GetInt("ispurchasedMouth26") == 0)
        {
            // Runs before the label and preview changes below. Whatever this helper stores happens
            // first even if a later index access throws.
            EmporiumMouthYesNoPlayerprefs(26);
            smallLabelShopsObjects[2].SetActive(true);
            // The label is a string and the stored price is an int. Here "2" pairs with the 2
            // written to mouthTotalPaw, and the "paw" sprite tells which currency the number
            // means.
            smallLabelShopLabels[2].text = "2";
            smallLabelShopSprites[2].spriteName = "paw";

            // Every mouth preview is switched off before index 26 is switched on, so afterwards
            // item 26 is the only active object in pugEmporiumMouthShop.
            for (int i = 0; i < pugEmporiumMouthShop.Length; i++)
            {
                pugEmporiumMouthShop[i].gameObject.SetActive(false);
            }
            // pugEmporiumMouthShop needs at least 27 entries. If it has fewer, this throws
            // IndexOutOfRangeException after the loop has already hidden every preview.
            pugEmporiumMouthShop[26].gameObject.SetActive(true);
            // Both currency keys are written so the pair describes this item alone. A coin amount
            // left by an earlier mouth item is reset to 0 here.
            PlayerPrefs.SetInt("mouthTotalPaw", 2);
            PlayerPrefs.SetInt("mouthTotalCoin", 0);
        }
        else
        {
            // With a nonzero flag, this handler changes no label, preview or price key itself. All
            // handling of an owned item is left to commonEmporiumMouth.
            commonEmporiumMouth(26);
        }
    }

    /// <summary>
    /// Eyes item 0 costs 500 coins. Like every eyes handler below, it uses label slot 3 and the
    /// pugEmporiumEyesShop array.
    /// </summary>
    public void EmporiumEyesBtn0()
    {
        // Each eyes handler reads its own key, built from "ispurchasedEyes" plus its index, here
        // 0. A zero or absent value shows the price; anything else goes to commonEmporiumEyes.
        if (PlayerPrefs.GetInt("ispurchasedEyes0") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(0);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "500";
            smallLabelShopSprites[3].spriteName = "coins";
            // The loop runs over the whole array, so previews added later are hidden too without
            // editing this code.
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[0].gameObject.SetActive(true);
            // eyesTotalCoin gets 500 and eyesTotalPaw is cleared, matching the "coins" sprite
            // above. A paw count left by an earlier paw-priced eye is overwritten.
            PlayerPrefs.SetInt("eyesTotalCoin", 500);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
        }
        else
        {
            commonEmporiumEyes(0);
        }
    }
    /// <summary>
    /// Eyes item 1 costs 50 coins and follows the same steps as item 0 with index 1.
    /// </summary>
    public void EmporiumEyesBtn1()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes1") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(1);
            smallLabelShopsObjects[3].SetActive(true);
            // Keep "50" in step with the 50 written to eyesTotalCoin below.
            smallLabelShopLabels[3].text = "50";
            smallLabelShopSprites[3].spriteName = "coins";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[1].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalCoin", 50);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
        }
        else
        {
            commonEmporiumEyes(1);
        }
    }

    /// <summary>
    /// Eyes item 2 is paw-priced at 3. Here eyesTotalPaw is written first and eyesTotalCoin is
    /// zeroed; the two writes are independent, so their order does not matter.
    /// </summary>
    public void EmporiumEyesBtn2()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes2") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(2);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "3";
            // The "paw" sprite name goes with the paw amount stored below. A mismatch would show
            // the number against the wrong currency.
            smallLabelShopSprites[3].spriteName = "paw";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[2].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalPaw", 3);
            PlayerPrefs.SetInt("eyesTotalCoin", 0);
        }
        else
        {
            commonEmporiumEyes(2);
        }
    }

    /// <summary>
    /// Eyes item 3 costs 5 paws, the highest paw price among these handlers.
    /// </summary>
    public void EmporiumEyesBtn3()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes3") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(3);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "5";
            smallLabelShopSprites[3].spriteName = "paw";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[3].gameObject.SetActive(true);
            // Stores 5 in eyesTotalPaw and 0 in eyesTotalCoin, so any coin amount from an earlier
            // eye is cleared.
            PlayerPrefs.SetInt("eyesTotalPaw", 5);
            PlayerPrefs.SetInt("eyesTotalCoin", 0);
        }
        else
        {
            commonEmporiumEyes(3);
        }
    }

    /// <summary>
    /// Eyes item 4 costs 250 coins.
    /// </summary>
    public void EmporiumEyesBtn4()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes4") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(4);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "250";
            smallLabelShopSprites[3].spriteName = "coins";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            // Shows only preview 4. The array needs at least five entries for this to succeed.
            pugEmporiumEyesShop[4].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalCoin", 250);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
        }
        else
        {
            commonEmporiumEyes(4);
        }
    }

    /// <summary>
    /// Eyes item 5 costs 200 coins.
    /// </summary>
    public void EmporiumEyesBtn5()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes5") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(5);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "200";
            smallLabelShopSprites[3].spriteName = "coins";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[5].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalCoin", 200);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
        }
        else
        {
            commonEmporiumEyes(5);
        }
    }

    /// <summary>
    /// Eyes item 6 costs 150 coins, the same as item 14.
    /// </summary>
    public void EmporiumEyesBtn6()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes6") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(6);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "150";
            smallLabelShopSprites[3].spriteName = "coins";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[6].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalCoin", 150);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
        }
        else
        {
            commonEmporiumEyes(6);
        }
    }

    /// <summary>
    /// Eyes item 7 costs 300 coins.
    /// </summary>
    public void EmporiumEyesBtn7()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes7") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(7);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "300";
            smallLabelShopSprites[3].spriteName = "coins";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[7].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalCoin", 300);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
        }
        else
        {
            commonEmporiumEyes(7);
        }
    }

    /// <summary>
    /// Eyes item 8 costs 500 coins, the same price as items 0, 10 and 11.
    /// </summary>
    public void EmporiumEyesBtn8()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes8") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(8);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "500";
            smallLabelShopSprites[3].spriteName = "coins";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[8].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalCoin", 500);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
        }
        else
        {
            commonEmporiumEyes(8);
        }
    }

    /// <summary>
    /// Eyes item 9 costs 250 coins, the same as item 4.
    /// </summary>
    public void EmporiumEyesBtn9()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes9") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(9);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "250";
            smallLabelShopSprites[3].spriteName = "coins";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[9].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalCoin", 250);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
        }
        else
        {
            commonEmporiumEyes(9);
        }
    }

    /// <summary>
    /// Eyes item 10 costs 500 coins.
    /// </summary>
    public void EmporiumEyesBtn10()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes10") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(10);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "500";
            smallLabelShopSprites[3].spriteName = "coins";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[10].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalCoin", 500);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
        }
        else
        {
            commonEmporiumEyes(10);
        }
    }

    /// <summary>
    /// Eyes item 11 costs 500 coins.
    /// </summary>
    public void EmporiumEyesBtn11()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes11") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(11);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "500";
            smallLabelShopSprites[3].spriteName = "coins";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[11].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalCoin", 500);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
        }
        else
        {
            commonEmporiumEyes(11);
        }
    }

    /// <summary>
    /// Eyes item 12 costs 200 coins.
    /// </summary>
    public void EmporiumEyesBtn12()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes12") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(12);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "200";
            smallLabelShopSprites[3].spriteName = "coins";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[12].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalCoin", 200);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
        }
        else
        {
            commonEmporiumEyes(12);
        }
    }

    /// <summary>
    /// Eyes item 13 costs 80 coins.
    /// </summary>
    public void EmporiumEyesBtn13()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes13") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(13);
            smallLabelShopsObjects[3].SetActive(true);
            // "80" is shown, and 80 goes to eyesTotalCoin below.
            smallLabelShopLabels[3].text = "80";
            smallLabelShopSprites[3].spriteName = "coins";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[13].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalCoin", 80);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
        }
        else
        {
            commonEmporiumEyes(13);
        }
    }

    /// <summary>
    /// Eyes item 14 costs 150 coins.
    /// </summary>
    public void EmporiumEyesBtn14()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes14") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(14);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "150";
            smallLabelShopSprites[3].spriteName = "coins";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[14].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalCoin", 150);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
        }
        else
        {
            commonEmporiumEyes(14);
        }
    }

    /// <summary>
    /// Eyes item 15 costs 120 coins.
    /// </summary>
    public void EmporiumEyesBtn15()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes15") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(15);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "120";
            smallLabelShopSprites[3].spriteName = "coins";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[15].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalCoin", 120);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
        }
        else
        {
            commonEmporiumEyes(15);
        }
    }

    /// <summary>
    /// Eyes item 16 costs 50 coins, the same as item 1.
    /// </summary>
    public void EmporiumEyesBtn16()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes16") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(16);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "50";
            smallLabelShopSprites[3].spriteName = "coins";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[16].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalCoin", 50);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
        }
        else
        {
            commonEmporiumEyes(16);
        }
    }

    /// <summary>
    /// Eyes item 17 costs 999 coins, the highest coin price among these handlers, shared with item
    /// 18.
    /// </summary>
    public void EmporiumEyesBtn17()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes17") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(17);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "999";
            smallLabelShopSprites[3].spriteName = "coins";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[17].gameObject.SetActive(true);
            // The whole 999 fits in a PlayerPrefs int, so no splitting across keys is needed.
            PlayerPrefs.SetInt("eyesTotalCoin", 999);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
        }
        else
        {
            commonEmporiumEyes(17);
        }
    }

    /// <summary>
    /// Eyes item 18 costs 999 coins.
    /// </summary>
    public void EmporiumEyesBtn18()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes18") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(18);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "999";
            smallLabelShopSprites[3].spriteName = "coins";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[18].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalCoin", 999);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
        }
        else
        {
            commonEmporiumEyes(18);
        }
    }

    /// <summary>
    /// Eyes item 19 costs 350 coins.
    /// </summary>
    public void EmporiumEyesBtn19()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes19") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(19);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "350";
            smallLabelShopSprites[3].spriteName = "coins";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[19].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalCoin", 350);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
        }
        else
        {
            commonEmporiumEyes(19);
        }
    }

    /// <summary>
    /// Eyes item 20 costs 200 coins. Items 20 through 25 share this price but each still writes its
    /// own index.
    /// </summary>
    public void EmporiumEyesBtn20()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes20") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(20);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "200";
            smallLabelShopSprites[3].spriteName = "coins";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[20].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalCoin", 200);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
        }
        else
        {
            commonEmporiumEyes(20);
        }
    }

    /// <summary>
    /// Eyes item 21 costs 200 coins.
    /// </summary>
    public void EmporiumEyesBtn21()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes21") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(21);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "200";
            smallLabelShopSprites[3].spriteName = "coins";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[21].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalCoin", 200);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
        }
        else
        {
            commonEmporiumEyes(21);
        }
    }

    /// <summary>
    /// Eyes item 22 costs 200 coins.
    /// </summary>
    public void EmporiumEyesBtn22()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes22") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(22);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "200";
            smallLabelShopSprites[3].spriteName = "coins";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[22].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalCoin", 200);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
        }
        else
        {
            commonEmporiumEyes(22);
        }
    }

    /// <summary>
    /// Eyes item 23 costs 200 coins.
    /// </summary>
    public void EmporiumEyesBtn23()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes23") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(23);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "200";
            smallLabelShopSprites[3].spriteName = "coins";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[23].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalCoin", 200);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
        }
        else
        {
            commonEmporiumEyes(23);
        }
    }

    /// <summary>
    /// Eyes item 24 costs 200 coins.
    /// </summary>
    public void EmporiumEyesBtn24()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes24") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(24);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "200";
            smallLabelShopSprites[3].spriteName = "coins";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[24].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalCoin", 200);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
        }
        else
        {
            commonEmporiumEyes(24);
        }
    }

    /// <summary>
    /// Eyes item 25 costs 200 coins.
    /// </summary>
    public void EmporiumEyesBtn25()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes25") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(25);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "200";
            smallLabelShopSprites[3].spriteName = "coins";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[25].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalCoin", 200);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
        }
        else
        {
            commonEmporiumEyes(25);
        }
    }

    /// <summary>
    /// Eyes item 26 costs 800 coins, the same as item 29.
    /// </summary>
    public void EmporiumEyesBtn26()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes26") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(26);
            smallLabelShopsObjects[3].SetActive(true);
            // "800" must match the 800 stored in eyesTotalCoin below.
            smallLabelShopLabels[3].text = "800";
            smallLabelShopSprites[3].spriteName = "coins";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[26].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalCoin", 800);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
        }
        else
        {
            commonEmporiumEyes(26);
        }
    }

    /// <summary>
    /// Eyes item 27 costs 2 paws.
    /// </summary>
    public void EmporiumEyesBtn27()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes27") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(27);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "2";
            smallLabelShopSprites[3].spriteName = "paw";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[27].gameObject.SetActive(true);
            // Paw price 2 goes to eyesTotalPaw and eyesTotalCoin becomes 0, the reverse of the
            // coin-priced handlers.
            PlayerPrefs.SetInt("eyesTotalPaw", 2);
            PlayerPrefs.SetInt("eyesTotalCoin", 0);

        }
        else
        {
            commonEmporiumEyes(27);
        }
    }

    /// <summary>
    /// Eyes item 28 costs 1 paw, the lowest price among these handlers.
    /// </summary>
    public void EmporiumEyesBtn28()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes28") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(28);
            smallLabelShopsObjects[3].SetActive(true);
            // "1" pairs with the 1 stored in eyesTotalPaw and with the "paw" sprite on the next
            // line.
            smallLabelShopLabels[3].text = "1";
            smallLabelShopSprites[3].spriteName = "paw";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[28].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalPaw", 1);
            PlayerPrefs.SetInt("eyesTotalCoin", 0);
        }
        else
        {
            commonEmporiumEyes(28);
        }
    }

    /// <summary>
    /// Eyes item 29 costs 800 coins.
    /// </summary>
    public void EmporiumEyesBtn29()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes29") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(29);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "800";
            smallLabelShopSprites[3].spriteName = "coins";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[29].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalCoin", 800);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
        }
        else
        {
            commonEmporiumEyes(29);
        }
    }

    /// <summary>
    /// Eyes item 30 costs 200 coins.
    /// </summary>
    public void EmporiumEyesBtn30()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes30") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(30);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "200";
            smallLabelShopSprites[3].spriteName = "coins";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[30].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalCoin", 200);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
        }
        else
        {
            commonEmporiumEyes(30);
        }
    }

    /// <summary>
    /// Eyes item 31 costs 700 coins. Items 31 through 33 share this price.
    /// </summary>
    public void EmporiumEyesBtn31()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes31") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(31);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "700";
            smallLabelShopSprites[3].spriteName = "coins";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[31].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalCoin", 700);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
        }
        else
        {
            commonEmporiumEyes(31);
        }
    }

    /// <summary>
    /// Eyes item 32 costs 700 coins.
    /// </summary>
    public void EmporiumEyesBtn32()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes32") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(32);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "700";
            smallLabelShopSprites[3].spriteName = "coins";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[32].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalCoin", 700);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
        }
        else
        {
            commonEmporiumEyes(32);
        }
    }

    /// <summary>
    /// Eyes item 33 costs 700 coins.
    /// </summary>
    public void EmporiumEyesBtn33()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes33") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(33);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "700";
            smallLabelShopSprites[3].spriteName = "coins";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            pugEmporiumEyesShop[33].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalCoin", 700);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
        }
        else
        {
            commonEmporiumEyes(33);
        }
    }

    /// <summary>
    /// Eyes item 34 costs 2 paws. It is the highest index here, so pugEmporiumEyesShop needs at
    /// least 35 entries.
    /// </summary>
    public void EmporiumEyesBtn34()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes34") == 0)
        {
            EmporiumEyesYesNoPlayerprefs(34);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = "2";
            smallLabelShopSprites[3].spriteName = "paw";
            for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
            {
                pugEmporiumEyesShop[i].gameObject.SetActive(false);
            }
            // Index 34 is the last one used by these handlers. With a shorter array this throws
            // after the loop has already hidden every eyes preview.
            pugEmporiumEyesShop[34].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalPaw", 2);
            PlayerPrefs.SetInt("eyesTotalCoin", 0);

        }
        else
        {
            // An eyes item whose flag is nonzero leaves label slot 3, the previews and both price
            // keys to commonEmporiumEyes.
            commonEmporiumEyes(34);
        }
    }
}
