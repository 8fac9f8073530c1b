/*
 * Opens the shop panel with its cap category selected, zeroes the shop's saved totals and per-item
 * flags, and lays out one button per unowned cap in a grid. A second entry point spends paws to
 * adopt a random pug from a pool saved in PlayerPrefs. Both methods branch on whether room1 or
 * room2 is active, and the two room checks are separate if statements, so with both rooms active
 * both branches run. State is shared through PlayerPrefs keys (paws, ownership and purchase flags,
 * comma-separated pools) and through fields of this partial class, such as the grid counters,
 * tempval and the gamePaws balance. The grid counters are zeroed once per emporiumClick call, so
 * the room2 cap pass continues the grid where the room1 pass stopped.
 */
using System;
using Prime31;
using System.Collections.Generic;
using UnityEngine;

public partial class GameManager : MonoBehaviour {

    //buttons

	public void emporiumClick()
	{
		// Shows the shop and its purchase panel, and hides the wear/remove panel and the menu,
		// before any content inside the shop is set up.
		emporium.SetActive (true);
        StorePurcahse.SetActive (true);
        wearRemovePurcahse.SetActive (false);
                menu.SetActive (false);
            // Destroy on a component removes only the TweenScale from the menu, at the end of the
            // frame, and leaves the menu object itself in place.
            Destroy(menu.GetComponent<TweenScale>());
        // StoreTweenScale is given the shop panel with the same pair of scales, 1.5 and 1.4, that
        // newPugGenerate passes for the store menu and the common popup.
        StoreTweenScale (emporium, new Vector3 (1.5f, 1.5f, 1.5f), new Vector3 (1.4f, 1.4f, 1.4f));
		// The cap category is the one opened by default, and the other five category shops are
		// hidden so only one list is visible.
		emporiumcapShop.SetActive (true);
		emporiumGlassShop.SetActive (false);
		emporiumMustachShop.SetActive (false);
		emporiumNecklaceShop.SetActive (false);
		emporiumTailsShop.SetActive (false);
		emporiumClothsShop.SetActive (false);
        // Element 0 is hidden and elements 1 to 5 are shown, which matches the cap shop being the
        // only one of the six category shops left active. The array must hold at least six
        // entries, or indexing throws IndexOutOfRangeException.
        inactiveEmporiumItemsShop [0].gameObject.SetActive (false);
        inactiveEmporiumItemsShop [1].gameObject.SetActive (true);
        inactiveEmporiumItemsShop [2].gameObject.SetActive (true);
        inactiveEmporiumItemsShop [3].gameObject.SetActive (true);
        inactiveEmporiumItemsShop [4].gameObject.SetActive (true);
        inactiveEmporiumItemsShop [5].gameObject.SetActive (true);
		// All six small labels start hidden each time the shop opens.
		smallLabelShopsObjects [0].SetActive (false);
		smallLabelShopsObjects [1].SetActive (false);
		smallLabelShopsObjects [2].SetActive (false);
		smallLabelShopsObjects [3].SetActive (false);
		smallLabelShopsObjects [4].SetActive (false);
		smallLabelShopsObjects [5].SetActive (false);
		// Running coin totals for the six categories are zeroed in PlayerPrefs on every open, so a
		// total never carries over from an earlier visit to the shop.
		PlayerPrefs.SetInt ("capTotalCoin", 0);
		PlayerPrefs.SetInt ("neckTotalCoin", 0);
		PlayerPrefs.SetInt ("mouthTotalCoin", 0);
		PlayerPrefs.SetInt ("eyesTotalCoin", 0);
		PlayerPrefs.SetInt ("tailTotalCoin", 0);
		PlayerPrefs.SetInt ("clothTotalCoin", 0);
        // Paw totals get the same reset. They are stored under keys separate from the coin totals,
        // so both sets need zeroing.
        PlayerPrefs.SetInt ( "capTotalPaw", 0 );
        PlayerPrefs.SetInt ( "neckTotalPaw", 0 );
        PlayerPrefs.SetInt ( "mouthTotalPaw", 0 );
        PlayerPrefs.SetInt ( "eyesTotalPaw", 0 );
        PlayerPrefs.SetInt ( "tailTotalPaw", 0 );
        PlayerPrefs.SetInt ( "clothTotalPaw", 0 );
		// Every entry in each of the six pug item arrays is hidden, so no item from an earlier
		// visit stays on screen. An empty array simply skips its loop.
		for (int i = 0; i < pugEmporiumCapShop.Length; i++) 
		{
			pugEmporiumCapShop [i].gameObject.SetActive (false);
		}
		for (int k = 0; k < pugEmporiumNeckShop.Length; k++) 
		{
			pugEmporiumNeckShop [k].gameObject.SetActive (false);
		}
		for (int j = 0; j < pugEmporiumMouthShop.Length; j++) 
		{
			pugEmporiumMouthShop [j].gameObject.SetActive (false);
		}
		for (int l = 0; l < pugEmporiumEyesShop.Length; l++) 
		{
			pugEmporiumEyesShop [l].gameObject.SetActive (false);
		}
		for (int m = 0; m < pugEmporiumTailShop.Length; m++) 
		{
			pugEmporiumTailShop [m].gameObject.SetActive (false);
		}
		for (int n = 0; n < pugEmporiumClothShop.Length; n++) 
		{
			pugEmporiumClothShop [n].gameObject.SetActive (false);
		}
		// The three grid counters are reset here, once, before both room passes. capXpos is the
		// column, capYpos is the row within that column, and CapXYpos is the number of buttons
		// placed so far. They are not reset between pug kinds or between rooms, so every pass adds
		// to the same grid.
		capXpos = capYpos = CapXYpos = 0;
        // The room1 pass runs only while room1 is active, and only for pug kinds whose pugClicked
        // flag is exactly 1. A kind with any other value adds nothing.
        if (room1.activeSelf) {
            for (int kind = 0; kind < pugtalogPugsSprite.Length; kind++) {
                // If several kinds have the flag set, the inner loop runs once for each of them,
                // and the counters keep rising across those runs.
                if (PlayerPrefs.GetInt ("pugClicked" + kind) == 1) {
                    // The loop bound comes from pugCap.Length, but the buttons are taken from
                    // emporiumcapsBtnShop, so that array needs at least as many entries as pugCap.
                    for (int i = 0; i < pugCap.Length; i++) {
                        // A value of 0 means the cap is not owned. GetInt also returns 0 for a key
                        // that was never set. An unowned cap has its button shown and placed, and
                        // an owned cap has its button hidden in the else branch.
                        if (PlayerPrefs.GetInt ("ispurchasedCaps" + i) == 0) {
                            emporiumcapsBtnShop [i].SetActive (true);
                            // Each button is placed using the counters before they advance: 100
                            // units right per column and 120 units down per row. For example, the
                            // first three buttons land at (0,0), (0,-120) and (0,-240), and the
                            // fourth starts column 1 at (100,0).
                            emporiumcapsBtnShop [i].transform.localPosition = new Vector3(100 * capXpos, -120 * capYpos , 0 );
                            // The row and the total advance first, and the chain below then works
                            // out the column for the next button from the new total.
                            capYpos++;
                            CapXYpos++;       
                            // The chain sets capXpos to CapXYpos divided by 3 (integer division)
                            // for totals 0 to 146, so each column holds three buttons. When the
                            // total lands exactly on 3, 6, 9 and so on, the row goes back to 0 for
                            // the new column. For example, after the third button CapXYpos is 3,
                            // so capXpos becomes 1 and capYpos becomes 0.
                            if ( CapXYpos >= 0 && CapXYpos <3)
                            {
                                capXpos = 0;
                            }
                            // Trace for totals 3 to 5: the fourth button goes to (100,0), and
                            // capYpos then counts 1 and 2 while capXpos stays 1. When the total
                            // reaches 6, the next block moves to column 2 and resets the row.
                            if ( CapXYpos >= 3 && CapXYpos <6)
                            {
                                capXpos = 1;  
                                if(CapXYpos == 3)
                                {
                                    capYpos = 0;
                                }
                            }
                            // Each later block repeats the same rule one column further on. It
                            // covers a range of three totals, sets the column to the lower bound
                            // divided by three, and resets the row only when the total equals that
                            // lower bound.
                            if ( CapXYpos >= 6 && CapXYpos <9)
                            {
                                capXpos = 2;
                                if(CapXYpos == 6)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 9 && CapXYpos <12)
                            {
                                capXpos = 3;
                                if(CapXYpos == 9)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 12 && CapXYpos <15)
                            {
                                capXpos = 4;
                                if(CapXYpos == 12)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 15 && CapXYpos <18)
                            {
                                capXpos = 5;
                                if(CapXYpos == 15)
                                {
                                    capYpos = 0;
                                }
                            }    
                            if ( CapXYpos >= 18 && CapXYpos <21)
                            {
                                capXpos = 6;
                                if(CapXYpos == 18)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 21 && CapXYpos <24)
                            {
                                capXpos = 7;
                                if(CapXYpos == 21)
                                {
                                    capYpos = 0;
                                }
                            }    
                            if ( CapXYpos >= 24 && CapXYpos <27)
                            {
                                capXpos = 8;
                                if(CapXYpos == 24)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 27 && CapXYpos <30)
                            {
                                capXpos = 9;
                                if(CapXYpos == 27)
                                {
                                    capYpos = 0;
                                }
                            }  
                            if ( CapXYpos >= 30 && CapXYpos <33)
                            {
                                capXpos = 10;
                                if(CapXYpos == 30)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 33 && CapXYpos <36)
                            {
                                capXpos = 11;
                                if(CapXYpos == 33)
                                {
                                    capYpos = 0;
                                }
                            }    
                            if ( CapXYpos >= 36 && CapXYpos <39)
                            {
                                capXpos = 12;
                                if(CapXYpos == 36)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 39 && CapXYpos <42)
                            {
                                capXpos = 13;
                                if(CapXYpos == 39)
                                {
                                    capYpos = 0;
                                }
                            }    
                            if ( CapXYpos >= 42 && CapXYpos <45)
                            {
                                capXpos = 14;
                                if(CapXYpos == 42)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 45 && CapXYpos <48)
                            {
                                capXpos = 15;
                                if(CapXYpos == 45)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 48 && CapXYpos <51)
                            {
                                capXpos = 16;
                                if(CapXYpos == 48)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 51 && CapXYpos <54)
                            {
                                capXpos = 17;
                                if(CapXYpos == 51)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 54 && CapXYpos <57)
                            {
                                capXpos = 18;
                                if(CapXYpos == 54)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 57 && CapXYpos <60)
                            {
                                capXpos = 19;
                                if(CapXYpos == 57)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 60 && CapXYpos <63)
                            {
                                capXpos = 20;
                                if(CapXYpos == 60)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 63 && CapXYpos <66)
                            {
                                capXpos = 21;
                                if(CapXYpos == 63)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 66 && CapXYpos <69)
                            {
                                capXpos = 22;
                                if(CapXYpos == 66)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 69 && CapXYpos <72)
                            {
                                capXpos = 23;
                                if(CapXYpos == 69)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 72 && CapXYpos <75)
                            {
                                capXpos = 24;
                                if(CapXYpos == 72)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 75 && CapXYpos <78)
                            {
                                capXpos = 25;
                                if(CapXYpos == 75)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 78 && CapXYpos <81)
                            {
                                capXpos = 26;
                                if(CapXYpos == 78)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 81 && CapXYpos <84)
                            {
                                capXpos = 27;
                                if(CapXYpos == 81)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 84 && CapXYpos <87)
                            {
                                capXpos = 28;
                                if(CapXYpos == 84)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 87 && CapXYpos <90)
                            {
                                capXpos = 29;
                                if(CapXYpos == 87)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 90 && CapXYpos <93)
                            {
                                capXpos = 30;
                                if(CapXYpos == 90)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 93 && CapXYpos <96)
                            {
                                capXpos = 31;
                                if(CapXYpos == 93)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 96 && CapXYpos <99)
                            {
                                capXpos = 32;
                                if(CapXYpos == 96)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 99 && CapXYpos <102)
                            {
                                capXpos = 33;
                                if(CapXYpos == 99)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 102 && CapXYpos <105)
                            {
                                capXpos = 34;
                                if(CapXYpos == 102)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 105 && CapXYpos <108)
                            {
                                capXpos = 35;
                                if(CapXYpos == 105)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 108 && CapXYpos <111)
                            {
                                capXpos = 36;
                                if(CapXYpos == 108)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 111 && CapXYpos <114)
                            {
                                capXpos = 37;
                                if(CapXYpos == 111)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 114 && CapXYpos <117)
                            {
                                capXpos = 38;
                                if(CapXYpos == 114)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 117 && CapXYpos <120)
                            {
                                capXpos = 39;
                                if(CapXYpos == 117)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 120 && CapXYpos <123)
                            {
                                capXpos = 40;
                                if(CapXYpos == 120)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 123 && CapXYpos <126)
                            {
                                capXpos = 41;
                                if(CapXYpos == 123)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 126 && CapXYpos <129)
                            {
                                capXpos = 42;
                                if(CapXYpos == 126)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 129 && CapXYpos <132)
                            {
                                capXpos = 43;
                                if(CapXYpos == 129)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 132 && CapXYpos <135)
                            {
                                capXpos = 44;
                                if(CapXYpos == 132)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 135 && CapXYpos <138)
                            {
                                capXpos = 45;
                                if(CapXYpos == 135)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 138 && CapXYpos <141)
                            {
                                capXpos = 46;
                                if(CapXYpos == 138)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 141 && CapXYpos <144)
                            {
                                capXpos = 47;
                                if(CapXYpos == 141)
                                {
                                    capYpos = 0;
                                }
                            }
                            // The last block covers totals 144 to 146, which is column 48, the
                            // 49th column. For totals of 147 or more no block matches, so capXpos
                            // stays 48, capYpos is never reset, and each further button goes 120
                            // units lower in that column.
                            if ( CapXYpos >= 144 && CapXYpos <147)
                            {
                                capXpos = 48;
                                if(CapXYpos == 144)
                                {
                                    capYpos = 0;
                                }
                            }
                        }
                        else
                        {
                            // An owned cap's button is hidden and takes no grid slot, because the
                            // counters advance only in the branch above.
                            emporiumcapsBtnShop [i].SetActive (false);  
                        }
                    }
                } 
            }
        }
        // The room2 pass uses the same grid rule, driven by pugClicked2ndRoom flags and bounded by
        // pugCapRoom2.Length. It still writes to emporiumcapsBtnShop and reads the shared
        // ispurchasedCaps keys, so both rooms share one set of cap buttons and one set of purchase
        // flags.
        if(room2.activeSelf) { 
            for (int kind = 0; kind < pugtalogPugsSpriteRoom2.Length; kind++) {
                // The counters continue from wherever the room1 pass left them, because they are
                // reset only once, before both passes.
                if (PlayerPrefs.GetInt ("pugClicked2ndRoom" + kind) == 1) {
                    // Here emporiumcapsBtnShop needs at least pugCapRoom2.Length entries.
                    for (int i = 0; i < pugCapRoom2.Length; i++) {
                        if(PlayerPrefs.GetInt("ispurchasedCaps" + i) == 0) {          
                            emporiumcapsBtnShop [i].SetActive (true);
                            // Placement is the same as in room1: 100 units per column and -120 per
                            // row, taken from the counters' current values.
                            emporiumcapsBtnShop [i].transform.localPosition = new Vector3(100 * capXpos, -120 * capYpos , 0 );
                            capYpos++;
                            CapXYpos++;       
                            // This is the same column chain as the room1 pass. A change to the
                            // layout rule has to be made in both copies, or the two rooms will lay
                            // out caps differently.
                            if ( CapXYpos >= 0 && CapXYpos <3)
                            {
                                capXpos = 0;
                            }
                            if ( CapXYpos >= 3 && CapXYpos <6)
                            {
                                capXpos = 1;  
                                if(CapXYpos == 3)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 6 && CapXYpos <9)
                            {
                                capXpos = 2;
                                if(CapXYpos == 6)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 9 && CapXYpos <12)
                            {
                                capXpos = 3;
                                if(CapXYpos == 9)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 12 && CapXYpos <15)
                            {
                                capXpos = 4;
                                if(CapXYpos == 12)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 15 && CapXYpos <18)
                            {
                                capXpos = 5;
                                if(CapXYpos == 15)
                                {
                                    capYpos = 0;
                                }
                            }    
                            if ( CapXYpos >= 18 && CapXYpos <21)
                            {
                                capXpos = 6;
                                if(CapXYpos == 18)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 21 && CapXYpos <24)
                            {
                                capXpos = 7;
                                if(CapXYpos == 21)
                                {
                                    capYpos = 0;
                                }
                            }    
                            if ( CapXYpos >= 24 && CapXYpos <27)
                            {
                                capXpos = 8;
                                if(CapXYpos == 24)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 27 && CapXYpos <30)
                            {
                                capXpos = 9;
                                if(CapXYpos == 27)
                                {
                                    capYpos = 0;
                                }
                            }  
                            if ( CapXYpos >= 30 && CapXYpos <33)
                            {
                                capXpos = 10;
                                if(CapXYpos == 30)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 33 && CapXYpos <36)
                            {
                                capXpos = 11;
                                if(CapXYpos == 33)
                                {
                                    capYpos = 0;
                                }
                            }    
                            if ( CapXYpos >= 36 && CapXYpos <39)
                            {
                                capXpos = 12;
                                if(CapXYpos == 36)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 39 && CapXYpos <42)
                            {
                                capXpos = 13;
                                if(CapXYpos == 39)
                                {
                                    capYpos = 0;
                                }
                            }    
                            if ( CapXYpos >= 42 && CapXYpos <45)
                            {
                                capXpos = 14;
                                if(CapXYpos == 42)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 45 && CapXYpos <48)
                            {
                                capXpos = 15;
                                if(CapXYpos == 45)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 48 && CapXYpos <51)
                            {
                                capXpos = 16;
                                if(CapXYpos == 48)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 51 && CapXYpos <54)
                            {
                                capXpos = 17;
                                if(CapXYpos == 51)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 54 && CapXYpos <57)
                            {
                                capXpos = 18;
                                if(CapXYpos == 54)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 57 && CapXYpos <60)
                            {
                                capXpos = 19;
                                if(CapXYpos == 57)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 60 && CapXYpos <63)
                            {
                                capXpos = 20;
                                if(CapXYpos == 60)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 63 && CapXYpos <66)
                            {
                                capXpos = 21;
                                if(CapXYpos == 63)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 66 && CapXYpos <69)
                            {
                                capXpos = 22;
                                if(CapXYpos == 66)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 69 && CapXYpos <72)
                            {
                                capXpos = 23;
                                if(CapXYpos == 69)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 72 && CapXYpos <75)
                            {
                                capXpos = 24;
                                if(CapXYpos == 72)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 75 && CapXYpos <78)
                            {
                                capXpos = 25;
                                if(CapXYpos == 75)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 78 && CapXYpos <81)
                            {
                                capXpos = 26;
                                if(CapXYpos == 78)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 81 && CapXYpos <84)
                            {
                                capXpos = 27;
                                if(CapXYpos == 81)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 84 && CapXYpos <87)
                            {
                                capXpos = 28;
                                if(CapXYpos == 84)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 87 && CapXYpos <90)
                            {
                                capXpos = 29;
                                if(CapXYpos == 87)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 90 && CapXYpos <93)
                            {
                                capXpos = 30;
                                if(CapXYpos == 90)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 93 && CapXYpos <96)
                            {
                                capXpos = 31;
                                if(CapXYpos == 93)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 96 && CapXYpos <99)
                            {
                                capXpos = 32;
                                if(CapXYpos == 96)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 99 && CapXYpos <102)
                            {
                                capXpos = 33;
                                if(CapXYpos == 99)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 102 && CapXYpos <105)
                            {
                                capXpos = 34;
                                if(CapXYpos == 102)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 105 && CapXYpos <108)
                            {
                                capXpos = 35;
                                if(CapXYpos == 105)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 108 && CapXYpos <111)
                            {
                                capXpos = 36;
                                if(CapXYpos == 108)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 111 && CapXYpos <114)
                            {
                                capXpos = 37;
                                if(CapXYpos == 111)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 114 && CapXYpos <117)
                            {
                                capXpos = 38;
                                if(CapXYpos == 114)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 117 && CapXYpos <120)
                            {
                                capXpos = 39;
                                if(CapXYpos == 117)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 120 && CapXYpos <123)
                            {
                                capXpos = 40;
                                if(CapXYpos == 120)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 123 && CapXYpos <126)
                            {
                                capXpos = 41;
                                if(CapXYpos == 123)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 126 && CapXYpos <129)
                            {
                                capXpos = 42;
                                if(CapXYpos == 126)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 129 && CapXYpos <132)
                            {
                                capXpos = 43;
                                if(CapXYpos == 129)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 132 && CapXYpos <135)
                            {
                                capXpos = 44;
                                if(CapXYpos == 132)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 135 && CapXYpos <138)
                            {
                                capXpos = 45;
                                if(CapXYpos == 135)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 138 && CapXYpos <141)
                            {
                                capXpos = 46;
                                if(CapXYpos == 138)
                                {
                                    capYpos = 0;
                                }
                            }
                            if ( CapXYpos >= 141 && CapXYpos <144)
                            {
                                capXpos = 47;
                                if(CapXYpos == 141)
                                {
                                    capYpos = 0;
                                }
                            }
                            // The last block covers totals 144 to 146. Beyond that the column
                            // stays 48 and the rows keep growing, exactly as in the room1 pass.
                            if ( CapXYpos >= 144 && CapXYpos <147)
                            {
                                capXpos = 48;
                                if(CapXYpos == 144)
                                {
                                    capYpos = 0;
                                }
                            }
                        }
                        else
                        {
                            // As in room1, an owned cap is hidden without using a grid slot.
                            emporiumcapsBtnShop [i].SetActive (false);  
                        }
                    }
                } 
            }
        }
        // The per-item YesNo and btn flags are zeroed for every index of each category array, so
        // selection state saved under those keys starts fresh on every open. The loop bounds are
        // the item array lengths, so keys with higher indices are left as they are.
        for (int i = 0; i < pugEmporiumClothShop.Length; i++) 
		{
            PlayerPrefs.SetInt ("ClothYesNo"+i, 0);
            PlayerPrefs.SetInt ("Clothbtn"+i, 0);
		}
		for (int i = 0; i < pugEmporiumTailShop.Length; i++) 
		{
            PlayerPrefs.SetInt ("TailYesNo"+i, 0);
            PlayerPrefs.SetInt ("Tailbtn"+i, 0);
		}
		for (int i = 0; i < pugEmporiumEyesShop.Length; i++) 
		{
            PlayerPrefs.SetInt ("EyesYesNo"+i, 0);
            PlayerPrefs.SetInt ("Eyesbtn"+i, 0);
		}
		for (int i = 0; i < pugEmporiumMouthShop.Length; i++) 
		{
            PlayerPrefs.SetInt ("MouthYesNo"+i, 0);
            PlayerPrefs.SetInt ("Mouthbtn"+i, 0);
		}
		for (int i = 0; i < pugEmporiumNeckShop.Length; i++) 
		{
            PlayerPrefs.SetInt ("NeckYesNo"+i, 0);
            PlayerPrefs.SetInt ("Neckbtn"+i, 0);
		}
		// The cap keys use the prefixes CapsYesNo and Capsbtn, so any code that reads them must
		// use this same spelling.
		for (int i = 0; i < pugEmporiumCapShop.Length; i++) 
		{
            PlayerPrefs.SetInt ("CapsYesNo"+i, 0);
            PlayerPrefs.SetInt ("Capsbtn"+i, 0);
		}

		// Once the shop is set up, the banner ad is removed through Prime31's AdMob wrapper.
		AdMob.destroyBanner ();
	}
    #region pugs Generate in End of Day3

/// <summary>
/// Spends paws to unlock one random pug from the active room's saved pool: 5 paws in room1 and 6 in
/// room2. The pool is a comma-separated list of integers in PlayerPrefs. The chosen value is marked
/// owned and removed, and the shorter list is written back. If the room's pug is out, a popup is
/// shown instead, and if paws are short, the store menu opens.
/// </summary>
public void newPugGenerate()
{
    // This is the room1 branch. The room2 check further down is a separate if, not an else.
    if (room1.activeSelf == true) 
    {
        // A mainpugsendout value of 0 lets adoption go ahead, and any other value leads to the
        // popup in the else branch.
        if (PlayerPrefs.GetInt ("mainpugsendout") == 0) {
            // At least 5 paws are needed. With 4 or fewer, the store menu is shown and nothing is
            // spent.
            if (PlayerPrefs.GetInt ("gamePaws") >= 5) {
                menu.SetActive (false);
                Destroy (menu.GetComponent<TweenScale> ());
                // The pool string is read and myStoreObj is rebuilt from it. Clearing the list
                // first stops values from an earlier call from being counted twice.
                numberofpugs = PlayerPrefs.GetString ("StoreObj");
                myStoreObj.Clear();
                // With an empty pool nothing more happens: the menu is already hidden, but no paws
                // are spent and no pug is chosen.
                if (numberofpugs != string.Empty) { 
                    // Each token goes through int.Parse, which throws FormatException on an empty
                    // or non-numeric token, so the saved string must have no stray or trailing
                    // commas. For example, "3,7,9" becomes the list [3, 7, 9].
                    string[] splitWords = numberofpugs.Split (new char[]{ ',' });
                    foreach (string s in splitWords) {
                        int numberInList = int.Parse (s);
                        myStoreObj.Add (numberInList);
                    } 
                    // Random.Range with int arguments excludes the upper bound, so tempval is a
                    // valid index from 0 to Count-1. With [3, 7, 9] it is 0, 1 or 2.
                    tempval = UnityEngine.Random.Range(0,myStoreObj.Count); 
                    UnityEngine.Debug.Log ("Remove array val\t" + myStoreObj [tempval]);
                    newPugGenerateValue = myStoreObj [tempval];
                    // The key is built from the chosen value, not its index. Picking index 1 of
                    // [3, 7, 9] sets pug7 to 1.
                    PlayerPrefs.SetInt ("pug" + myStoreObj [tempval], 1);
                    // The cost is taken from the stored balance rather than the field. The field,
                    // the label and PlayerPrefs are then updated together so all three agree. For
                    // example, a balance of 12 becomes 7.
                    gamePaws = PlayerPrefs.GetInt ("gamePaws") - 5;
                    pawsLabel.text = gamePaws.ToString ();
                    PlayerPrefs.SetInt ("gamePaws", gamePaws);
                    // Two independent picks from 0, 1 or 2 choose the background and the basket,
                    // so bgs and boxes each need at least three entries.
                    int rundombg = UnityEngine.Random.Range (0, 3);
                    int rundombg1 = UnityEngine.Random.Range (0, 3);
                    newpugBG.sprite2D = bgs [rundombg];
                    newpugbasket.sprite2D = boxes [rundombg1];
                    // The display name comes from a key built from pug, the chosen value and name,
                    // for example pug7name.
                    newpugnameLabel.text = PlayerPrefs.GetString ("pug" + myStoreObj [tempval] + "name");
                    // Each flag is set to true just before its coroutine starts, so the flag is
                    // already true on the coroutine's first step. The first coroutine gets 1
                    // second and WaitFornewpug gets 4.
                    pugtranslatenewGenerate = true;
                    StartCoroutine (waitToGoDownpugtranslateNormalnewgenerate (1f));
                    firstTimePlayPoundPugGenerate = true;
                    StartCoroutine (WaitFornewpug (4f));
                    // List.Remove deletes the first element equal to the value. Equal values are
                    // interchangeable, so the remaining list is the same as removing at tempval:
                    // [3, 7, 9] minus 7 leaves [3, 9].
                    myStoreObj.Remove (myStoreObj [tempval]);
                    // The list is rejoined with commas between entries and none after the last, so
                    // it parses again next time: [3, 9] gives "3,9". An emptied list gives an
                    // empty string, and the next call then stops at the empty check.
                    for (int k = 0; k < myStoreObj.Count; k++) {
                        if (k < myStoreObj.Count - 1) {
                            numberofpugs1 = numberofpugs1 + myStoreObj [k] + ",";
                        } else {
                            numberofpugs1 = numberofpugs1 + myStoreObj [k];
                        }
                    }
                    PlayerPrefs.SetString("StoreObj", numberofpugs1);
                    // numberofpugs1 is a field that the join appends to. It is cleared after
                    // saving so the next join starts empty and does not carry leftover text into
                    // the saved pool.
                    numberofpugs1 = string.Empty; 
                    numberofpugs = string.Empty; 
                } 
            } else { 
                // Not enough paws, so the store menu opens and nothing is spent.
                storeMenu.SetActive (true); 
                StoreTweenScale (storeMenu, new Vector3 (1.5f, 1.5f, 1.5f), new Vector3 (1.4f, 1.4f, 1.4f)); }
        } else {
            // The pug is out, so the catalog and menu are hidden, their TweenScale components are
            // removed, and the shared popup shows a fixed message.
            pugtalog.SetActive (false);
            menu.SetActive (false);
            Destroy (menu.GetComponent<TweenScale> ());
            Destroy (pugtalog.GetComponent<TweenScale> ());
            commonPopup.SetActive (true);
            StoreTweenScale (commonPopup, new Vector3 (1.5f, 1.5f, 1.5f), new Vector3 (1.4f, 1.4f, 1.4f));
            commonLabel.text = "Your Pug has gone out, you can\n select this option, when your\n pug returns back."; 

        }

    }
	// The room2 branch mirrors room1 with its own keys: mainpugsendoutroom2, StoreObj2ndRoom and
	// the pug2ndRoom flags, a cost of 6 paws and the list myStoreObjRoom2. It shares tempval, the
	// paw balance, the label and the new-pug visuals with room1.
	if (room2.activeSelf == true) 
    {
		if (PlayerPrefs.GetInt ("mainpugsendoutroom2") == 0) {
			// Six paws are needed here. With 5 or fewer, the store menu opens and nothing is
			// spent.
			if (PlayerPrefs.GetInt ("gamePaws") >= 6) {
				menu.SetActive (false);
				Destroy (menu.GetComponent<TweenScale> ());
				// The list is rebuilt from StoreObj2ndRoom after clearing it, with the same comma
				// format and the same int.Parse rule as room1.
				numberofpugs2 = PlayerPrefs.GetString ("StoreObj2ndRoom");
				myStoreObjRoom2.Clear();
				if (numberofpugs2 != string.Empty) { 
					string[] splitWords = numberofpugs2.Split (new char[]{ ',' });
					foreach (string s in splitWords) {
						int numberInList = int.Parse (s);
						myStoreObjRoom2.Add (numberInList);
					} 
					// The index runs from 0 to Count-1. tempval is the same field the room1 branch
					// uses.
					tempval = UnityEngine.Random.Range(0,myStoreObjRoom2.Count);
					UnityEngine.Debug.Log ("Remove array val\t" + myStoreObjRoom2[tempval]);
					newPugGenerateValueRoom2 = myStoreObjRoom2 [tempval];
					// The ownership key for this room puts the suffix after pug: choosing 4 sets
					// pug2ndRoom4 to 1.
					PlayerPrefs.SetInt ("pug2ndRoom" + myStoreObjRoom2 [tempval], 1);
					// For example, 10 paws becomes 4.
					gamePaws = PlayerPrefs.GetInt ("gamePaws") - 6;
					pawsLabel.text = gamePaws.ToString ();
					PlayerPrefs.SetInt ("gamePaws", gamePaws);
					int rundombg = UnityEngine.Random.Range (0, 3);
					int rundombg1 = UnityEngine.Random.Range (0, 3);
					newpugBG.sprite2D = bgs [rundombg];
					newpugbasket.sprite2D = boxes [rundombg1];
					// The name key puts the room suffix after name, for example pug4name2ndRoom,
					// unlike the ownership key above.
					newpugnameLabel.text = PlayerPrefs.GetString ("pug" + myStoreObjRoom2[tempval] + "name2ndRoom");
					pugtranslatenewGenerateRoom2 = true;
					StartCoroutine (waitToGoDownpugtranslateNormalnewgenerateRoom2 (1f));
					// firstTimePlayPoundPugGenerate and WaitFornewpug are shared with room1. Only
					// the translate flag and its coroutine are specific to room2.
					firstTimePlayPoundPugGenerate = true;
					StartCoroutine (WaitFornewpug (4f));
					// The value is removed and the list rejoined as in room1: [2, 4, 8] minus 4
					// saves "2,8", and an emptied list saves an empty string.
					myStoreObjRoom2.Remove (myStoreObjRoom2[tempval]);
					for (int k = 0; k < myStoreObjRoom2.Count; k++) {
						if (k < myStoreObjRoom2.Count - 1) {
							numberofpugs3 = numberofpugs3 + myStoreObjRoom2[k] + ",";
						} else {
							numberofpugs3 = numberofpugs3 + myStoreObjRoom2[k];
						}
					}
                    PlayerPrefs.SetString("StoreObj2ndRoom", numberofpugs3);
                    // numberofpugs3 is cleared after saving so the next join starts from an empty
                    // string.
                    numberofpugs3 = string.Empty;
					numberofpugs2 = string.Empty;

				} 
			} else { storeMenu.SetActive (true); 
				StoreTweenScale (storeMenu, new Vector3 (1.5f, 1.5f, 1.5f), new Vector3 (1.4f, 1.4f, 1.4f));
			}
		} else {
			// The pug is out in room2, so the same popup path runs, hiding the room2 catalog
			// instead of the room1 one.
			pugtalogroom2.SetActive (false);
			menu.SetActive (false);
			Destroy (menu.GetComponent<TweenScale> ());
			Destroy (pugtalogroom2.GetComponent<TweenScale> ());
			commonPopup.SetActive (true);
			StoreTweenScale (commonPopup, new Vector3 (1.5f, 1.5f, 1.5f), new Vector3 (1.4f, 1.4f, 1.4f));
			commonLabel.text = "Your Pug has gone out, you can\n select this option, when your\n pug returns back."; 

		}
	}
}
#endregion
}
