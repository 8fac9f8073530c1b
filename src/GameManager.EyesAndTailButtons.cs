/*
 * Handles taps on single eyes items (indices 35 to 38) and tail items (indices 0 to 31) in the pug
 * emporium shop. Each handler first reads a per-item purchased flag from PlayerPrefs. When the
 * flag is 0, the item counts as unbought, and the handler does four things: it runs the category's
 * yes/no helper, fills the category's small price badge, makes that item's shop entry the only
 * active one, and writes the price into the category's coin and paw total keys. When the flag is
 * nonzero, the handler passes the same index to the category's common helper instead. Eyes items
 * use badge slot 3 and the eyes total keys, and tail items use slot 4 and the tail total keys.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;


using P31.RestKit;
using P31.RestKit.Rest;
using P31.RestKit.Json;


public partial class GameManager : MonoBehaviour
{



    #region EMPORIUM PUG 


    /// <summary>
    /// Handler for eyes item 35, priced at 200 coins. The number 35 appears in four places: the
    /// purchased-flag key suffix, the helper arguments and the shop array index. Changing one
    /// without the others would make the badge, the visible entry and the stored price refer to
    /// different items.
    /// </summary>
    public void EmporiumEyesBtn35()
    {
        // PlayerPrefs.GetInt returns 0 for a key that was never written, so an item whose flag was
        // never set takes this unbought branch. Any nonzero value, not only 1, sends control to
        // commonEmporiumEyes in the else branch.
        if (PlayerPrefs.GetInt("ispurchasedEyes35") == 0)
        {


            // Runs before the badge and the shop entry are updated, and receives the same index 35
            // that selects the entry below.
            EmporiumEyesYesNoPlayerprefs(35);
            // Slot 3 of smallLabelShopsObjects, smallLabelShopLabels and smallLabelShopSprites is
            // the eyes badge. The three arrays are indexed in parallel, so each must hold at least
            // four elements.
            smallLabelShopsObjects[3].SetActive(true);
            // The badge text is a literal that matches the value written to eyesTotalCoin below. A
            // price change has to edit both, because nothing derives one from the other.
            smallLabelShopLabels[3].text = ("200");
            // The sprite name picks the currency icon; "coins" here pairs with a nonzero
            // eyesTotalCoin and a zero eyesTotalPaw.
            smallLabelShopSprites[3].spriteName = ("coins");

            // Deactivates every eyes entry so that, after the next line, exactly one entry is
            // active, whichever item was shown before.
            for (int eyesButton = 0; eyesButton < pugEmporiumEyesShop.Length; eyesButton++)
            {

                pugEmporiumEyesShop[eyesButton].gameObject.SetActive(false);

            }

            // Reactivated after the loop; swapping the two steps would leave no eyes entry
            // visible. This index requires pugEmporiumEyesShop to hold at least 36 elements,
            // otherwise an IndexOutOfRangeException is thrown.
            pugEmporiumEyesShop[35].gameObject.SetActive(true);
            // Both currency keys are written on every unbought selection, because PlayerPrefs
            // values persist between taps. Setting the unused paw key to 0 clears a price left by
            // an earlier paw-priced selection, such as 3 paws from item 36.
            PlayerPrefs.SetInt("eyesTotalCoin", 200);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);


        }
        else
        {

            // Already-owned path: this branch touches no badge, visibility or price key and leaves
            // all handling to commonEmporiumEyes with index 35.
            commonEmporiumEyes(35);
        }

    }

    /// <summary>
    /// Handler for eyes item 36, priced in paws rather than coins. It sets the label to "3" and the
    /// sprite to "paw", then writes eyesTotalPaw = 3 and eyesTotalCoin = 0.
    /// </summary>
    public void EmporiumEyesBtn36()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes36") == 0)
        {


            // Same helper as item 35, with this item's index 36.
            EmporiumEyesYesNoPlayerprefs(36);
            smallLabelShopsObjects[3].SetActive(true);
            // The paw count shown here must match the value written to eyesTotalPaw below.
            smallLabelShopLabels[3].text = ("3");
            smallLabelShopSprites[3].spriteName = ("paw");

            for (int eyesButton = 0; eyesButton < pugEmporiumEyesShop.Length; eyesButton++)
            {

                pugEmporiumEyesShop[eyesButton].gameObject.SetActive(false);

            }

            pugEmporiumEyesShop[36].gameObject.SetActive(true);
            // Here the paw key is written before the coin key, the reverse of the coin-priced
            // handlers. The end state is the same, because both keys are set before the method
            // returns.
            PlayerPrefs.SetInt("eyesTotalPaw", 3);
            PlayerPrefs.SetInt("eyesTotalCoin", 0);


        }
        else
        {

            // Owned eyes item 36 goes straight to commonEmporiumEyes(36).
            commonEmporiumEyes(36);
        }

    }

    /// <summary>
    /// Handler for eyes item 37, priced at 2 paws. Same flow as item 36 with a lower paw price, so
    /// the coin key is again cleared to 0.
    /// </summary>
    public void EmporiumEyesBtn37()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes37") == 0)
        {


            EmporiumEyesYesNoPlayerprefs(37);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = ("2");
            smallLabelShopSprites[3].spriteName = ("paw");

            for (int eyesButton = 0; eyesButton < pugEmporiumEyesShop.Length; eyesButton++)
            {

                pugEmporiumEyesShop[eyesButton].gameObject.SetActive(false);

            }

            pugEmporiumEyesShop[37].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalPaw", 2);
            PlayerPrefs.SetInt("eyesTotalCoin", 0);


        }
        else
        {

            commonEmporiumEyes(37);
        }

    }

    /// <summary>
    /// Handler for eyes item 38, priced at 300 coins, the largest eyes price in these handlers. It
    /// zeroes eyesTotalPaw and sets eyesTotalCoin to 300.
    /// </summary>
    public void EmporiumEyesBtn38()
    {
        if (PlayerPrefs.GetInt("ispurchasedEyes38") == 0)
        {


            EmporiumEyesYesNoPlayerprefs(38);
            smallLabelShopsObjects[3].SetActive(true);
            smallLabelShopLabels[3].text = ("300");
            smallLabelShopSprites[3].spriteName = ("coins");

            for (int eyesButton = 0; eyesButton < pugEmporiumEyesShop.Length; eyesButton++)
            {

                pugEmporiumEyesShop[eyesButton].gameObject.SetActive(false);

            }

            pugEmporiumEyesShop[38].gameObject.SetActive(true);
            PlayerPrefs.SetInt("eyesTotalPaw", 0);
            // Written after the paw key here; either order leaves the same pair, 0 paws and 300
            // coins.
            PlayerPrefs.SetInt("eyesTotalCoin", 300);


        }
        else
        {

            commonEmporiumEyes(38);
        }

    }












    /// <summary>
    /// The tail handlers follow the eyes pattern but use the tail set throughout: flag keys
    /// ispurchasedTailN, the tail yes/no and common helpers, badge slot 4, pugEmporiumTailShop, and
    /// the tailTotalCoin and tailTotalPaw keys. Item 0 costs 100 coins.
    /// </summary>
    public void EmporiumTailBtn0()
    {
        // Same unbought test as the eyes handlers. The tail 0 flag is its own key, so owning any
        // eyes item has no effect on this branch.
        if (PlayerPrefs.GetInt("ispurchasedTail0") == 0)
        {


            // Receives tail index 0, the same value that selects the shop entry and the flag key.
            EmporiumTailYesNoPlayerprefs(0);
            // Slot 4 is the tail badge, so a tail selection leaves the eyes badge in slot 3 as it
            // was.
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("100");
            smallLabelShopSprites[4].spriteName = ("coins");

            // Hides only tail entries; the entries in pugEmporiumEyesShop keep their current
            // state.
            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            // Index 0 only needs a non-empty tail array. Each higher item needs one more element,
            // up to 32 elements for item 31.
            pugEmporiumTailShop[0].gameObject.SetActive(true);
            // tailTotalCoin = 100 and tailTotalPaw = 0 record the pending price. The paw key is
            // zeroed so that a paw price from an earlier tail selection does not linger.
            PlayerPrefs.SetInt("tailTotalCoin", 100);
            PlayerPrefs.SetInt("tailTotalPaw", 0);


        }
        else
        {

            // Owned tail 0 goes to commonEmporiumTail(0) without touching the badge, entry
            // visibility or price keys.
            commonEmporiumTail(0);
        }

    }

    /// <summary>
    /// Tail item 1 has the same 100-coin price as item 0; only the index differs.
    /// </summary>
    public void EmporiumTailBtn1()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail1") == 0)
        {


            EmporiumTailYesNoPlayerprefs(1);
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("100");
            smallLabelShopSprites[4].spriteName = ("coins");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[1].gameObject.SetActive(true);
            PlayerPrefs.SetInt("tailTotalCoin", 100);
            PlayerPrefs.SetInt("tailTotalPaw", 0);


        }
        else
        {

            commonEmporiumTail(1);
        }
    }
    /// <summary>
    /// Tail item 2, priced at 500 coins: the badge text and tailTotalCoin both carry 500.
    /// </summary>
    public void EmporiumTailBtn2()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail2") == 0)
        {


            EmporiumTailYesNoPlayerprefs(2);
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("500");
            smallLabelShopSprites[4].spriteName = ("coins");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[2].gameObject.SetActive(true);
            PlayerPrefs.SetInt("tailTotalCoin", 500);
            PlayerPrefs.SetInt("tailTotalPaw", 0);


        }
        else
        {

            commonEmporiumTail(2);
        }
    }
    /// <summary>
    /// Tail item 3, also priced at 500 coins.
    /// </summary>
    public void EmporiumTailBtn3()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail3") == 0)
        {


            EmporiumTailYesNoPlayerprefs(3);
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("500");
            smallLabelShopSprites[4].spriteName = ("coins");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[3].gameObject.SetActive(true);
            PlayerPrefs.SetInt("tailTotalCoin", 500);
            PlayerPrefs.SetInt("tailTotalPaw", 0);


        }
        else
        {

            commonEmporiumTail(3);
        }
    }
    /// <summary>
    /// Tail item 4, priced at 100 coins.
    /// </summary>
    public void EmporiumTailBtn4()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail4") == 0)
        {


            EmporiumTailYesNoPlayerprefs(4);
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("100");
            smallLabelShopSprites[4].spriteName = ("coins");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[4].gameObject.SetActive(true);
            PlayerPrefs.SetInt("tailTotalCoin", 100);
            PlayerPrefs.SetInt("tailTotalPaw", 0);


        }
        else
        {

            commonEmporiumTail(4);
        }
    }
    /// <summary>
    /// Tail item 5, priced at 500 coins.
    /// </summary>
    public void EmporiumTailBtn5()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail5") == 0)
        {


            EmporiumTailYesNoPlayerprefs(5);
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("500");
            smallLabelShopSprites[4].spriteName = ("coins");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[5].gameObject.SetActive(true);
            PlayerPrefs.SetInt("tailTotalCoin", 500);
            PlayerPrefs.SetInt("tailTotalPaw", 0);


        }
        else
        {

            commonEmporiumTail(5);
        }
    }
    /// <summary>
    /// Tail item 6, priced at 50 coins.
    /// </summary>
    public void EmporiumTailBtn6()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail6") == 0)
        {


            EmporiumTailYesNoPlayerprefs(6);
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("50");
            smallLabelShopSprites[4].spriteName = ("coins");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[6].gameObject.SetActive(true);
            PlayerPrefs.SetInt("tailTotalCoin", 50);
            PlayerPrefs.SetInt("tailTotalPaw", 0);


        }
        else
        {

            commonEmporiumTail(6);
        }
    }
    /// <summary>
    /// Tail item 7, priced at 100 coins.
    /// </summary>
    public void EmporiumTailBtn7()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail7") == 0)
        {


            EmporiumTailYesNoPlayerprefs(7);
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("100");
            smallLabelShopSprites[4].spriteName = ("coins");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[7].gameObject.SetActive(true);
            PlayerPrefs.SetInt("tailTotalCoin", 100);
            PlayerPrefs.SetInt("tailTotalPaw", 0);


        }
        else
        {

            commonEmporiumTail(7);
        }
    }
    /// <summary>
    /// Tail item 8, priced at 600 coins.
    /// </summary>
    public void EmporiumTailBtn8()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail8") == 0)
        {


            EmporiumTailYesNoPlayerprefs(8);
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("600");
            smallLabelShopSprites[4].spriteName = ("coins");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[8].gameObject.SetActive(true);
            PlayerPrefs.SetInt("tailTotalCoin", 600);
            PlayerPrefs.SetInt("tailTotalPaw", 0);


        }
        else
        {

            commonEmporiumTail(8);
        }
    }
    /// <summary>
    /// Tail item 9, priced at 250 coins.
    /// </summary>
    public void EmporiumTailBtn9()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail9") == 0)
        {


            EmporiumTailYesNoPlayerprefs(9);
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("250");
            smallLabelShopSprites[4].spriteName = ("coins");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[9].gameObject.SetActive(true);
            PlayerPrefs.SetInt("tailTotalCoin", 250);
            PlayerPrefs.SetInt("tailTotalPaw", 0);


        }
        else
        {

            commonEmporiumTail(9);
        }
    }
    /// <summary>
    /// Tail item 10, priced at 200 coins, the same as item 11.
    /// </summary>
    public void EmporiumTailBtn10()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail10") == 0)
        {


            EmporiumTailYesNoPlayerprefs(10);
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("200");
            smallLabelShopSprites[4].spriteName = ("coins");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[10].gameObject.SetActive(true);
            PlayerPrefs.SetInt("tailTotalCoin", 200);
            PlayerPrefs.SetInt("tailTotalPaw", 0);


        }
        else
        {

            commonEmporiumTail(10);
        }
    }
    public void EmporiumTailBtn11()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail11") == 0)
        {


            EmporiumTailYesNoPlayerprefs(11);
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("200");
            smallLabelShopSprites[4].spriteName = ("coins");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[11].gameObject.SetActive(true);
            PlayerPrefs.SetInt("tailTotalCoin", 200);
            PlayerPrefs.SetInt("tailTotalPaw", 0);


        }
        else
        {

            commonEmporiumTail(11);
        }
    }
    /// <summary>
    /// Tail item 12, priced at 80 coins, the same as item 22.
    /// </summary>
    public void EmporiumTailBtn12()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail12") == 0)
        {


            EmporiumTailYesNoPlayerprefs(12);
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("80");
            smallLabelShopSprites[4].spriteName = ("coins");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[12].gameObject.SetActive(true);
            PlayerPrefs.SetInt("tailTotalCoin", 80);
            PlayerPrefs.SetInt("tailTotalPaw", 0);


        }
        else
        {

            commonEmporiumTail(12);
        }
    }
    /// <summary>
    /// Tail item 13, priced at 30 coins, the lowest coin price among the tail handlers (shared with
    /// item 16).
    /// </summary>
    public void EmporiumTailBtn13()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail13") == 0)
        {


            EmporiumTailYesNoPlayerprefs(13);
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("30");
            smallLabelShopSprites[4].spriteName = ("coins");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[13].gameObject.SetActive(true);
            PlayerPrefs.SetInt("tailTotalCoin", 30);
            PlayerPrefs.SetInt("tailTotalPaw", 0);


        }
        else
        {

            commonEmporiumTail(13);
        }
    }
    /// <summary>
    /// Tail item 14, priced at 50 coins, the same as item 6.
    /// </summary>
    public void EmporiumTailBtn14()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail14") == 0)
        {


            EmporiumTailYesNoPlayerprefs(14);
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("50");
            smallLabelShopSprites[4].spriteName = ("coins");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[14].gameObject.SetActive(true);
            PlayerPrefs.SetInt("tailTotalCoin", 50);
            PlayerPrefs.SetInt("tailTotalPaw", 0);


        }
        else
        {

            commonEmporiumTail(14);
        }
    }
    /// <summary>
    /// Tail item 15, priced at 100 coins.
    /// </summary>
    public void EmporiumTailBtn15()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail15") == 0)
        {


            EmporiumTailYesNoPlayerprefs(15);
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("100");
            smallLabelShopSprites[4].spriteName = ("coins");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[15].gameObject.SetActive(true);
            PlayerPrefs.SetInt("tailTotalCoin", 100);
            PlayerPrefs.SetInt("tailTotalPaw", 0);


        }
        else
        {

            commonEmporiumTail(15);
        }
    }
    /// <summary>
    /// Tail item 16, priced at 30 coins.
    /// </summary>
    public void EmporiumTailBtn16()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail16") == 0)
        {


            EmporiumTailYesNoPlayerprefs(16);
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("30");
            smallLabelShopSprites[4].spriteName = ("coins");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[16].gameObject.SetActive(true);
            PlayerPrefs.SetInt("tailTotalCoin", 30);
            PlayerPrefs.SetInt("tailTotalPaw", 0);


        }
        else
        {

            commonEmporiumTail(16);
        }
    }
    /// <summary>
    /// Tail items 17, 18 and 19 are all priced at 200 coins.
    /// </summary>
    public void EmporiumTailBtn17()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail17") == 0)
        {


            EmporiumTailYesNoPlayerprefs(17);
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("200");
            smallLabelShopSprites[4].spriteName = ("coins");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[17].gameObject.SetActive(true);
            PlayerPrefs.SetInt("tailTotalCoin", 200);
            PlayerPrefs.SetInt("tailTotalPaw", 0);


        }
        else
        {

            commonEmporiumTail(17);
        }
    }
    public void EmporiumTailBtn18()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail18") == 0)
        {


            EmporiumTailYesNoPlayerprefs(18);
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("200");
            smallLabelShopSprites[4].spriteName = ("coins");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[18].gameObject.SetActive(true);
            PlayerPrefs.SetInt("tailTotalCoin", 200);
            PlayerPrefs.SetInt("tailTotalPaw", 0);


        }
        else
        {

            commonEmporiumTail(18);
        }
    }
    public void EmporiumTailBtn19()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail19") == 0)
        {


            EmporiumTailYesNoPlayerprefs(19);
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("200");
            smallLabelShopSprites[4].spriteName = ("coins");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[19].gameObject.SetActive(true);
            PlayerPrefs.SetInt("tailTotalCoin", 200);
            PlayerPrefs.SetInt("tailTotalPaw", 0);


        }
        else
        {

            commonEmporiumTail(19);
        }
    }
    /// <summary>
    /// Tail item 20, priced at 500 coins.
    /// </summary>
    public void EmporiumTailBtn20()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail20") == 0)
        {


            EmporiumTailYesNoPlayerprefs(20);
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("500");
            smallLabelShopSprites[4].spriteName = ("coins");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[20].gameObject.SetActive(true);
            PlayerPrefs.SetInt("tailTotalCoin", 500);
            PlayerPrefs.SetInt("tailTotalPaw", 0);


        }
        else
        {

            commonEmporiumTail(20);
        }
    }
    /// <summary>
    /// Tail item 21, priced at 999 coins, the highest coin price in these handlers. The badge shows
    /// the string "999", and tailTotalCoin receives the same number.
    /// </summary>
    public void EmporiumTailBtn21()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail21") == 0)
        {


            EmporiumTailYesNoPlayerprefs(21);
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("999");
            smallLabelShopSprites[4].spriteName = ("coins");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[21].gameObject.SetActive(true);
            // The integer written here and the label text above are separate literals and must be
            // kept equal by hand.
            PlayerPrefs.SetInt("tailTotalCoin", 999);
            PlayerPrefs.SetInt("tailTotalPaw", 0);


        }
        else
        {

            commonEmporiumTail(21);
        }
    }
    /// <summary>
    /// Tail item 22, priced at 80 coins.
    /// </summary>
    public void EmporiumTailBtn22()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail22") == 0)
        {


            EmporiumTailYesNoPlayerprefs(22);
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("80");
            smallLabelShopSprites[4].spriteName = ("coins");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[22].gameObject.SetActive(true);
            PlayerPrefs.SetInt("tailTotalCoin", 80);
            PlayerPrefs.SetInt("tailTotalPaw", 0);


        }
        else
        {

            commonEmporiumTail(22);
        }
    }
    /// <summary>
    /// Tail item 23, priced at 500 coins.
    /// </summary>
    public void EmporiumTailBtn23()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail23") == 0)
        {


            EmporiumTailYesNoPlayerprefs(23);
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("500");
            smallLabelShopSprites[4].spriteName = ("coins");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[23].gameObject.SetActive(true);
            PlayerPrefs.SetInt("tailTotalCoin", 500);
            PlayerPrefs.SetInt("tailTotalPaw", 0);


        }
        else
        {

            commonEmporiumTail(23);
        }
    }
    /// <summary>
    /// Tail item 24, priced at 300 coins, the last item before the range where paw and coin prices
    /// alternate.
    /// </summary>
    public void EmporiumTailBtn24()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail24") == 0)
        {


            EmporiumTailYesNoPlayerprefs(24);
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("300");
            smallLabelShopSprites[4].spriteName = ("coins");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[24].gameObject.SetActive(true);
            PlayerPrefs.SetInt("tailTotalCoin", 300);
            PlayerPrefs.SetInt("tailTotalPaw", 0);


        }
        else
        {

            commonEmporiumTail(24);
        }
    }



    /// <summary>
    /// Tail item 25 switches to paw pricing: label "2", sprite "paw", tailTotalPaw = 2 and
    /// tailTotalCoin = 0. From here to 31, items 25, 27, 29, 30 and 31 cost paws, and items 26 and
    /// 28 cost 500 coins.
    /// </summary>
    public void EmporiumTailBtn25()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail25") == 0)
        {


            EmporiumTailYesNoPlayerprefs(25);
            smallLabelShopsObjects[4].SetActive(true);
            // For paw-priced items the label holds the paw count, and the sprite line below must
            // say "paw" to match. Otherwise the number would appear next to the coin icon.
            smallLabelShopLabels[4].text = ("2");
            smallLabelShopSprites[4].spriteName = ("paw");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[25].gameObject.SetActive(true);
            // Paw is written first and the coin key is then cleared to 0, so a coin price left by
            // an earlier tap, for example 300 from item 24, does not stay alongside.
            PlayerPrefs.SetInt("tailTotalPaw", 2);
            PlayerPrefs.SetInt("tailTotalCoin", 0);


        }
        else
        {

            commonEmporiumTail(25);
        }
    }

    /// <summary>
    /// Tail item 26 returns to 500 coins between two paw-priced items, so the coin key is set and
    /// the paw key cleared.
    /// </summary>
    public void EmporiumTailBtn26()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail26") == 0)
        {


            EmporiumTailYesNoPlayerprefs(26);
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("500");
            smallLabelShopSprites[4].spriteName = ("coins");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[26].gameObject.SetActive(true);
            PlayerPrefs.SetInt("tailTotalCoin", 500);
            PlayerPrefs.SetInt("tailTotalPaw", 0);


        }
        else
        {

            commonEmporiumTail(26);
        }
    }

    /// <summary>
    /// Tail item 27, priced at 2 paws, the same as item 25.
    /// </summary>
    public void EmporiumTailBtn27()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail27") == 0)
        {


            EmporiumTailYesNoPlayerprefs(27);
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("2");
            smallLabelShopSprites[4].spriteName = ("paw");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[27].gameObject.SetActive(true);
            PlayerPrefs.SetInt("tailTotalPaw", 2);
            PlayerPrefs.SetInt("tailTotalCoin", 0);


        }
        else
        {

            commonEmporiumTail(27);
        }
    }

    /// <summary>
    /// Tail item 28, priced at 500 coins, the last coin-priced tail item here.
    /// </summary>
    public void EmporiumTailBtn28()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail28") == 0)
        {


            EmporiumTailYesNoPlayerprefs(28);
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("500");
            smallLabelShopSprites[4].spriteName = ("coins");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[28].gameObject.SetActive(true);
            PlayerPrefs.SetInt("tailTotalCoin", 500);
            PlayerPrefs.SetInt("tailTotalPaw", 0);


        }
        else
        {

            commonEmporiumTail(28);
        }
    }

    /// <summary>
    /// Tail item 29, priced at 2 paws.
    /// </summary>
    public void EmporiumTailBtn29()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail29") == 0)
        {


            EmporiumTailYesNoPlayerprefs(29);
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("2");
            smallLabelShopSprites[4].spriteName = ("paw");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[29].gameObject.SetActive(true);
            PlayerPrefs.SetInt("tailTotalPaw", 2);
            PlayerPrefs.SetInt("tailTotalCoin", 0);


        }
        else
        {

            commonEmporiumTail(29);
        }
    }

    /// <summary>
    /// Tail item 30, priced at 3 paws.
    /// </summary>
    public void EmporiumTailBtn30()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail30") == 0)
        {


            EmporiumTailYesNoPlayerprefs(30);
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("3");
            smallLabelShopSprites[4].spriteName = ("paw");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[30].gameObject.SetActive(true);
            PlayerPrefs.SetInt("tailTotalPaw", 3);
            PlayerPrefs.SetInt("tailTotalCoin", 0);


        }
        else
        {

            commonEmporiumTail(30);
        }
    }

    /// <summary>
    /// Tail item 31, priced at 4 paws, the highest paw price in these handlers. As the highest tail
    /// index here, it needs pugEmporiumTailShop to hold at least 32 elements.
    /// </summary>
    public void EmporiumTailBtn31()
    {
        if (PlayerPrefs.GetInt("ispurchasedTail31") == 0)
        {


            EmporiumTailYesNoPlayerprefs(31);
            smallLabelShopsObjects[4].SetActive(true);
            smallLabelShopLabels[4].text = ("4");
            smallLabelShopSprites[4].spriteName = ("paw");

            for (int tailButon = 0; tailButon < pugEmporiumTailShop.Length; tailButon++)
            {

                pugEmporiumTailShop[tailButon].gameObject.SetActive(false);

            }

            pugEmporiumTailShop[31].gameObject.SetActive(true);
            // tailTotalPaw = 4 matches the badge text "4" set above.
            PlayerPrefs.SetInt("tailTotalPaw", 4);
            PlayerPrefs.SetInt("tailTotalCoin", 0);


        }
        else
        {

            // Owned tail 31 is passed to commonEmporiumTail(31), like every other owned item in
            // this set.
            commonEmporiumTail(31);
        }
    }
    #endregion








}
