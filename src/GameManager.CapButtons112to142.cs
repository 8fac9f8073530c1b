/*
 * Handles shop button presses for cap items 112 to 142 and neck items 0 to 5. Each handler reads a
 * per-item purchased flag from PlayerPrefs. When the flag is 0, it shows the item's price on a
 * shared small label (slot 0 for caps, slot 1 for necks), shows only that item's preview, and
 * stores the price in two PlayerPrefs totals, with the unused currency set to 0. Otherwise it
 * passes the item index to commonEmporiumCap or commonEmporiumNeck. The number in each handler's
 * name is used as the flag suffix, the preview index and the helper argument, so all three must
 * match.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {

    #region Emporium Cap

    
    // Emporium Cap Menu
    public void EmporiumCapBtn112() {
        // PlayerPrefs.GetInt returns 0 for a key that was never saved, so an item with no stored
        // flag takes the unpurchased branch. Any nonzero value, including a negative one, counts
        // as purchased and goes to commonEmporiumCap.
        if (PlayerPrefs.GetInt("ispurchasedCaps112") == 0) {
            EmporiumCapYesNoPlayerprefs(112);
            // The label object in slot 0 is turned on before its text and sprite are set. Every
            // cap handler here uses slot 0, so each press overwrites the price shown by the
            // previous cap press.
            smallLabelShopsObjects[0].SetActive(true);
            // The shown price is a string literal kept apart from the integer stored below.
            // Changing a price means editing both, or the label and the stored total will
            // disagree.
            smallLabelShopLabels[0].text = "2";
            smallLabelShopSprites[0].spriteName = "paw";

            // Hiding every preview and then enabling one leaves exactly one cap preview visible,
            // whichever was shown before. Swapping these two lines would hide the chosen preview
            // as well.
            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            // Index 112 needs pugEmporiumCapShop to hold at least 113 entries. With fewer, this
            // line throws IndexOutOfRangeException after the loop has already hidden every
            // preview.
            pugEmporiumCapShop[112].gameObject.SetActive(true);

            // Both totals are written on every press, so the currency this item doesn't use is
            // reset to 0. Here capTotalPaw becomes 2 and capTotalCoin 0, replacing whatever the
            // previous cap press stored.
            PlayerPrefs.SetInt("capTotalPaw", 2);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else commonEmporiumCap(112);
    }

    /// <summary>
    /// Same flow as the 112 handler, priced at 4 paws. The label reads "4" with the paw sprite, and
    /// the stored pair becomes 4 paws and 0 coins.
    /// </summary>
    public void EmporiumCapBtn113() {
        if (PlayerPrefs.GetInt("ispurchasedCaps113") == 0) {
            EmporiumCapYesNoPlayerprefs(113);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "4";
            smallLabelShopSprites[0].spriteName = "paw";
            
            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            // Only preview 113 stays active after the loop, so pressing 112 and then 113 swaps the
            // visible preview rather than showing both.
            pugEmporiumCapShop[113].gameObject.SetActive(true);

            PlayerPrefs.SetInt("capTotalPaw", 4);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else commonEmporiumCap(113);
    }

    /// <summary>
    /// Priced at 4 paws, the same as 113. If one of these prices changes, the label text and
    /// capTotalPaw must change together.
    /// </summary>
    public void EmporiumCapBtn114() {
        if (PlayerPrefs.GetInt("ispurchasedCaps114") == 0) {
            EmporiumCapYesNoPlayerprefs(114);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "4";
            smallLabelShopSprites[0].spriteName = "paw";
            
            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            // Needs at least 115 preview entries; the array length check in the loop above does
            // not protect this fixed index.
            pugEmporiumCapShop[114].gameObject.SetActive(true);

            PlayerPrefs.SetInt("capTotalPaw", 4);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else commonEmporiumCap(114);
    }

    /// <summary>
    /// Priced at 4 paws. With no saved flag, GetInt gives 0, the label shows "4" with the paw
    /// sprite, and capTotalPaw is set to 4.
    /// </summary>
    public void EmporiumCapBtn115() {
        if (PlayerPrefs.GetInt("ispurchasedCaps115") == 0) {
            EmporiumCapYesNoPlayerprefs(115);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "4";
            smallLabelShopSprites[0].spriteName = "paw";

            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            pugEmporiumCapShop[115].gameObject.SetActive(true);

            // Writing capTotalCoin as 0 clears any coin price left by an earlier coin-priced cap,
            // such as 400 from the 120 handler.
            PlayerPrefs.SetInt("capTotalPaw", 4);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else commonEmporiumCap(115);
    }

    /// <summary>
    /// Priced at 4 paws. A nonzero flag skips every display change and hands index 116 to
    /// commonEmporiumCap.
    /// </summary>
    public void EmporiumCapBtn116() {
        if (PlayerPrefs.GetInt("ispurchasedCaps116") == 0) {
            EmporiumCapYesNoPlayerprefs(116);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "4";
            smallLabelShopSprites[0].spriteName = "paw";
            
            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            pugEmporiumCapShop[116].gameObject.SetActive(true);

            PlayerPrefs.SetInt("capTotalPaw", 4);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else commonEmporiumCap(116);
    }

    /// <summary>
    /// Priced at 4 paws, like 113 to 118. The literal 117 appears three times, in the key, the
    /// preview index and the helper argument.
    /// </summary>
    public void EmporiumCapBtn117() {
        if (PlayerPrefs.GetInt("ispurchasedCaps117") == 0) {
            EmporiumCapYesNoPlayerprefs(117);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "4";
            smallLabelShopSprites[0].spriteName = "paw";
            
            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            pugEmporiumCapShop[117].gameObject.SetActive(true);

            PlayerPrefs.SetInt("capTotalPaw", 4);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else commonEmporiumCap(117);
    }

    /// <summary>
    /// Priced at 4 paws. The flag key is built by hand as "ispurchasedCaps118", so a typo would
    /// read a different key whose default 0 always means unpurchased.
    /// </summary>
    public void EmporiumCapBtn118() {
        if (PlayerPrefs.GetInt("ispurchasedCaps118") == 0) {
            EmporiumCapYesNoPlayerprefs(118);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "4";
            smallLabelShopSprites[0].spriteName = "paw";

            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            pugEmporiumCapShop[118].gameObject.SetActive(true);

            PlayerPrefs.SetInt("capTotalPaw", 4);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else commonEmporiumCap(118);
    }

    /// <summary>
    /// Last of the 4-paw run before the coin-priced caps, and it follows the same label, preview
    /// and totals steps.
    /// </summary>
    public void EmporiumCapBtn119() {
        if (PlayerPrefs.GetInt("ispurchasedCaps119") == 0) {
            EmporiumCapYesNoPlayerprefs(119);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "4";
            smallLabelShopSprites[0].spriteName = "paw";

            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            pugEmporiumCapShop[119].gameObject.SetActive(true);

            PlayerPrefs.SetInt("capTotalPaw", 4);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else commonEmporiumCap(119);
    }

    /// <summary>
    /// This is the first coin-priced cap in this range. With no saved flag, the label shows "400"
    /// with the coins sprite, capTotalCoin becomes 400, and capTotalPaw is cleared to 0, so a paw
    /// total from an earlier press does not carry over.
    /// </summary>
    public void EmporiumCapBtn120() {
        if (PlayerPrefs.GetInt("ispurchasedCaps120") == 0) {
            EmporiumCapYesNoPlayerprefs(120);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "400";
            // The sprite name selects the currency icon drawn beside the number. It must match the
            // total written below, "coins" with capTotalCoin and "paw" with capTotalPaw.
            smallLabelShopSprites[0].spriteName = "coins";

            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            pugEmporiumCapShop[120].gameObject.SetActive(true);

            // Paw is zeroed before coin is set. Order does not matter here, since both keys are
            // written before the method returns.
            PlayerPrefs.SetInt("capTotalPaw", 0);
            PlayerPrefs.SetInt("capTotalCoin", 400);
        }
        else commonEmporiumCap(120);
    }

    /// <summary>
    /// Priced at 400 coins, the same as 120. Both totals are overwritten, giving 0 paws and 400
    /// coins.
    /// </summary>
    public void EmporiumCapBtn121() {
        if (PlayerPrefs.GetInt("ispurchasedCaps121") == 0) {
            EmporiumCapYesNoPlayerprefs(121);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "400";
            smallLabelShopSprites[0].spriteName = "coins";
            
            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            pugEmporiumCapShop[121].gameObject.SetActive(true);

            PlayerPrefs.SetInt("capTotalPaw", 0);
            PlayerPrefs.SetInt("capTotalCoin", 400);
        }
        else commonEmporiumCap(121);
    }

    /// <summary>
    /// Back to paw pricing at 4 paws. This press resets capTotalCoin to 0 even if 121 had just
    /// stored 400.
    /// </summary>
    public void EmporiumCapBtn122() {
        if (PlayerPrefs.GetInt("ispurchasedCaps122") == 0) {
            EmporiumCapYesNoPlayerprefs(122);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "4";
            smallLabelShopSprites[0].spriteName = "paw";

            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            pugEmporiumCapShop[122].gameObject.SetActive(true);

            PlayerPrefs.SetInt("capTotalPaw", 4);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else commonEmporiumCap(122);
    }

    /// <summary>
    /// Priced at 600 coins. The label reads "600", and the stored pair becomes 0 paws and 600
    /// coins.
    /// </summary>
    public void EmporiumCapBtn123() {
        if (PlayerPrefs.GetInt("ispurchasedCaps123") == 0) {
            EmporiumCapYesNoPlayerprefs(123);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "600";
            smallLabelShopSprites[0].spriteName = "coins";
            
            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            pugEmporiumCapShop[123].gameObject.SetActive(true);

            PlayerPrefs.SetInt("capTotalPaw", 0);
            PlayerPrefs.SetInt("capTotalCoin", 600);
        }
        else commonEmporiumCap(123);
    }

    /// <summary>
    /// Priced at 400 coins. The flag check, preview swap and totals follow the coin-priced pattern
    /// of 120.
    /// </summary>
    public void EmporiumCapBtn124() {
        if (PlayerPrefs.GetInt("ispurchasedCaps124") == 0) {
            EmporiumCapYesNoPlayerprefs(124);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "400";
            smallLabelShopSprites[0].spriteName = "coins";
            
            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            pugEmporiumCapShop[124].gameObject.SetActive(true);

            PlayerPrefs.SetInt("capTotalPaw", 0);
            PlayerPrefs.SetInt("capTotalCoin", 400);
        }
        else commonEmporiumCap(124);
    }

    /// <summary>
    /// Priced at 5 paws. The label and capTotalPaw both carry 5, and capTotalCoin is set to 0.
    /// </summary>
    public void EmporiumCapBtn125() {
        if (PlayerPrefs.GetInt("ispurchasedCaps125") == 0) {
            EmporiumCapYesNoPlayerprefs(125);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "5";
            smallLabelShopSprites[0].spriteName = "paw";
            
            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            pugEmporiumCapShop[125].gameObject.SetActive(true);

            PlayerPrefs.SetInt("capTotalPaw", 5);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else commonEmporiumCap(125);
    }

    /// <summary>
    /// Priced at 5 paws, the same as 125. A nonzero purchased flag routes to commonEmporiumCap(126)
    /// with no label change.
    /// </summary>
    public void EmporiumCapBtn126() {
        if (PlayerPrefs.GetInt("ispurchasedCaps126") == 0) {
            EmporiumCapYesNoPlayerprefs(126);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "5";
            smallLabelShopSprites[0].spriteName = "paw";
            
            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            pugEmporiumCapShop[126].gameObject.SetActive(true);

            PlayerPrefs.SetInt("capTotalPaw", 5);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else commonEmporiumCap(126);
    }

    /// <summary>
    /// Priced at 3 paws. For example, a fresh install shows "3" with the paw sprite and stores 3
    /// paws and 0 coins.
    /// </summary>
    public void EmporiumCapBtn127() {
        if (PlayerPrefs.GetInt("ispurchasedCaps127") == 0) {
            EmporiumCapYesNoPlayerprefs(127);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "3";
            smallLabelShopSprites[0].spriteName = "paw";
            
            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            pugEmporiumCapShop[127].gameObject.SetActive(true);

            PlayerPrefs.SetInt("capTotalPaw", 3);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else commonEmporiumCap(127);
    }

    /// <summary>
    /// Priced at 2 paws, the same price as 112. Preview 128 must exist in pugEmporiumCapShop.
    /// </summary>
    public void EmporiumCapBtn128() {
        if (PlayerPrefs.GetInt("ispurchasedCaps128") == 0) {
            EmporiumCapYesNoPlayerprefs(128);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "2";
            smallLabelShopSprites[0].spriteName = "paw";
            
            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            pugEmporiumCapShop[128].gameObject.SetActive(true);

            PlayerPrefs.SetInt("capTotalPaw", 2);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else commonEmporiumCap(128);
    }

    /// <summary>
    /// Priced at 3 paws, matching 127.
    /// </summary>
    public void EmporiumCapBtn129() {
        if (PlayerPrefs.GetInt("ispurchasedCaps129") == 0) {
            EmporiumCapYesNoPlayerprefs(129);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "3";
            smallLabelShopSprites[0].spriteName = "paw";
            
            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            pugEmporiumCapShop[129].gameObject.SetActive(true);

            PlayerPrefs.SetInt("capTotalPaw", 3);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else commonEmporiumCap(129);
    }

    /// <summary>
    /// Priced at 6 paws, the highest paw price among the caps here. The label reads "6", and
    /// capTotalPaw is set to 6.
    /// </summary>
    public void EmporiumCapBtn130() {
        if (PlayerPrefs.GetInt("ispurchasedCaps130") == 0) {
            EmporiumCapYesNoPlayerprefs(130);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "6";
            smallLabelShopSprites[0].spriteName = "paw";
            
            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            pugEmporiumCapShop[130].gameObject.SetActive(true);

            PlayerPrefs.SetInt("capTotalPaw", 6);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else commonEmporiumCap(130);
    }

    /// <summary>
    /// Priced at 2 paws. From 131 through 137 every cap uses this same price, so the bodies differ
    /// only in the index.
    /// </summary>
    public void EmporiumCapBtn131() {
        if (PlayerPrefs.GetInt("ispurchasedCaps131") == 0) {
            EmporiumCapYesNoPlayerprefs(131);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "2";
            smallLabelShopSprites[0].spriteName = "paw";
            
            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            pugEmporiumCapShop[131].gameObject.SetActive(true);

            PlayerPrefs.SetInt("capTotalPaw", 2);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else commonEmporiumCap(131);
    }

    /// <summary>
    /// Priced at 2 paws. Only preview 132 stays visible after the loop.
    /// </summary>
    public void EmporiumCapBtn132() {
        if (PlayerPrefs.GetInt("ispurchasedCaps132") == 0) {
            EmporiumCapYesNoPlayerprefs(132);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "2";
            smallLabelShopSprites[0].spriteName = "paw";
            
            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            pugEmporiumCapShop[132].gameObject.SetActive(true);

            PlayerPrefs.SetInt("capTotalPaw", 2);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else commonEmporiumCap(132);
    }

    /// <summary>
    /// Priced at 2 paws. A saved nonzero flag sends index 133 to commonEmporiumCap.
    /// </summary>
    public void EmporiumCapBtn133() {
        if (PlayerPrefs.GetInt("ispurchasedCaps133") == 0) {
            EmporiumCapYesNoPlayerprefs(133);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "2";
            smallLabelShopSprites[0].spriteName = "paw";
            
            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            pugEmporiumCapShop[133].gameObject.SetActive(true);

            PlayerPrefs.SetInt("capTotalPaw", 2);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else commonEmporiumCap(133);
    }

    /// <summary>
    /// Priced at 2 paws, and both totals are rewritten so the stored pair is 2 and 0.
    /// </summary>
    public void EmporiumCapBtn134() {
        if (PlayerPrefs.GetInt("ispurchasedCaps134") == 0) {
            EmporiumCapYesNoPlayerprefs(134);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "2";
            smallLabelShopSprites[0].spriteName = "paw";
            
            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            pugEmporiumCapShop[134].gameObject.SetActive(true);

            PlayerPrefs.SetInt("capTotalPaw", 2);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else commonEmporiumCap(134);
    }

    /// <summary>
    /// Priced at 2 paws. Index 135 must be in range for the preview array.
    /// </summary>
    public void EmporiumCapBtn135() {
        if (PlayerPrefs.GetInt("ispurchasedCaps135") == 0) {
            EmporiumCapYesNoPlayerprefs(135);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "2";
            smallLabelShopSprites[0].spriteName = "paw";
            
            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            pugEmporiumCapShop[135].gameObject.SetActive(true);

            PlayerPrefs.SetInt("capTotalPaw", 2);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else commonEmporiumCap(135);
    }

    /// <summary>
    /// Priced at 2 paws, following the same steps as 131.
    /// </summary>
    public void EmporiumCapBtn136() {
        if (PlayerPrefs.GetInt("ispurchasedCaps136") == 0) {
            EmporiumCapYesNoPlayerprefs(136);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "2";
            smallLabelShopSprites[0].spriteName = "paw";
            
            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            pugEmporiumCapShop[136].gameObject.SetActive(true);

            PlayerPrefs.SetInt("capTotalPaw", 2);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else commonEmporiumCap(136);
    }

    /// <summary>
    /// Last of the 2-paw run, priced like 131 to 136.
    /// </summary>
    public void EmporiumCapBtn137() {
        if (PlayerPrefs.GetInt("ispurchasedCaps137") == 0) {
            EmporiumCapYesNoPlayerprefs(137);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "2";
            smallLabelShopSprites[0].spriteName = "paw";
            
            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            pugEmporiumCapShop[137].gameObject.SetActive(true);

            PlayerPrefs.SetInt("capTotalPaw", 2);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else commonEmporiumCap(137);
    }

    /// <summary>
    /// Priced at 300 coins. The label shows "300" with the coins sprite, and the stored pair
    /// becomes 0 paws and 300 coins.
    /// </summary>
    public void EmporiumCapBtn138() {
        if (PlayerPrefs.GetInt("ispurchasedCaps138") == 0) {
            EmporiumCapYesNoPlayerprefs(138);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "300";
            smallLabelShopSprites[0].spriteName = "coins";
            
            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            pugEmporiumCapShop[138].gameObject.SetActive(true);

                                PlayerPrefs.SetInt("capTotalPaw", 0);
            PlayerPrefs.SetInt("capTotalCoin", 300);
        }
        else commonEmporiumCap(138);
    }

    /// <summary>
    /// Priced at 600 coins, the same as 123, with capTotalCoin set to 600.
    /// </summary>
    public void EmporiumCapBtn139() {
        if (PlayerPrefs.GetInt("ispurchasedCaps139") == 0) {
            EmporiumCapYesNoPlayerprefs(139);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "600";
            smallLabelShopSprites[0].spriteName = "coins";
            
            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            pugEmporiumCapShop[139].gameObject.SetActive(true);

            PlayerPrefs.SetInt("capTotalPaw", 0);
            PlayerPrefs.SetInt("capTotalCoin", 600);
        }
        else commonEmporiumCap(139);
    }

    /// <summary>
    /// Priced at 6 paws, the same as 130. This press clears any coin total left by the 139 handler.
    /// </summary>
    public void EmporiumCapBtn140() {
        if (PlayerPrefs.GetInt("ispurchasedCaps140") == 0) {
            EmporiumCapYesNoPlayerprefs(140);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "6";
            smallLabelShopSprites[0].spriteName = "paw";
            
            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            pugEmporiumCapShop[140].gameObject.SetActive(true);

                                    PlayerPrefs.SetInt("capTotalPaw", 6);
            PlayerPrefs.SetInt("capTotalCoin", 0);
        }
        else commonEmporiumCap(140);
    }

    /// <summary>
    /// Priced at 300 coins, the same as 138.
    /// </summary>
    public void EmporiumCapBtn141() {
        if (PlayerPrefs.GetInt("ispurchasedCaps141") == 0) {
            EmporiumCapYesNoPlayerprefs(141);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "300";
            smallLabelShopSprites[0].spriteName = "coins";

            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            pugEmporiumCapShop[141].gameObject.SetActive(true);

                                PlayerPrefs.SetInt("capTotalPaw", 0);
            PlayerPrefs.SetInt("capTotalCoin", 300);
        }
        else commonEmporiumCap(141);
    }

    public void EmporiumCapBtn142() {
        if (PlayerPrefs.GetInt("ispurchasedCaps142") == 0) {
            EmporiumCapYesNoPlayerprefs(142);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text = "500";
            smallLabelShopSprites[0].spriteName = "coins";
            
            for (int i = 0; i < pugEmporiumCapShop.Length; i++) pugEmporiumCapShop[i].gameObject.SetActive(false);
            pugEmporiumCapShop[142].gameObject.SetActive(true);

                                PlayerPrefs.SetInt("capTotalPaw", 0);
            PlayerPrefs.SetInt("capTotalCoin", 500);
        }
        else commonEmporiumCap(142);
    }

    #endregion


    #region Emporium Neck

    
    // Emporium Neck Menu
    public void EmporiumNeckBtn0()
    {
        // Neck handlers follow the cap pattern but use label slot 1 and the neck keys. A cap price
        // already shown in slot 0 is left untouched while a neck price is displayed.
        if (PlayerPrefs.GetInt("ispurchasedNeck0") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(0);
            // Slot 1 of the three small-label arrays is shared by all the neck handlers, so each
            // neck press replaces the previous neck price.
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "150";
            smallLabelShopSprites[1].spriteName = "coins";

            // Only the neck preview array is cleared here; cap previews keep whatever visibility
            // the cap handlers left.
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++) pugEmporiumNeckShop[i].gameObject.SetActive(false);
            pugEmporiumNeckShop[0].gameObject.SetActive(true);

            // With no saved flag, neckTotalCoin becomes 150 and neckTotalPaw 0, matching the "150"
            // and coins sprite set above.
            PlayerPrefs.SetInt("neckTotalCoin", 150);
            PlayerPrefs.SetInt("neckTotalPaw", 0);
        }
        else commonEmporiumNeck(0);
    }

    /// <summary>
    /// Priced at 60 coins, the lowest neck price here. The stored pair becomes 60 coins and 0 paws.
    /// </summary>
    public void EmporiumNeckBtn1()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck1") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(1);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "60";
            smallLabelShopSprites[1].spriteName = "coins";
            
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++) pugEmporiumNeckShop[i].gameObject.SetActive(false);
            pugEmporiumNeckShop[1].gameObject.SetActive(true);

            PlayerPrefs.SetInt("neckTotalCoin", 60);
            PlayerPrefs.SetInt("neckTotalPaw", 0);
        }
        else commonEmporiumNeck(1);
    }

    /// <summary>
    /// Priced at 300 coins. A nonzero "ispurchasedNeck2" flag routes to commonEmporiumNeck(2)
    /// without touching the label.
    /// </summary>
    public void EmporiumNeckBtn2()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck2") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(2);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "300";
            smallLabelShopSprites[1].spriteName = "coins";
            
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++) pugEmporiumNeckShop[i].gameObject.SetActive(false);
            pugEmporiumNeckShop[2].gameObject.SetActive(true);

            PlayerPrefs.SetInt("neckTotalCoin", 300);
            PlayerPrefs.SetInt("neckTotalPaw", 0);
        }
        else commonEmporiumNeck(2);
    }

    /// <summary>
    /// Priced at 100 coins. Only preview 3 remains active after the hide-all loop.
    /// </summary>
    public void EmporiumNeckBtn3()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck3") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(3);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "100";
            smallLabelShopSprites[1].spriteName = "coins";

            for (int i = 0; i < pugEmporiumNeckShop.Length; i++) pugEmporiumNeckShop[i].gameObject.SetActive(false);
            pugEmporiumNeckShop[3].gameObject.SetActive(true);

            PlayerPrefs.SetInt("neckTotalCoin", 100);
            PlayerPrefs.SetInt("neckTotalPaw", 0);
        }
        else commonEmporiumNeck(3);
    }

    /// <summary>
    /// This is the only paw-priced neck in this range. The label reads "5" with the paw sprite.
    /// </summary>
    public void EmporiumNeckBtn4()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck4") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(4);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "5";
            smallLabelShopSprites[1].spriteName = "paw";

            for (int i = 0; i < pugEmporiumNeckShop.Length; i++) pugEmporiumNeckShop[i].gameObject.SetActive(false);
            pugEmporiumNeckShop[4].gameObject.SetActive(true);

            // Paw is written before coin here, the reverse of the coin-priced neck handlers. Both
            // keys are set before returning, so the stored result is still 5 paws and 0 coins.
            PlayerPrefs.SetInt("neckTotalPaw", 5);
            PlayerPrefs.SetInt("neckTotalCoin", 0);
        }
        else commonEmporiumNeck(4);
    }

    /// <summary>
    /// Priced at 200 coins. pugEmporiumNeckShop needs at least six entries for index 5 to exist.
    /// </summary>
    public void EmporiumNeckBtn5()
    {
        if (PlayerPrefs.GetInt("ispurchasedNeck5") == 0)
        {
            EmporiumNeckYesNoPlayerprefs(5);
            smallLabelShopsObjects[1].SetActive(true);
            smallLabelShopLabels[1].text = "200";
            smallLabelShopSprites[1].spriteName = "coins";
            
            for (int i = 0; i < pugEmporiumNeckShop.Length; i++) pugEmporiumNeckShop[i].gameObject.SetActive(false);
            pugEmporiumNeckShop[5].gameObject.SetActive(true);

            PlayerPrefs.SetInt("neckTotalCoin", 200);
            PlayerPrefs.SetInt("neckTotalPaw", 0);
        }
        else commonEmporiumNeck(5);
    }

    #endregion
}
