/*
 * Handles the shop actions for emporium caps 75 through 111, with one public parameterless method
 * per cap. Each method reads a saved per-cap flag from PlayerPrefs. If the flag is 0, it calls
 * EmporiumCapYesNoPlayerprefs with the cap number, shows small label slot 0 with a fixed price and
 * a "coins" or "paw" sprite, and hides every entry of pugEmporiumCapShop except the one at the
 * cap's index. It then stores the price in capTotalCoin or capTotalPaw and sets the other key to
 * 0. If the flag is not 0, it passes the cap number to commonEmporiumCap instead. The methods
 * share only the PlayerPrefs keys and the scene arrays, so the last preview opened decides the
 * stored totals.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Debug = UnityEngine.Debug;

public partial class GameManager : MonoBehaviour
{

    #region cap label button

    /// <summary>
    /// Entry point for cap 75. The number 75 appears in the PlayerPrefs key, both helper calls and
    /// the array index, and all four must match when this pattern is copied for another cap.
    /// </summary>
    public void EmporiumCapBtn75()
    {
        // PlayerPrefs.GetInt returns 0 for a key that was never saved, so a cap with no stored
        // flag takes this preview branch just like one stored as 0. Any non-zero value sends the
        // tap to the else branch.
        if (PlayerPrefs.GetInt("ispurchasedCaps75") == 0)
        {
            // Called first in the branch, with the same cap number that is used for the key and
            // the preview index below.
            EmporiumCapYesNoPlayerprefs(75);
            // Only slot 0 of the three small-label arrays is used in this file, so the label
            // object, its text and its sprite always refer to the same slot.
            smallLabelShopsObjects[0].SetActive(true);
            // The price text is a literal that is kept equal by hand to the number written to
            // capTotalCoin below (80 here). If one is changed without the other, the shown price
            // and the stored price disagree.
            smallLabelShopLabels[0].text = "80";
            smallLabelShopSprites[0].spriteName = "coins";
            // Hides every preview first, so that once index 75 is switched on, exactly one preview
            // stays visible, whatever an earlier tap left active.
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            // Indexing by 75 needs pugEmporiumCapShop to hold at least 76 entries. The highest
            // index in this file, 111, needs at least 112.
            pugEmporiumCapShop[75].gameObject.SetActive(true);
            // Both currency keys are written on every preview. The priced currency gets the amount
            // and the other is set to 0, so a paw price left over from an earlier cap cannot sit
            // beside this coin price.
            PlayerPrefs.SetInt("capTotalCoin", 80);
            PlayerPrefs.SetInt("capTotalPaw", 0);
        }
        else
            commonEmporiumCap(75);
    }
    /// <summary>
    /// Cap 76 repeats cap 75: the label shows "80" with the coins sprite, capTotalCoin becomes 80
    /// and capTotalPaw becomes 0.
    /// </summary>
    public void EmporiumCapBtn76()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps76") == 0)
        {
            EmporiumCapYesNoPlayerprefs(76);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "80";
            smallLabelShopSprites[0].spriteName = "coins";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[76].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin", 80);
            PlayerPrefs.SetInt("capTotalPaw", 0);
        }
        else
            commonEmporiumCap(76);
    }
    /// <summary>
    /// Cap 77 is the third 80-coin cap in a row. Only its key, helper arguments and index differ
    /// from cap 76.
    /// </summary>
    public void EmporiumCapBtn77()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps77") == 0)
        {
            EmporiumCapYesNoPlayerprefs(77);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "80";
            smallLabelShopSprites[0].spriteName = "coins";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[77].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin", 80);
            PlayerPrefs.SetInt("capTotalPaw", 0);
        }
        else
            commonEmporiumCap(77);
    }
    /// <summary>
    /// Cap 78 costs ten times as much as caps 75–77. The label text "800" and the stored 800 are
    /// both changed to match.
    /// </summary>
    public void EmporiumCapBtn78()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps78") == 0)
        {
            EmporiumCapYesNoPlayerprefs(78);
            smallLabelShopsObjects[0].SetActive(true);
            // The label is a string and the stored total is an int, so "800" and 800 have to be
            // edited together.
            smallLabelShopLabels[0].text = "800";
            smallLabelShopSprites[0].spriteName = "coins";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[78].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin", 800);
            PlayerPrefs.SetInt("capTotalPaw", 0);
        }
        else
            commonEmporiumCap(78);
    }
    /// <summary>
    /// Cap 79 is the first paw-priced cap in this range. The sprite switches to "paw", and the paw
    /// key is written before the coin key, the reverse of the coin caps.
    /// </summary>
    public void EmporiumCapBtn79()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps79") == 0)
        {
            EmporiumCapYesNoPlayerprefs(79);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "4";
            smallLabelShopSprites[0].spriteName = "paw";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[79].gameObject.SetActive(true);
            // Example: after previewing cap 78, capTotalCoin holds 800. Tapping cap 79 writes paw
            // 4 and then coin 0, which leaves 0 coins and 4 paws instead of 800 coins and 4 paws.
            PlayerPrefs.SetInt("capTotalPaw", 4);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else
            commonEmporiumCap(79);
    }
    /// <summary>
    /// Cap 80 costs 2 paws: the label shows "2", capTotalPaw becomes 2 and capTotalCoin becomes 0.
    /// </summary>
    public void EmporiumCapBtn80()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps80") == 0)
        {
            EmporiumCapYesNoPlayerprefs(80);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "2";
            smallLabelShopSprites[0].spriteName = "paw";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[80].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalPaw", 2);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else
            commonEmporiumCap(80);
    }
    /// <summary>
    /// Cap 81 has the same 2-paw price as cap 80.
    /// </summary>
    public void EmporiumCapBtn81()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps81") == 0)
        {
            EmporiumCapYesNoPlayerprefs(81);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "2";
            smallLabelShopSprites[0].spriteName = "paw";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[81].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalPaw", 2);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else
            commonEmporiumCap(81);
    }
    /// <summary>
    /// Cap 82 has the lowest price in this range, 1 paw, shown as "1".
    /// </summary>
    public void EmporiumCapBtn82()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps82") == 0)
        {
            EmporiumCapYesNoPlayerprefs(82);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "1";
            smallLabelShopSprites[0].spriteName = "paw";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[82].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalPaw", 1);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else
            commonEmporiumCap(82);
    }
    /// <summary>
    /// Cap 83 returns to coins at 400. Its zero write to capTotalPaw clears any paw amount left by
    /// previewing caps 79–82.
    /// </summary>
    public void EmporiumCapBtn83()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps83") == 0)
        {
            EmporiumCapYesNoPlayerprefs(83);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "400";
            smallLabelShopSprites[0].spriteName = "coins";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[83].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin", 400);
            PlayerPrefs.SetInt("capTotalPaw", 0);
        }
        else
            commonEmporiumCap(83);
    }
    /// <summary>
    /// Cap 84 also costs 400 coins.
    /// </summary>
    public void EmporiumCapBtn84()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps84") == 0)
        {
            EmporiumCapYesNoPlayerprefs(84);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "400";
            smallLabelShopSprites[0].spriteName = "coins";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[84].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin", 400);
            PlayerPrefs.SetInt("capTotalPaw", 0);
        }
        else
            commonEmporiumCap(84);
    }
    /// <summary>
    /// Cap 85 costs 3 paws. Previewing it after cap 84 turns 400 coins and 0 paws into 0 coins and
    /// 3 paws.
    /// </summary>
    public void EmporiumCapBtn85()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps85") == 0)
        {
            EmporiumCapYesNoPlayerprefs(85);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "3";
            smallLabelShopSprites[0].spriteName = "paw";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[85].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalPaw", 3);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else
            commonEmporiumCap(85);
    }
    /// <summary>
    /// Cap 86 costs 2 paws.
    /// </summary>
    public void EmporiumCapBtn86()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps86") == 0)
        {
            EmporiumCapYesNoPlayerprefs(86);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "2";
            smallLabelShopSprites[0].spriteName = "paw";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[86].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalPaw", 2);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else
            commonEmporiumCap(86);
    }
    /// <summary>
    /// Cap 87 costs 400 coins, the same as caps 83 and 84.
    /// </summary>
    public void EmporiumCapBtn87()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps87") == 0)
        {
            EmporiumCapYesNoPlayerprefs(87);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "400";
            smallLabelShopSprites[0].spriteName = "coins";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[87].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin", 400);
            PlayerPrefs.SetInt("capTotalPaw", 0);
        }
        else
            commonEmporiumCap(87);
    }
    /// <summary>
    /// Cap 88 costs 200 coins, half the price of cap 87.
    /// </summary>
    public void EmporiumCapBtn88()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps88") == 0)
        {
            EmporiumCapYesNoPlayerprefs(88);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "200";
            smallLabelShopSprites[0].spriteName = "coins";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[88].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin", 200);
            PlayerPrefs.SetInt("capTotalPaw", 0);
        }
        else
            commonEmporiumCap(88);
    }
    /// <summary>
    /// Cap 89 costs 4 paws, the first of three 4-paw caps in a row (89–91).
    /// </summary>
    public void EmporiumCapBtn89()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps89") == 0)
        {
            EmporiumCapYesNoPlayerprefs(89);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "4";
            smallLabelShopSprites[0].spriteName = "paw";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[89].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalPaw", 4);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else
            commonEmporiumCap(89);
    }
    /// <summary>
    /// Cap 90 costs 4 paws, the same as cap 89.
    /// </summary>
    public void EmporiumCapBtn90()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps90") == 0)
        {
            EmporiumCapYesNoPlayerprefs(90);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "4";
            smallLabelShopSprites[0].spriteName = "paw";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[90].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalPaw", 4);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else
            commonEmporiumCap(90);
    }
    /// <summary>
    /// Cap 91 costs 4 paws, the last cap of the 89–91 run.
    /// </summary>
    public void EmporiumCapBtn91()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps91") == 0)
        {
            EmporiumCapYesNoPlayerprefs(91);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "4";
            smallLabelShopSprites[0].spriteName = "paw";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[91].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalPaw", 4);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else
            commonEmporiumCap(91);
    }
    /// <summary>
    /// Cap 92 costs 3 paws.
    /// </summary>
    public void EmporiumCapBtn92()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps92") == 0)
        {
            EmporiumCapYesNoPlayerprefs(92);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "3";
            smallLabelShopSprites[0].spriteName = "paw";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[92].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalPaw", 3);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else
            commonEmporiumCap(92);
    }
    /// <summary>
    /// Cap 93 costs 4 paws.
    /// </summary>
    public void EmporiumCapBtn93()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps93") == 0)
        {
            EmporiumCapYesNoPlayerprefs(93);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "4";
            smallLabelShopSprites[0].spriteName = "paw";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[93].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalPaw", 4);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else
            commonEmporiumCap(93);
    }
    /// <summary>
    /// Cap 94 costs 2 paws and starts a run of three 2-paw caps (94–96).
    /// </summary>
    public void EmporiumCapBtn94()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps94") == 0)
        {
            EmporiumCapYesNoPlayerprefs(94);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "2";
            smallLabelShopSprites[0].spriteName = "paw";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[94].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalPaw", 2);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else
            commonEmporiumCap(94);
    }
    /// <summary>
    /// Cap 95 costs 2 paws.
    /// </summary>
    public void EmporiumCapBtn95()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps95") == 0)
        {
            EmporiumCapYesNoPlayerprefs(95);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "2";
            smallLabelShopSprites[0].spriteName = "paw";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[95].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalPaw", 2);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else
            commonEmporiumCap(95);
    }
    /// <summary>
    /// Cap 96 costs 2 paws and is the last paw cap before the 900-coin run.
    /// </summary>
    public void EmporiumCapBtn96()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps96") == 0)
        {
            EmporiumCapYesNoPlayerprefs(96);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "2";
            smallLabelShopSprites[0].spriteName = "paw";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[96].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalPaw", 2);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else
            commonEmporiumCap(96);
    }
    /// <summary>
    /// Cap 97 costs 900 coins, the highest coin price in this range, and starts a run of five caps
    /// at that price (97–101).
    /// </summary>
    public void EmporiumCapBtn97()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps97") == 0)
        {
            EmporiumCapYesNoPlayerprefs(97);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "900";
            smallLabelShopSprites[0].spriteName = "coins";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[97].gameObject.SetActive(true);
            // A preview after any of the 2-paw caps 94–96 ends here with 900 coins and 0 paws
            // stored.
            PlayerPrefs.SetInt("capTotalCoin", 900);
            PlayerPrefs.SetInt("capTotalPaw", 0);
        }
        else
            commonEmporiumCap(97);
    }
    /// <summary>
    /// Cap 98 costs 900 coins.
    /// </summary>
    public void EmporiumCapBtn98()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps98") == 0)
        {
            EmporiumCapYesNoPlayerprefs(98);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "900";
            smallLabelShopSprites[0].spriteName = "coins";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[98].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin", 900);
            PlayerPrefs.SetInt("capTotalPaw", 0);
        }
        else
            commonEmporiumCap(98);
    }
    /// <summary>
    /// Cap 99 costs 900 coins.
    /// </summary>
    public void EmporiumCapBtn99()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps99") == 0)
        {
            EmporiumCapYesNoPlayerprefs(99);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "900";
            smallLabelShopSprites[0].spriteName = "coins";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[99].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin", 900);
            PlayerPrefs.SetInt("capTotalPaw", 0);
        }
        else
            commonEmporiumCap(99);
    }
    /// <summary>
    /// Cap 100 costs 900 coins. Its key is "ispurchasedCaps100", and each key's suffix is the cap
    /// number written in decimal.
    /// </summary>
    public void EmporiumCapBtn100()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps100") == 0)
        {
            EmporiumCapYesNoPlayerprefs(100);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "900";
            smallLabelShopSprites[0].spriteName = "coins";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[100].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin", 900);
            PlayerPrefs.SetInt("capTotalPaw", 0);
        }
        else
            commonEmporiumCap(100);
    }
    /// <summary>
    /// Cap 101 costs 900 coins and is the last of the 900-coin run.
    /// </summary>
    public void EmporiumCapBtn101()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps101") == 0)
        {
            EmporiumCapYesNoPlayerprefs(101);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "900";
            smallLabelShopSprites[0].spriteName = "coins";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[101].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin", 900);
            PlayerPrefs.SetInt("capTotalPaw", 0);
        }
        else
            commonEmporiumCap(101);
    }
    /// <summary>
    /// Cap 102 costs 4 paws.
    /// </summary>
    public void EmporiumCapBtn102()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps102") == 0)
        {
            EmporiumCapYesNoPlayerprefs(102);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "4";
            smallLabelShopSprites[0].spriteName = "paw";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[102].gameObject.SetActive(true);
            // Unlike the other paw caps, this one writes the coin key before the paw key. The two
            // keys are independent, so the result is the same: 0 coins and 4 paws.
            PlayerPrefs.SetInt("capTotalCoin", 0);
            PlayerPrefs.SetInt("capTotalPaw", 4);
        }
        else
            commonEmporiumCap(102);
    }
    /// <summary>
    /// Cap 103 costs 4 paws, with the usual order of writes (paw first, then coin).
    /// </summary>
    public void EmporiumCapBtn103()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps103") == 0)
        {
            EmporiumCapYesNoPlayerprefs(103);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "4";
            smallLabelShopSprites[0].spriteName = "paw";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[103].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalPaw", 4);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else
            commonEmporiumCap(103);
    }
    /// <summary>
    /// Cap 104 costs 2 paws.
    /// </summary>
    public void EmporiumCapBtn104()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps104") == 0)
        {
            EmporiumCapYesNoPlayerprefs(104);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "2";
            smallLabelShopSprites[0].spriteName = "paw";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[104].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalPaw", 2);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else
            commonEmporiumCap(104);
    }


    /// <summary>
    /// Cap 105 costs 4 paws.
    /// </summary>
    public void EmporiumCapBtn105()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps105") == 0)
        {
            EmporiumCapYesNoPlayerprefs(105);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "4";
            smallLabelShopSprites[0].spriteName = "paw";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[105].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalPaw", 4);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else
            commonEmporiumCap(105);
    }
    /// <summary>
    /// Cap 106 costs 600 coins. After a paw preview such as cap 105, this leaves 600 coins and 0
    /// paws.
    /// </summary>
    public void EmporiumCapBtn106()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps106") == 0)
        {
            EmporiumCapYesNoPlayerprefs(106);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "600";
            smallLabelShopSprites[0].spriteName = "coins";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[106].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin", 600);
            PlayerPrefs.SetInt("capTotalPaw", 0);
        }
        else
            commonEmporiumCap(106);
    }
    /// <summary>
    /// Cap 107 costs 300 coins.
    /// </summary>
    public void EmporiumCapBtn107()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps107") == 0)
        {
            EmporiumCapYesNoPlayerprefs(107);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "300";
            smallLabelShopSprites[0].spriteName = "coins";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[107].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin", 300);
            PlayerPrefs.SetInt("capTotalPaw", 0);
        }
        else
            commonEmporiumCap(107);
    }
    /// <summary>
    /// Cap 108 costs 800 coins, the same price as cap 78.
    /// </summary>
    public void EmporiumCapBtn108()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps108") == 0)
        {
            EmporiumCapYesNoPlayerprefs(108);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "800";
            smallLabelShopSprites[0].spriteName = "coins";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[108].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin", 800);
            PlayerPrefs.SetInt("capTotalPaw", 0);
        }
        else
            commonEmporiumCap(108);
    }
    /// <summary>
    /// Cap 109 costs 4 paws.
    /// </summary>
    public void EmporiumCapBtn109()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps109") == 0)
        {
            EmporiumCapYesNoPlayerprefs(109);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "4";
            smallLabelShopSprites[0].spriteName = "paw";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[109].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalPaw", 4);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else
            commonEmporiumCap(109);
    }
    /// <summary>
    /// Cap 110 costs 2 paws.
    /// </summary>
    public void EmporiumCapBtn110()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps110") == 0)
        {
            EmporiumCapYesNoPlayerprefs(110);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "2";
            smallLabelShopSprites[0].spriteName = "paw";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[110].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalPaw", 2);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else
            commonEmporiumCap(110);
    }
    /// <summary>
    /// Cap 111 is the last cap in this range and costs 2 paws. Its preview index, 111, is the
    /// largest used here, so pugEmporiumCapShop must have at least 112 entries.
    /// </summary>
    public void EmporiumCapBtn111()
    {
        // As with every cap here, an unsaved or zero flag leads to the 2-paw preview below, and
        // anything else goes to commonEmporiumCap(111).
        if (PlayerPrefs.GetInt("ispurchasedCaps111") == 0)
        {
            EmporiumCapYesNoPlayerprefs(111);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "2";
            smallLabelShopSprites[0].spriteName = "paw";
            for (int i = 0; i < pugEmporiumCapShop.Length; i++)
                pugEmporiumCapShop[i].gameObject.SetActive(false);

            pugEmporiumCapShop[111].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalPaw", 2);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else
            commonEmporiumCap(111);
    }
    #endregion
}
