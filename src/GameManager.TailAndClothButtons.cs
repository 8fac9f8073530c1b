/*
 * Handles taps on the tail and cloth items in the emporium shop by checking a saved per-item
 * purchase flag. For an item not yet bought, it calls the Yes/No helper with the item's index,
 * shows the price badge in a fixed slot of the small-label arrays, and shows only that item's
 * preview. It then saves the price under the category's paw and coin keys. Bought items go
 * straight to the category's common helper. The saved price keys and the badge slots are shared
 * across every handler in a category, so each tap overwrites what the previous one left.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour{//tail 32 - 35 , cloth 0 - 31
	/// <summary>
	/// Tail 32 costs 4 paws. Tapping it while unbought shows "4" with the paw sprite, saves
	/// tailTotalPaw = 4 and tailTotalCoin = 0, and leaves only preview 32 visible.
	/// </summary>
	public void EmporiumTailBtn32 ()
	{
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so an item with no stored
		// flag counts as unbought. Any nonzero value, not only 1, takes the purchased branch.
		if(PlayerPrefs.GetInt("ispurchasedTail32") == 0){
			// The helper gets the same index that is used in the key and in the preview slot
			// below. All three must name the same item.
			EmporiumTailYesNoPlayerprefs(32);
	        // Slot 4 of the three parallel badge arrays (object, label, sprite) is the tail badge.
	        // All three are indexed together, so each array needs at least five entries.
	        smallLabelShopsObjects[4].SetActive(true);
	        smallLabelShopLabels[4].text = "4";
	        smallLabelShopSprites[4].spriteName = "paw";
			// Every preview is hidden before the chosen one is shown. If the two steps were
			// swapped, the loop would hide the chosen preview as well.
			for(int i = 0; i < pugEmporiumTailShop.Length;i++){ pugEmporiumTailShop[i].gameObject.SetActive(false); }
			// Index 32 needs pugEmporiumTailShop to hold at least 33 entries. The tail 35 handler
			// needs at least 36, or it throws IndexOutOfRangeException.
			pugEmporiumTailShop[32].gameObject.SetActive(true);
	        // Both currency keys are written on every tap so a previous selection's price cannot
	        // linger. For example, after tail 34 saves 500 coins, tapping tail 32 resets
	        // tailTotalCoin to 0 and sets tailTotalPaw to 4.
	        PlayerPrefs.SetInt("tailTotalPaw", 4);
	        PlayerPrefs.SetInt("tailTotalCoin", 0);
		}else{
	        // The purchased branch writes neither the badge nor the saved totals here. Values from
	        // an earlier tap stay as they were unless commonEmporiumTail changes them.
	        commonEmporiumTail(32);
		}
	}
	/// <summary>
	/// Tail 33 follows the same steps as tail 32 with index 33 and a price of 3 paws.
	/// </summary>
	public void EmporiumTailBtn33 ()
	{
		// The key is built from the literal index 33. A typo here would read another item's flag.
		if(PlayerPrefs.GetInt("ispurchasedTail33") == 0){
			EmporiumTailYesNoPlayerprefs(33);
	        smallLabelShopsObjects[4].SetActive(true);
	        smallLabelShopLabels[4].text = "3";
	        smallLabelShopSprites[4].spriteName = "paw";
			for(int i = 0; i < pugEmporiumTailShop.Length;i++){ pugEmporiumTailShop[i].gameObject.SetActive(false); }
			pugEmporiumTailShop[33].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("tailTotalPaw", 3);
	        PlayerPrefs.SetInt("tailTotalCoin", 0);
		}else{
	        commonEmporiumTail(33);
		}
	}
	/// <summary>
	/// Tail 34 is the only coin-priced item in this file. It shows the "coins" sprite, and its
	/// saved totals are 500 coins and 0 paws.
	/// </summary>
	public void EmporiumTailBtn34 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedTail34") == 0){
			EmporiumTailYesNoPlayerprefs(34);
	        smallLabelShopsObjects[4].SetActive(true);
	        // "500" on the badge must match the 500 saved under tailTotalCoin just below.
	        smallLabelShopLabels[4].text = "500";
	        smallLabelShopSprites[4].spriteName = "coins";
			for(int i = 0; i < pugEmporiumTailShop.Length;i++){ pugEmporiumTailShop[i].gameObject.SetActive(false); }
			pugEmporiumTailShop[34].gameObject.SetActive(true);
	        // The coin key is set before the paw key here, the reverse of the other handlers. This
	        // has no effect because they are separate keys.
	        PlayerPrefs.SetInt("tailTotalCoin", 500);
	        PlayerPrefs.SetInt("tailTotalPaw", 0);
		}else{
	        commonEmporiumTail(34);
		}
	}
	/// <summary>
	/// Tail 35 has the same price as tail 33, 3 paws. Its preview index, 35, is the highest one
	/// used in the tail array.
	/// </summary>
	public void EmporiumTailBtn35 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedTail35") == 0){
			EmporiumTailYesNoPlayerprefs(35);
	        smallLabelShopsObjects[4].SetActive(true);
	        smallLabelShopLabels[4].text = "3";
	        smallLabelShopSprites[4].spriteName = "paw";
			for(int i = 0; i < pugEmporiumTailShop.Length;i++){ pugEmporiumTailShop[i].gameObject.SetActive(false); }
			pugEmporiumTailShop[35].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("tailTotalPaw", 3);
	        PlayerPrefs.SetInt("tailTotalCoin", 0);
		}else{
	        commonEmporiumTail(35);
		}
	}
	/// <summary>
	/// Cloth 0 opens the cloth handlers. These use badge slot 5, the pugEmporiumClothShop previews,
	/// the ispurchasedClothN flags and the clothTotalPaw and clothTotalCoin keys. In this file,
	/// every cloth item costs 6 paws.
	/// </summary>
	public void EmporiumClothBtn0 ()
	{
		// A missing flag reads as 0, so cloth 0 counts as unbought until some code saves a nonzero
		// value.
		if(PlayerPrefs.GetInt("ispurchasedCloth0") == 0){
			EmporiumClothYesNoPlayerprefs(0);
	        // Slot 5 is the cloth badge, so the badge arrays need at least six entries for these
	        // handlers.
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			// Hiding every cloth preview first leaves exactly one visible after the next line. The
			// tail previews are not touched.
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[0].gameObject.SetActive(true);
	        // The paw total is saved as 6 and the coin total is reset to 0. This matches the "6"
	        // and "paw" badge shown above.
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        // A bought cloth item skips the badge, the preview and the saved totals in this method
	        // and hands index 0 to the common cloth helper.
	        commonEmporiumCloth(0);
		}
	}
	/// <summary>
	/// Cloth 1 follows the same flow with index 1 in the flag key, the helper calls and the preview
	/// slot. It costs 6 paws.
	/// </summary>
	public void EmporiumClothBtn1 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth1") == 0){
			EmporiumClothYesNoPlayerprefs(1);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[1].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        commonEmporiumCloth(1);
		}
	}
	/// <summary>
	/// Cloth 2 runs the same steps with index 2 and a price of 6 paws.
	/// </summary>
	public void EmporiumClothBtn2 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth2") == 0){
			EmporiumClothYesNoPlayerprefs(2);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[2].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        commonEmporiumCloth(2);
		}
	}
	/// <summary>
	/// Cloth 3 works the same way with index 3 and a price of 6 paws.
	/// </summary>
	public void EmporiumClothBtn3 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth3") == 0){
			EmporiumClothYesNoPlayerprefs(3);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[3].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        commonEmporiumCloth(3);
		}
	}
	/// <summary>
	/// Cloth 4 uses index 4 throughout and costs 6 paws.
	/// </summary>
	public void EmporiumClothBtn4 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth4") == 0){
			EmporiumClothYesNoPlayerprefs(4);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[4].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        commonEmporiumCloth(4);
		}
	}
	/// <summary>
	/// Cloth 5 works the same way with index 5 and a price of 6 paws. Index 5 is also the badge
	/// slot, which is a separate array from the previews.
	/// </summary>
	public void EmporiumClothBtn5 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth5") == 0){
			EmporiumClothYesNoPlayerprefs(5);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[5].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        commonEmporiumCloth(5);
		}
	}
	/// <summary>
	/// Cloth 6 uses index 6 for its flag, helpers and preview. It costs 6 paws.
	/// </summary>
	public void EmporiumClothBtn6 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth6") == 0){
			EmporiumClothYesNoPlayerprefs(6);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[6].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        commonEmporiumCloth(6);
		}
	}
	/// <summary>
	/// Cloth 7 uses index 7 and costs 6 paws.
	/// </summary>
	public void EmporiumClothBtn7 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth7") == 0){
			EmporiumClothYesNoPlayerprefs(7);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[7].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        commonEmporiumCloth(7);
		}
	}
	/// <summary>
	/// Cloth 8 uses index 8 and costs 6 paws.
	/// </summary>
	public void EmporiumClothBtn8 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth8") == 0){
			EmporiumClothYesNoPlayerprefs(8);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[8].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        commonEmporiumCloth(8);
		}
	}
	/// <summary>
	/// Cloth 9 uses index 9 and costs 6 paws.
	/// </summary>
	public void EmporiumClothBtn9 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth9") == 0){
			EmporiumClothYesNoPlayerprefs(9);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[9].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        commonEmporiumCloth(9);
		}
	}
	/// <summary>
	/// Cloth 10 works the same way, with the two-digit index 10 in the key string
	/// "ispurchasedCloth10".
	/// </summary>
	public void EmporiumClothBtn10 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth10") == 0){
			EmporiumClothYesNoPlayerprefs(10);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[10].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        commonEmporiumCloth(10);
		}
	}
	/// <summary>
	/// Cloth 11 uses index 11 and costs 6 paws.
	/// </summary>
	public void EmporiumClothBtn11 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth11") == 0){
			EmporiumClothYesNoPlayerprefs(11);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[11].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        commonEmporiumCloth(11);
		}
	}
	/// <summary>
	/// Cloth 12 uses index 12 and costs 6 paws.
	/// </summary>
	public void EmporiumClothBtn12 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth12") == 0){
			EmporiumClothYesNoPlayerprefs(12);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[12].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        commonEmporiumCloth(12);
		}
	}
	/// <summary>
	/// Cloth 13 uses index 13 and costs 6 paws.
	/// </summary>
	public void EmporiumClothBtn13 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth13") == 0){
			EmporiumClothYesNoPlayerprefs(13);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[13].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        commonEmporiumCloth(13);
		}
	}
	/// <summary>
	/// Cloth 14 uses index 14 and costs 6 paws.
	/// </summary>
	public void EmporiumClothBtn14 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth14") == 0){
			EmporiumClothYesNoPlayerprefs(14);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[14].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        commonEmporiumCloth(14);
		}
	}
	/// <summary>
	/// Cloth 15 uses index 15 and costs 6 paws.
	/// </summary>
	public void EmporiumClothBtn15 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth15") == 0){
			EmporiumClothYesNoPlayerprefs(15);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[15].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        commonEmporiumCloth(15);
		}
	}
	/// <summary>
	/// Cloth 16 uses index 16 and costs 6 paws.
	/// </summary>
	public void EmporiumClothBtn16 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth16") == 0){
			EmporiumClothYesNoPlayerprefs(16);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[16].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        commonEmporiumCloth(16);
		}
	}
	/// <summary>
	/// Cloth 17 uses index 17 and costs 6 paws.
	/// </summary>
	public void EmporiumClothBtn17 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth17") == 0){
			EmporiumClothYesNoPlayerprefs(17);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[17].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        commonEmporiumCloth(17);
		}
	}
	/// <summary>
	/// Cloth 18 uses index 18 and costs 6 paws.
	/// </summary>
	public void EmporiumClothBtn18 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth18") == 0){
			EmporiumClothYesNoPlayerprefs(18);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[18].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        commonEmporiumCloth(18);
		}
	}
	/// <summary>
	/// Cloth 19 uses index 19 and costs 6 paws.
	/// </summary>
	public void EmporiumClothBtn19 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth19") == 0){
			EmporiumClothYesNoPlayerprefs(19);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[19].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        commonEmporiumCloth(19);
		}
	}
	/// <summary>
	/// Cloth 20 uses index 20 and costs 6 paws.
	/// </summary>
	public void EmporiumClothBtn20 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth20") == 0){
			EmporiumClothYesNoPlayerprefs(20);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[20].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        commonEmporiumCloth(20);
		}
	}
	/// <summary>
	/// Cloth 21 uses index 21 and costs 6 paws.
	/// </summary>
	public void EmporiumClothBtn21 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth21") == 0){
			EmporiumClothYesNoPlayerprefs(21);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[21].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        commonEmporiumCloth(21);
		}
	}
	/// <summary>
	/// Cloth 22 uses index 22 and costs 6 paws.
	/// </summary>
	public void EmporiumClothBtn22 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth22") == 0){
			EmporiumClothYesNoPlayerprefs(22);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[22].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        commonEmporiumCloth(22);
		}
	}
	/// <summary>
	/// Cloth 23 uses index 23 and costs 6 paws.
	/// </summary>
	public void EmporiumClothBtn23 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth23") == 0){
			EmporiumClothYesNoPlayerprefs(23);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[23].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        commonEmporiumCloth(23);
		}
	}
	/// <summary>
	/// Cloth 24 uses index 24 and costs 6 paws.
	/// </summary>
	public void EmporiumClothBtn24 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth24") == 0){
			EmporiumClothYesNoPlayerprefs(24);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[24].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        commonEmporiumCloth(24);
		}
	}
	/// <summary>
	/// Cloth 25 uses index 25 and costs 6 paws.
	/// </summary>
	public void EmporiumClothBtn25 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth25") == 0){
			EmporiumClothYesNoPlayerprefs(25);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[25].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        commonEmporiumCloth(25);
		}
	}
	/// <summary>
	/// Cloth 26 uses index 26 and costs 6 paws.
	/// </summary>
	public void EmporiumClothBtn26 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth26") == 0){
			EmporiumClothYesNoPlayerprefs(26);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[26].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        commonEmporiumCloth(26);
		}
	}
	/// <summary>
	/// Cloth 27 uses index 27 and costs 6 paws.
	/// </summary>
	public void EmporiumClothBtn27 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth27") == 0){
			EmporiumClothYesNoPlayerprefs(27);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[27].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        commonEmporiumCloth(27);
		}
	}
	/// <summary>
	/// Cloth 28 uses index 28 and costs 6 paws.
	/// </summary>
	public void EmporiumClothBtn28 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth28") == 0){
			EmporiumClothYesNoPlayerprefs(28);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[28].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        commonEmporiumCloth(28);
		}
	}
	/// <summary>
	/// Cloth 29 uses index 29 and costs 6 paws.
	/// </summary>
	public void EmporiumClothBtn29 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth29") == 0){
			EmporiumClothYesNoPlayerprefs(29);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[29].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        commonEmporiumCloth(29);
		}
	}
	/// <summary>
	/// Cloth 30 uses index 30 and costs 6 paws.
	/// </summary>
	public void EmporiumClothBtn30 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth30") == 0){
			EmporiumClothYesNoPlayerprefs(30);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			pugEmporiumClothShop[30].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        commonEmporiumCloth(30);
		}
	}
	/// <summary>
	/// Cloth 31 is the last cloth handler. It uses index 31 and costs 6 paws.
	/// </summary>
	public void EmporiumClothBtn31 ()
	{
		if(PlayerPrefs.GetInt("ispurchasedCloth31") == 0){
			EmporiumClothYesNoPlayerprefs(31);
	        smallLabelShopsObjects[5].SetActive(true);
	        smallLabelShopLabels[5].text = "6";
	        smallLabelShopSprites[5].spriteName = "paw";
			for(int i = 0; i < pugEmporiumClothShop.Length;i++){ pugEmporiumClothShop[i].gameObject.SetActive(false); }
			// Index 31 is the highest cloth preview used here, so pugEmporiumClothShop needs at
			// least 32 entries.
			pugEmporiumClothShop[31].gameObject.SetActive(true);
	        PlayerPrefs.SetInt("clothTotalPaw", 6);
	        PlayerPrefs.SetInt("clothTotalCoin", 0);
		}else{
	        // As with every other cloth item, a bought cloth 31 goes only to the common helper,
	        // with no badge or total written here.
	        commonEmporiumCloth(31);
		}
	}
}
