/*
 * Closes the game's popups and opens the single-item inventory popup. Each close handler hides its
 * popup object and destroys the TweenScale component on it. The two pug popup closers then scan
 * numbered PlayerPrefs flags and pass each index whose flag equals 1 to a per-room reset routine.
 * The numbered inventory button handlers read an ownership flag per item and, only when it equals
 * 1, call the shared inventoryPopup builder. That builder hides the images of owned items, shows
 * the chosen one and copies its description into the label.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour {
	
	/// <summary>
	/// Hides the first-room pug popup, then walks the flags PugNo0 through PugNo99 in ascending
	/// order and calls commonPlayerPrefsPugsReset once for each index whose stored value is exactly
	/// 1. It reads no flag for a hidden pug and takes no parameter, so the same scan runs on every
	/// close.
	/// </summary>
	public void pugtalogPopupClose() {
		pugtalogPopUP.SetActive(false);
		// GetComponent returns only the first TweenScale on the object, so only that one is
		// removed. Unity carries out Destroy at the end of the current frame, not at once, so the
		// component still exists for the rest of this call.
		Destroy(pugtalogPopUP.GetComponent<TweenScale>( ));
		
		 // PlayerPrefs.GetInt returns 0 for a key that was never saved, so an unset pug is skipped
		 // just like one saved as 0. Any value other than 1, such as 2 or -1, is skipped too.
		 if (PlayerPrefs.GetInt("PugNo0") == 1)
		 {
			// Example: if PugNo0 and PugNo5 are both stored as 1, this runs with 0 first and with
			// 5 later, in index order. Any PlayerPrefs writes made by the reset are visible to the
			// checks further down in the same call.
			commonPlayerPrefsPugsReset(0);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo1") == 1)
		 {
			commonPlayerPrefsPugsReset(1);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo2") == 1)
		 {
			commonPlayerPrefsPugsReset(2);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo3") == 1)
		 {
			commonPlayerPrefsPugsReset(3);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo4") == 1)
		 {
			commonPlayerPrefsPugsReset(4);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo5") == 1)
		 {
			commonPlayerPrefsPugsReset(5);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo6") == 1)
		 {
			commonPlayerPrefsPugsReset(6);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo7") == 1)
		 {
			commonPlayerPrefsPugsReset(7);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo8") == 1)
		 {
			commonPlayerPrefsPugsReset(8);
		 }
		 
		 // Each block repeats the same pattern, with the key suffix and the argument always equal.
		 // A block whose number and key disagree would reset the wrong pug without any error.
		 if (PlayerPrefs.GetInt("PugNo9") == 1)
		 {
			commonPlayerPrefsPugsReset(9);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo10") == 1)
		 {
			commonPlayerPrefsPugsReset(10);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo11") == 1)
		 {
			commonPlayerPrefsPugsReset(11);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo12") == 1)
		 {
			commonPlayerPrefsPugsReset(12);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo13") == 1)
		 {
			commonPlayerPrefsPugsReset(13);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo14") == 1)
		 {
			commonPlayerPrefsPugsReset(14);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo15") == 1)
		 {
			commonPlayerPrefsPugsReset(15);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo16") == 1)
		 {
			commonPlayerPrefsPugsReset(16);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo17") == 1)
		 {
			commonPlayerPrefsPugsReset(17);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo18") == 1)
		 {
			commonPlayerPrefsPugsReset(18);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo19") == 1)
		 {
			commonPlayerPrefsPugsReset(19);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo20") == 1)
		 {
			commonPlayerPrefsPugsReset(20);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo21") == 1)
		 {
			commonPlayerPrefsPugsReset(21);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo22") == 1)
		 {
			commonPlayerPrefsPugsReset(22);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo23") == 1)
		 {
			commonPlayerPrefsPugsReset(23);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo24") == 1)
		 {
			commonPlayerPrefsPugsReset(24);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo25") == 1)
		 {
			commonPlayerPrefsPugsReset(25);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo26") == 1)
		 {
			commonPlayerPrefsPugsReset(26);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo27") == 1)
		 {
			commonPlayerPrefsPugsReset(27);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo28") == 1)
		 {
			commonPlayerPrefsPugsReset(28);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo29") == 1)
		 {
			commonPlayerPrefsPugsReset(29);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo30") == 1)
		 {
			commonPlayerPrefsPugsReset(30);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo31") == 1)
		 {
			commonPlayerPrefsPugsReset(31);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo32") == 1)
		 {
			commonPlayerPrefsPugsReset(32);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo33") == 1)
		 {
			commonPlayerPrefsPugsReset(33);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo34") == 1)
		 {
			commonPlayerPrefsPugsReset(34);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo35") == 1)
		 {
			commonPlayerPrefsPugsReset(35);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo36") == 1)
		 {
			commonPlayerPrefsPugsReset(36);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo37") == 1)
		 {
			commonPlayerPrefsPugsReset(37);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo38") == 1)
		 {
			commonPlayerPrefsPugsReset(38);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo39") == 1)
		 {
			commonPlayerPrefsPugsReset(39);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo40") == 1)
		 {
			commonPlayerPrefsPugsReset(40);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo41") == 1)
		 {
			commonPlayerPrefsPugsReset(41);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo42") == 1)
		 {
			commonPlayerPrefsPugsReset(42);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo43") == 1)
		 {
			commonPlayerPrefsPugsReset(43);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo44") == 1)
		 {
			commonPlayerPrefsPugsReset(44);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo45") == 1)
		 {
			commonPlayerPrefsPugsReset(45);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo46") == 1)
		 {
			commonPlayerPrefsPugsReset(46);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo47") == 1)
		 {
			commonPlayerPrefsPugsReset(47);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo48") == 1)
		 {
			commonPlayerPrefsPugsReset(48);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo49") == 1)
		 {
			commonPlayerPrefsPugsReset(49);
		 }
		 
		 // The blocks are independent, so one reset does not stop later indices from being checked
		 // or reset.
		 if (PlayerPrefs.GetInt("PugNo50") == 1)
		 {
			commonPlayerPrefsPugsReset(50);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo51") == 1)
		 {
			commonPlayerPrefsPugsReset(51);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo52") == 1)
		 {
			commonPlayerPrefsPugsReset(52);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo53") == 1)
		 {
			commonPlayerPrefsPugsReset(53);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo54") == 1)
		 {
			commonPlayerPrefsPugsReset(54);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo55") == 1)
		 {
			commonPlayerPrefsPugsReset(55);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo56") == 1)
		 {
			commonPlayerPrefsPugsReset(56);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo57") == 1)
		 {
			commonPlayerPrefsPugsReset(57);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo58") == 1)
		 {
			commonPlayerPrefsPugsReset(58);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo59") == 1)
		 {
			commonPlayerPrefsPugsReset(59);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo60") == 1)
		 {
			commonPlayerPrefsPugsReset(60);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo61") == 1)
		 {
			commonPlayerPrefsPugsReset(61);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo62") == 1)
		 {
			commonPlayerPrefsPugsReset(62);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo63") == 1)
		 {
			commonPlayerPrefsPugsReset(63);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo64") == 1)
		 {
			commonPlayerPrefsPugsReset(64);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo65") == 1)
		 {
			commonPlayerPrefsPugsReset(65);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo66") == 1)
		 {
			commonPlayerPrefsPugsReset(66);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo67") == 1)
		 {
			commonPlayerPrefsPugsReset(67);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo68") == 1)
		 {
			commonPlayerPrefsPugsReset(68);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo69") == 1)
		 {
			commonPlayerPrefsPugsReset(69);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo70") == 1)
		 {
			commonPlayerPrefsPugsReset(70);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo71") == 1)
		 {
			commonPlayerPrefsPugsReset(71);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo72") == 1)
		 {
			commonPlayerPrefsPugsReset(72);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo73") == 1)
		 {
			commonPlayerPrefsPugsReset(73);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo74") == 1)
		 {
			commonPlayerPrefsPugsReset(74);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo75") == 1)
		 {
			commonPlayerPrefsPugsReset(75);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo76") == 1)
		 {
			commonPlayerPrefsPugsReset(76);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo77") == 1)
		 {
			commonPlayerPrefsPugsReset(77);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo78") == 1)
		 {
			commonPlayerPrefsPugsReset(78);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo79") == 1)
		 {
			commonPlayerPrefsPugsReset(79);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo80") == 1)
		 {
			commonPlayerPrefsPugsReset(80);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo81") == 1)
		 {
			commonPlayerPrefsPugsReset(81);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo82") == 1)
		 {
			commonPlayerPrefsPugsReset(82);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo83") == 1)
		 {
			commonPlayerPrefsPugsReset(83);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo84") == 1)
		 {
			commonPlayerPrefsPugsReset(84);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo85") == 1)
		 {
			commonPlayerPrefsPugsReset(85);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo86") == 1)
		 {
			commonPlayerPrefsPugsReset(86);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo87") == 1)
		 {
			commonPlayerPrefsPugsReset(87);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo88") == 1)
		 {
			commonPlayerPrefsPugsReset(88);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo89") == 1)
		 {
			commonPlayerPrefsPugsReset(89);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo90") == 1)
		 {
			commonPlayerPrefsPugsReset(90);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo91") == 1)
		 {
			commonPlayerPrefsPugsReset(91);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo92") == 1)
		 {
			commonPlayerPrefsPugsReset(92);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo93") == 1)
		 {
			commonPlayerPrefsPugsReset(93);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo94") == 1)
		 {
			commonPlayerPrefsPugsReset(94);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo95") == 1)
		 {
			commonPlayerPrefsPugsReset(95);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo96") == 1)
		 {
			commonPlayerPrefsPugsReset(96);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo97") == 1)
		 {
			commonPlayerPrefsPugsReset(97);
		 }
		 
		 if (PlayerPrefs.GetInt("PugNo98") == 1)
		 {
			commonPlayerPrefsPugsReset(98);
		 }
		 
		 // Index 99 is the highest checked. A flag such as PugNo100 is never read here, so adding
		 // pugs past 99 needs another block of the same form.
		 if (PlayerPrefs.GetInt("PugNo99") == 1)
		 {
			commonPlayerPrefsPugsReset(99);
		 }
		 
	}
	
	/// <summary>
	/// Same scan as the first-room closer, but for the second-room popup. It covers the flags
	/// PugNo2ndRoom0 through PugNo2ndRoom40, 41 indices in all, and calls
	/// commonPlayerPrefsPugsResetRoom2 for each index whose flag is exactly 1.
	/// </summary>
	public void pugtalogPopupRoom2Close() {
		pugtalogPopUPRoom2.SetActive(false);
		// Only the first TweenScale found on the second-room popup is destroyed, and the removal
		// takes effect at the end of the frame.
		Destroy(pugtalogPopUPRoom2.GetComponent<TweenScale>( ));
		
		// An unsaved key reads as 0 and is skipped. Example: PugNo2ndRoom3 set to 1 leads to
		// commonPlayerPrefsPugsResetRoom2(3).
		if (PlayerPrefs.GetInt("PugNo2ndRoom0") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(0);
		}
			
		if (PlayerPrefs.GetInt("PugNo2ndRoom1") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(1);
		}
		
		if (PlayerPrefs.GetInt("PugNo2ndRoom2") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(2);
		}
		
		if (PlayerPrefs.GetInt("PugNo2ndRoom3") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(3);
		}

		if (PlayerPrefs.GetInt("PugNo2ndRoom4") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(4);
		}
		
		if (PlayerPrefs.GetInt("PugNo2ndRoom5") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(5);
		}
		
		if (PlayerPrefs.GetInt("PugNo2ndRoom6") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(6);
		}

		if (PlayerPrefs.GetInt("PugNo2ndRoom7") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(7);
		}
		
		if (PlayerPrefs.GetInt("PugNo2ndRoom8") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(8);
		}
		
		if (PlayerPrefs.GetInt("PugNo2ndRoom9") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(9);
		}

		if (PlayerPrefs.GetInt("PugNo2ndRoom10") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(10);
		}
		
		if (PlayerPrefs.GetInt("PugNo2ndRoom11") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(11);
		}
		
		if (PlayerPrefs.GetInt("PugNo2ndRoom12") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(12);
		}

		if (PlayerPrefs.GetInt("PugNo2ndRoom13") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(13);
		}
		
		if (PlayerPrefs.GetInt("PugNo2ndRoom14") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(14);
		}
		
		if (PlayerPrefs.GetInt("PugNo2ndRoom15") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(15);
		}

		if (PlayerPrefs.GetInt("PugNo2ndRoom16") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(16);
		}
		
		if (PlayerPrefs.GetInt("PugNo2ndRoom17") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(17);
		}
		
		if (PlayerPrefs.GetInt("PugNo2ndRoom18") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(18);
		}

		if (PlayerPrefs.GetInt("PugNo2ndRoom19") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(19);
		}
		
		// The key prefix PugNo2ndRoom keeps these flags separate from the first room's PugNo keys.
		// PugNo20 and PugNo2ndRoom20 are different entries and are checked by different closers.
		if (PlayerPrefs.GetInt("PugNo2ndRoom20") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(20);
		}
		
		if (PlayerPrefs.GetInt("PugNo2ndRoom21") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(21);
		}

		if (PlayerPrefs.GetInt("PugNo2ndRoom22") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(22);
		}
		
		if (PlayerPrefs.GetInt("PugNo2ndRoom23") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(23);
		}
		
		if (PlayerPrefs.GetInt("PugNo2ndRoom24") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(24);
		}

		if (PlayerPrefs.GetInt("PugNo2ndRoom25") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(25);
		}
		
		if (PlayerPrefs.GetInt("PugNo2ndRoom26") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(26);
		}
		
		if (PlayerPrefs.GetInt("PugNo2ndRoom27") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(27);
		}

		if (PlayerPrefs.GetInt("PugNo2ndRoom28") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(28);
		}
		
		if (PlayerPrefs.GetInt("PugNo2ndRoom29") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(29);
		}
		
		if (PlayerPrefs.GetInt("PugNo2ndRoom30") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(30);
		}

		if (PlayerPrefs.GetInt("PugNo2ndRoom31") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(31);
		}
		
		if (PlayerPrefs.GetInt("PugNo2ndRoom32") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(32);
		}
		
		if (PlayerPrefs.GetInt("PugNo2ndRoom33") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(33);
		}

		if (PlayerPrefs.GetInt("PugNo2ndRoom34") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(34);
		}
		
		if (PlayerPrefs.GetInt("PugNo2ndRoom35") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(35);
		}
		
		if (PlayerPrefs.GetInt("PugNo2ndRoom36") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(36);
		}

		if (PlayerPrefs.GetInt("PugNo2ndRoom37") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(37);
		}
		
		if (PlayerPrefs.GetInt("PugNo2ndRoom38") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(38);
		}
		
		if (PlayerPrefs.GetInt("PugNo2ndRoom39") == 1)
		{
			commonPlayerPrefsPugsResetRoom2(39);
		}
		
		if (PlayerPrefs.GetInt("PugNo2ndRoom40") == 1)
		{
			// Index 40 is the last one checked for the second room. Higher-numbered second-room
			// flags would be ignored by this closer.
			commonPlayerPrefsPugsResetRoom2(40);
		}
		
	}
	
	/// <summary>
	/// Hides the shared popup and removes its TweenScale. Unlike the pug closers, it reads no
	/// PlayerPrefs and resets nothing.
	/// </summary>
	public void popUpClose() {
		commonPopup.SetActive(false);
		Destroy(commonPopup.GetComponent<TweenScale>( ));
	}
	
	/// <summary>
	/// Hides the inventory popup that commonInventoryPopup opens, and removes the TweenScale
	/// attached to it. The images and label text set by commonInventoryPopup are left as they were
	/// until the next opening.
	/// </summary>
	public void inventoryPopupClose() {
		inventoryPopUp.SetActive(false);
		Destroy(inventoryPopUp.GetComponent<TweenScale>( ));
	}
	
	/// <summary>
	/// Closes the second-room inventory popup the same way. No builder or button handler for that
	/// popup appears here.
	/// </summary>
	public void inventoryPopupRoom2Close() {
		inventoryPopUpRoom2.SetActive(false);
		Destroy(inventoryPopUpRoom2.GetComponent<TweenScale>( ));
	}

	/// <summary>
	/// Builds and shows the inventory popup for item index value. It activates the popup and starts
	/// its scale tween, hides the image of every owned item, then shows only the image for value
	/// and copies its description. Callers pass only an index whose ownership flag is 1, and value
	/// must be a valid index into both inGameMouthPopUpItems and inventoryDesp, or an index
	/// exception is thrown.
	/// </summary>
	void commonInventoryPopup(int value) {
		inventoryPopUp.SetActive(true);
		// Passes two vectors to StoreTweenScale: a uniform 1.1 scale and a uniform 1.0 scale. This
		// runs on every opening, after the close handlers have destroyed the previous TweenScale.
		StoreTweenScale(inventoryPopUp, new Vector3(1.1f, 1.1f, 1.1f), new Vector3(1f, 1f, 1f));
		
		// The loop bound comes from inGameItems, but the loop indexes inGameMouthPopUpItems. That
		// array must hold at least inGameItems.Length entries, or an owned item near the end
		// throws.
		for(int i = 0; i < inGameItems.Length; i++) {
			// Only owned items, those flagged exactly 1, are hidden. Images of unowned items keep
			// whatever active state they already had.
			if (PlayerPrefs.GetInt("inGameItems" + i) == 1) {
				inGameMouthPopUpItems[i].SetActive(false);
			}
		}

		// This must run after the loop. The chosen item is owned, so the loop has just hidden it,
		// and putting this line first would leave it hidden. Example: with items 2 and 7 owned and
		// value 7, the loop hides 2 and 7 and this line shows 7 again.
		inGameMouthPopUpItems[value].SetActive(true);
		// The description comes from inventoryDesp at the same index, so that array must line up
		// with the item images one to one.
		inventoryPopUpLabel.text = inventoryDesp[value];
	}
	
	/// <summary>
	/// Button handler for item 0. Clicking an item whose inGameItems flag is not exactly 1,
	/// including one never saved, does nothing, and the popup stays closed.
	/// </summary>
	public void inventoryBtnclick0() {
		 if (PlayerPrefs.GetInt("inGameItems0") == 1)
		 {
		 	commonInventoryPopup(0);
		 }
	}

	/// <summary>
	/// Each numbered handler follows the same form. The digit in the method name, in the
	/// PlayerPrefs key and in the argument must match, or the click checks one item and shows
	/// another.
	/// </summary>
	public void inventoryBtnclick1() {
		 if (PlayerPrefs.GetInt("inGameItems1") == 1)
		 {
		 	commonInventoryPopup(1);
		 }
	}
	
	public void inventoryBtnclick2() {
		 if (PlayerPrefs.GetInt("inGameItems2") == 1)
		 {
		 	commonInventoryPopup(2);
		 }
	}
	
	public void inventoryBtnclick3() {
		 if (PlayerPrefs.GetInt("inGameItems3") == 1)
		 {
		 	commonInventoryPopup(3);
		 }
	}
	
	public void inventoryBtnclick4() {
		 if (PlayerPrefs.GetInt("inGameItems4") == 1)
		 {
		 	commonInventoryPopup(4);
		 }
	}
	
	public void inventoryBtnclick5() {
		 if (PlayerPrefs.GetInt("inGameItems5") == 1)
		 {
		 	commonInventoryPopup(5);
		 }
	}
	
	public void inventoryBtnclick6() {
		 if (PlayerPrefs.GetInt("inGameItems6") == 1)
		 {
		 	commonInventoryPopup(6);
		 }
	}

	public void inventoryBtnclick7() {
		 if (PlayerPrefs.GetInt("inGameItems7") == 1)
		 {
		 	commonInventoryPopup(7);
		 }
	}
	
	public void inventoryBtnclick8() {
		 if (PlayerPrefs.GetInt("inGameItems8") == 1)
		 {
		 	commonInventoryPopup(8);
		 }
	}
	
	public void inventoryBtnclick9() {
		 if (PlayerPrefs.GetInt("inGameItems9") == 1)
		 {
		 	commonInventoryPopup(9);
		 }
	}
	
	/// <summary>
	/// Item 10 uses key inGameItems10, the same key form that the loop in commonInventoryPopup
	/// builds as "inGameItems" + i.
	/// </summary>
	public void inventoryBtnclick10() {
		 if (PlayerPrefs.GetInt("inGameItems10") == 1)
		 {
		 	commonInventoryPopup(10);
		 }
	}
	
	public void inventoryBtnclick11() {
		 if (PlayerPrefs.GetInt("inGameItems11") == 1)
		 {
		 	commonInventoryPopup(11);
		 }
	}
	
	public void inventoryBtnclick12() {
		 if (PlayerPrefs.GetInt("inGameItems12") == 1)
		 {
		 	commonInventoryPopup(12);
		 }
	}
	
	public void inventoryBtnclick13() {
		 if (PlayerPrefs.GetInt("inGameItems13") == 1)
		 {
		 	commonInventoryPopup(13);
		 }
	}
	
	public void inventoryBtnclick14() {
		 if (PlayerPrefs.GetInt("inGameItems14") == 1)
		 {
		 	commonInventoryPopup(14);
		 }
	}
	
	public void inventoryBtnclick15() {
		 if (PlayerPrefs.GetInt("inGameItems15") == 1)
		 {
		 	commonInventoryPopup(15);
		 }
	}
	
	public void inventoryBtnclick16() {
		 if (PlayerPrefs.GetInt("inGameItems16") == 1)
		 {
		 	commonInventoryPopup(16);
		 }
	}
	
	public void inventoryBtnclick17() {
		 if (PlayerPrefs.GetInt("inGameItems17") == 1)
		 {
		 	commonInventoryPopup(17);
		 }
	}
	
	public void inventoryBtnclick18() {
		 if (PlayerPrefs.GetInt("inGameItems18") == 1)
		 {
		 	commonInventoryPopup(18);
		 }
	}
	
	public void inventoryBtnclick19() {
		 if (PlayerPrefs.GetInt("inGameItems19") == 1)
		 {
		 	commonInventoryPopup(19);
		 }
	}
	
	/// <summary>
	/// Handler for item 20. Because commonInventoryPopup hides every owned image each time, opening
	/// item 20 after item 4 leaves only item 20's image showing.
	/// </summary>
	public void inventoryBtnclick20() {
		 if (PlayerPrefs.GetInt("inGameItems20") == 1)
		 {
		 	commonInventoryPopup(20);
		 }
	}
	
	public void inventoryBtnclick21() {
		 if (PlayerPrefs.GetInt("inGameItems21") == 1)
		 {
		 	commonInventoryPopup(21);
		 }
	}
	
	public void inventoryBtnclick22() {
		 if (PlayerPrefs.GetInt("inGameItems22") == 1)
		 {
		 	commonInventoryPopup(22);
		 }
	}
	
	public void inventoryBtnclick23() {
		 if (PlayerPrefs.GetInt("inGameItems23") == 1)
		 {
		 	commonInventoryPopup(23);
		 }
	}
	
	public void inventoryBtnclick24() {
		 if (PlayerPrefs.GetInt("inGameItems24") == 1)
		 {
		 	commonInventoryPopup(24);
		 }
	}
	
	public void inventoryBtnclick25() {
		 if (PlayerPrefs.GetInt("inGameItems25") == 1)
		 {
		 	commonInventoryPopup(25);
		 }
	}
	
	public void inventoryBtnclick26() {
		 if (PlayerPrefs.GetInt("inGameItems26") == 1)
		 {
		 	commonInventoryPopup(26);
		 }
	}
	
	public void inventoryBtnclick27() {
		 if (PlayerPrefs.GetInt("inGameItems27") == 1)
		 {
		 	commonInventoryPopup(27);
		 }
	}
	
	public void inventoryBtnclick28() {
		 if (PlayerPrefs.GetInt("inGameItems28") == 1)
		 {
		 	commonInventoryPopup(28);
		 }
	}
	
	public void inventoryBtnclick29() {
		 if (PlayerPrefs.GetInt("inGameItems29") == 1)
		 {
		 	commonInventoryPopup(29);
		 }
	}
	
	/// <summary>
	/// Handler for item 30. It relies on inGameMouthPopUpItems and inventoryDesp both having at
	/// least 31 entries.
	/// </summary>
	public void inventoryBtnclick30() {
		 if (PlayerPrefs.GetInt("inGameItems30") == 1)
		 {
		 	commonInventoryPopup(30);
		 }
	}
	
	public void inventoryBtnclick31() {
		 if (PlayerPrefs.GetInt("inGameItems31") == 1)
		 {
		 	commonInventoryPopup(31);
		 }
	}
	
	public void inventoryBtnclick32() {
		 if (PlayerPrefs.GetInt("inGameItems32") == 1)
		 {
		 	commonInventoryPopup(32);
		 }
	}
	
	public void inventoryBtnclick33() {
		 if (PlayerPrefs.GetInt("inGameItems33") == 1)
		 {
		 	commonInventoryPopup(33);
		 }
	}
	
	public void inventoryBtnclick34() {
		 if (PlayerPrefs.GetInt("inGameItems34") == 1)
		 {
		 	commonInventoryPopup(34);
		 }
	}
	
	public void inventoryBtnclick35() {
		 if (PlayerPrefs.GetInt("inGameItems35") == 1)
		 {
		 	commonInventoryPopup(35);
		 }
	}
	
	public void inventoryBtnclick36() {
		 if (PlayerPrefs.GetInt("inGameItems36") == 1)
		 {
		 	commonInventoryPopup(36);
		 }
	}
	
	public void inventoryBtnclick37() {
		 if (PlayerPrefs.GetInt("inGameItems37") == 1)
		 {
		 	commonInventoryPopup(37);
		 }
	}
	
	public void inventoryBtnclick38() {
		 if (PlayerPrefs.GetInt("inGameItems38") == 1)
		 {
		 	commonInventoryPopup(38);
		 }
	}
	
	public void inventoryBtnclick39() {
		 if (PlayerPrefs.GetInt("inGameItems39") == 1)
		 {
		 	commonInventoryPopup(39);
		 }
	}
	
	/// <summary>
	/// Handler for item 40. The handlers hold no state between clicks; every click reads
	/// PlayerPrefs again, so a flag changed elsewhere takes effect on the next click.
	/// </summary>
	public void inventoryBtnclick40() {
		 if (PlayerPrefs.GetInt("inGameItems40") == 1)
		 {
		 	commonInventoryPopup(40);
		 }
	}
	
	public void inventoryBtnclick41() {
		 if (PlayerPrefs.GetInt("inGameItems41") == 1)
		 {
		 	commonInventoryPopup(41);
		 }
	}
	
	public void inventoryBtnclick42() {
		 if (PlayerPrefs.GetInt("inGameItems42") == 1)
		 {
		 	commonInventoryPopup(42);
		 }
	}
	
	public void inventoryBtnclick43() {
		 if (PlayerPrefs.GetInt("inGameItems43") == 1)
		 {
		 	commonInventoryPopup(43);
		 }
	}
	
	public void inventoryBtnclick44() {
		 if (PlayerPrefs.GetInt("inGameItems44") == 1)
		 {
		 	commonInventoryPopup(44);
		 }
	}
	
	public void inventoryBtnclick45() {
		 if (PlayerPrefs.GetInt("inGameItems45") == 1)
		 {
		 	commonInventoryPopup(45);
		 }
	}
	
	public void inventoryBtnclick46() {
		 if (PlayerPrefs.GetInt("inGameItems46") == 1)
		 {
		 	commonInventoryPopup(46);
		 }
	}
	
	public void inventoryBtnclick47() {
		 if (PlayerPrefs.GetInt("inGameItems47") == 1)
		 {
		 	commonInventoryPopup(47);
		 }
	}
	
	public void inventoryBtnclick48() {
		 if (PlayerPrefs.GetInt("inGameItems48") == 1)
		 {
		 	commonInventoryPopup(48);
		 }
	}
	
	public void inventoryBtnclick49() {
		 if (PlayerPrefs.GetInt("inGameItems49") == 1)
		 {
		 	commonInventoryPopup(49);
		 }
	}
	
	/// <summary>
	/// Handler for item 50. Both arrays indexed in commonInventoryPopup need at least 51 entries
	/// for this handler to work.
	/// </summary>
	public void inventoryBtnclick50() {
		 if (PlayerPrefs.GetInt("inGameItems50") == 1)
		 {
		 	commonInventoryPopup(50);
		 }
	}
	
	/// <summary>
	/// Item 51 is the highest index with a button handler here. Items past 51 can still be hidden
	/// by the loop in commonInventoryPopup if owned, but no handler opens the popup for them.
	/// </summary>
	public void inventoryBtnclick51() {
		 if (PlayerPrefs.GetInt("inGameItems51") == 1)
		 {
		 	commonInventoryPopup(51);
		 }
	}
}
