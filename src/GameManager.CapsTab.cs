/*
 * Opens the cap section of the emporium and rebuilds its grid of cap buttons from saved
 * PlayerPrefs flags. For whichever room object is active, it visits every pug whose clicked flag
 * is 1. For each purchased cap, it sets the button's wear or remove label and tint from that pug's
 * per-cap flag, then places the button in the next grid slot. Layout relies on three shared
 * GameManager counters (capXpos, capYpos, CapXYpos), which are reset at the start and advanced
 * only for purchased caps, so visible buttons pack into columns of three with no gaps. Both room
 * blocks share the same button, label and sprite arrays; only the key names and loop bounds
 * differ.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour {

//	make pugs wear in first room and second room
	// on btn click 
		
	public void emporiumcapTabClick(){
		// Shows the cap container and hides the five other item containers, so only the cap
		// category is visible after this click.
		emporiumcap.SetActive (true);
		emporiumGlass.SetActive (false);
		emporiumMustach.SetActive (false);
		emporiumNecklace.SetActive (false);
		emporiumTails.SetActive (false);
		emporiumCloths.SetActive (false);

		// Hides entry 0 and shows entries 1 to 5 of inactiveEmporiumItems. The array needs at
		// least six elements, or this throws IndexOutOfRangeException before any layout happens.
		inactiveEmporiumItems [0].gameObject.SetActive (false);
		inactiveEmporiumItems [1].gameObject.SetActive (true);
		inactiveEmporiumItems [2].gameObject.SetActive (true);
		inactiveEmporiumItems [3].gameObject.SetActive (true);
		inactiveEmporiumItems [4].gameObject.SetActive (true);
		inactiveEmporiumItems [5].gameObject.SetActive (true);

		// The chained assignment zeroes all three layout counters. Without this reset, each tab
		// click would continue from the previous click's last slot and push every button further
		// along the grid.
		capXpos = capYpos = CapXYpos = 0;

		// The room checks are separate ifs, not else-if. If both room objects were active, both
		// blocks would run, and the second would keep counting from where the first stopped,
		// because the counters are not reset between them.
		if (room1.activeSelf) {
			
			// Every pug index whose clicked flag is 1 runs the full cap loop. If more than one is
			// set, each later pass overwrites the labels and tints and keeps advancing the
			// counters, so the last matching pug's state is what shows. If none is set, buttons
			// keep whatever state and position they already had.
			for (int j = 0; j < pugtalogPugsSprite.Length; j++) {
				if (PlayerPrefs.GetInt ("pugClicked" + j) == 1) {
					// The inner bound is pugCap.Length, while the emporiumcaps arrays are indexed
					// with the same i, so each of those arrays must be at least as long as pugCap.
					for (int i = 0; i < pugCap.Length; i++) {
						// Purchase is read from ispurchasedCaps keyed only by the cap index, so it
						// is shared by every pug. Unpurchased caps go to the else branch and do
						// not use up a grid slot.
						if (PlayerPrefs.GetInt ("ispurchasedCaps" + i) == 1) {
							// This is a per-pug, per-cap key; for example, pug 2 and cap 5 give
							// pug2caps5. A value of 1 means that pug currently wears that cap, so
							// Remove is shown and Wear hidden.
							if (PlayerPrefs.GetInt ("pug"+j+"caps" +i) == 1) {
								emporiumcapsRemoveLabel [i].gameObject.SetActive (true);
								emporiumcapsWearLabel [i].gameObject.SetActive (false);
								// The button background tint marks the worn state; the else branch
								// uses a different tint for caps not worn.
								emporiumcapsblankSprite [i].color = new Color (0.003921569f, 0.8862745f, 0.6509804f);
							} else {
								// Any other value, including the 0 that PlayerPrefs.GetInt returns
								// for a missing key, shows the Wear label instead.
								emporiumcapsRemoveLabel [i].gameObject.SetActive (false);
								emporiumcapsWearLabel [i].gameObject.SetActive (true);
								emporiumcapsblankSprite [i].color = new Color (0.8784314f, 0.4627451f, 0.48235294f);
							}
							// Reactivation is needed because the else branch below hides this
							// button on any click where the cap is not yet purchased.
							emporiumcapsBtn [i].SetActive (true);
							// Position comes from the counters before they advance, in local
							// units: 100 per column to the right and 120 per row downward. Trace:
							// the first three purchased caps land at (0,0), (0,-120) and (0,-240),
							// and the fourth at (100,0).
							emporiumcapsBtn [i].transform.localPosition = new Vector3 (100 * capXpos, -(120 * capYpos), 0);
							// Both counters advance after placement. capYpos is the row within the
							// current column, and CapXYpos is the total placed so far, which the
							// chain below turns into the next column index.
							capYpos++;
							CapXYpos++;

							// Each if in this chain covers a band of three counts and sets capXpos
							// to CapXYpos divided by three. When CapXYpos lands exactly on a band
							// start, capYpos returns to 0 to begin a fresh column. Example: after
							// the third cap CapXYpos is 3, so capXpos becomes 1 and capYpos 0.
							if (CapXYpos >= 0 && CapXYpos < 3) {
								capXpos = 0;

							}
							if (CapXYpos >= 3 && CapXYpos < 6) {
								capXpos = 1;
								if (CapXYpos == 3) {
									capYpos = 0;
								}

							}
							if (CapXYpos >= 6 && CapXYpos < 9) {
								capXpos = 2;
								if (CapXYpos == 6) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 9 && CapXYpos < 12) {
								capXpos = 3;
								if (CapXYpos == 9) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 12 && CapXYpos < 15) {
								capXpos = 4;
								if (CapXYpos == 12) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 15 && CapXYpos < 18) {
								capXpos = 5;
								if (CapXYpos == 15) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 18 && CapXYpos < 21) {
								capXpos = 6;
								if (CapXYpos == 18) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 21 && CapXYpos < 24) {
								capXpos = 7;
								if (CapXYpos == 21) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 24 && CapXYpos < 27) {
								capXpos = 8;
								if (CapXYpos == 24) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 27 && CapXYpos < 30) {
								capXpos = 9;
								if (CapXYpos == 27) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 30 && CapXYpos < 33) {
								capXpos = 10;
								if (CapXYpos == 30) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 33 && CapXYpos < 36) {
								capXpos = 11;
								if (CapXYpos == 33) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 36 && CapXYpos < 39) {
								capXpos = 12;
								if (CapXYpos == 36) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 39 && CapXYpos < 42) {
								capXpos = 13;
								if (CapXYpos == 39) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 42 && CapXYpos < 45) {
								capXpos = 14;
								if (CapXYpos == 42) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 45 && CapXYpos < 48) {
								capXpos = 15;
								if (CapXYpos == 45) {
									capYpos = 0;
								}
							}
							// The bands do not overlap, so at most one branch runs per placed cap.
							// Together they span counts 0 to 146, which is 49 columns of three.
							if (CapXYpos >= 48 && CapXYpos < 51) {
								capXpos = 16;
								if (CapXYpos == 48) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 51 && CapXYpos < 54) {
								capXpos = 17;
								if (CapXYpos == 51) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 54 && CapXYpos < 57) {
								capXpos = 18;
								if (CapXYpos == 54) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 57 && CapXYpos < 60) {
								capXpos = 19;
								if (CapXYpos == 57) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 60 && CapXYpos < 63) {
								capXpos = 20;
								if (CapXYpos == 60) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 63 && CapXYpos < 66) {
								capXpos = 21;
								if (CapXYpos == 63) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 66 && CapXYpos < 69) {
								capXpos = 22;
								if (CapXYpos == 66) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 69 && CapXYpos < 72) {
								capXpos = 23;
								if (CapXYpos == 69) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 72 && CapXYpos < 75) {
								capXpos = 24;
								if (CapXYpos == 72) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 75 && CapXYpos < 78) {
								capXpos = 25;
								if (CapXYpos == 75) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 78 && CapXYpos < 81) {
								capXpos = 26;
								if (CapXYpos == 78) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 81 && CapXYpos < 84) {
								capXpos = 27;
								if (CapXYpos == 81) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 84 && CapXYpos < 87) {
								capXpos = 28;
								if (CapXYpos == 84) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 87 && CapXYpos < 90) {
								capXpos = 29;
								if (CapXYpos == 87) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 90 && CapXYpos < 93) {
								capXpos = 30;
								if (CapXYpos == 90) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 93 && CapXYpos < 96) {
								capXpos = 31;
								if (CapXYpos == 93) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 96 && CapXYpos < 99) {
								capXpos = 32;
								if (CapXYpos == 96) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 99 && CapXYpos < 102) {
								capXpos = 33;
								if (CapXYpos == 99) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 102 && CapXYpos < 105) {
								capXpos = 34;
								if (CapXYpos == 102) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 105 && CapXYpos < 108) {
								capXpos = 35;
								if (CapXYpos == 105) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 108 && CapXYpos < 111) {
								capXpos = 36;
								if (CapXYpos == 108) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 111 && CapXYpos < 114) {
								capXpos = 37;
								if (CapXYpos == 111) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 114 && CapXYpos < 117) {
								capXpos = 38;
								if (CapXYpos == 114) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 117 && CapXYpos < 120) {
								capXpos = 39;
								if (CapXYpos == 117) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 120 && CapXYpos < 123) {
								capXpos = 40;
								if (CapXYpos == 120) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 123 && CapXYpos < 126) {
								capXpos = 41;
								if (CapXYpos == 123) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 126 && CapXYpos < 129) {
								capXpos = 42;
								if (CapXYpos == 126) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 129 && CapXYpos < 132) {
								capXpos = 43;
								if (CapXYpos == 129) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 132 && CapXYpos < 135) {
								capXpos = 44;
								if (CapXYpos == 132) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 135 && CapXYpos < 138) {
								capXpos = 45;
								if (CapXYpos == 135) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 138 && CapXYpos < 141) {
								capXpos = 46;
								if (CapXYpos == 138) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 141 && CapXYpos < 144) {
								capXpos = 47;
								if (CapXYpos == 141) {
									capYpos = 0;
								}
							}
							// This is the last band. Beyond a count of 146 no branch matches, so
							// capXpos stays 48 and capYpos keeps growing, stacking any further
							// buttons down that column.
							if (CapXYpos >= 144 && CapXYpos < 147) {
								capXpos = 48;
								if (CapXYpos == 144) {
									capYpos = 0;
								}
							}
						} else {
							// Hidden buttons are skipped by the counters, so their slot goes to
							// the next purchased cap.
							emporiumcapsBtn [i].SetActive (false);
						}
					}
				}
			}
		}
		// The second room repeats the first room's logic with room-specific keys:
		// pugClicked2ndRoom for selection and a caps2ndRoom key for wearing.
		if (room2.activeSelf) {
			// The outer bound is pugtalogPugsSpriteRoom2 and the inner bound is pugCapRoom2. The
			// same emporiumcaps arrays are indexed by i, so they must be at least as long as
			// pugCapRoom2.
			for (int j = 0; j < pugtalogPugsSpriteRoom2.Length; j++) {
				if (PlayerPrefs.GetInt ("pugClicked2ndRoom" + j) == 1) {
					for (int i = 0; i < pugCapRoom2.Length; i++) {
						// Purchase state uses the same ispurchasedCaps key as the first room, so a
						// cap bought once is offered for pugs in both rooms.
						if (PlayerPrefs.GetInt ("ispurchasedCaps" + i) == 1) {
							// For example, pug 0 and cap 3 give the key pug0caps2ndRoom3, which is
							// separate from that pug's first-room flag.
							if (PlayerPrefs.GetInt ("pug"+j+"caps2ndRoom" +i) == 1) {
								emporiumcapsRemoveLabel [i].gameObject.SetActive (true);
								emporiumcapsWearLabel [i].gameObject.SetActive (false);
								emporiumcapsblankSprite [i].color = new Color (0.003921569f, 0.8862745f, 0.6509804f);
							} else {
								emporiumcapsRemoveLabel [i].gameObject.SetActive (false);
								emporiumcapsWearLabel [i].gameObject.SetActive (true);
								emporiumcapsblankSprite [i].color = new Color (0.8784314f, 0.4627451f, 0.48235294f);
							}
							emporiumcapsBtn [i].SetActive (true);
							// Placement uses the same spacing as the first room: 100 units per
							// column and 120 per row, from counters zeroed at the top of the
							// method.
							emporiumcapsBtn [i].transform.localPosition = new Vector3 (100 * capXpos, -(120 * capYpos), 0);
							capYpos++;
							// The counters advance only after the button has been placed, exactly
							// as in the first-room block.
							CapXYpos++;

							// This is the same three-per-column chain as above: capXpos equals
							// CapXYpos divided by three for counts up to 146, and capYpos resets
							// at each multiple of three.
							if (CapXYpos >= 0 && CapXYpos < 3) {
								capXpos = 0;
							}
							if (CapXYpos >= 3 && CapXYpos < 6) {
								capXpos = 1;
								if (CapXYpos == 3) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 6 && CapXYpos < 9) {
								capXpos = 2;
								if (CapXYpos == 6) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 9 && CapXYpos < 12) {
								capXpos = 3;
								if (CapXYpos == 9) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 12 && CapXYpos < 15) {
								capXpos = 4;
								if (CapXYpos == 12) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 15 && CapXYpos < 18) {
								capXpos = 5;
								if (CapXYpos == 15) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 18 && CapXYpos < 21) {
								capXpos = 6;
								if (CapXYpos == 18) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 21 && CapXYpos < 24) {
								capXpos = 7;
								if (CapXYpos == 21) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 24 && CapXYpos < 27) {
								capXpos = 8;
								if (CapXYpos == 24) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 27 && CapXYpos < 30) {
								capXpos = 9;
								if (CapXYpos == 27) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 30 && CapXYpos < 33) {
								capXpos = 10;
								if (CapXYpos == 30) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 33 && CapXYpos < 36) {
								capXpos = 11;
								if (CapXYpos == 33) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 36 && CapXYpos < 39) {
								capXpos = 12;
								if (CapXYpos == 36) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 39 && CapXYpos < 42) {
								capXpos = 13;
								if (CapXYpos == 39) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 42 && CapXYpos < 45) {
								capXpos = 14;
								if (CapXYpos == 42) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 45 && CapXYpos < 48) {
								capXpos = 15;
								if (CapXYpos == 45) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 48 && CapXYpos < 51) {
								capXpos = 16;
								if (CapXYpos == 48) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 51 && CapXYpos < 54) {
								capXpos = 17;
								if (CapXYpos == 51) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 54 && CapXYpos < 57) {
								capXpos = 18;
								if (CapXYpos == 54) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 57 && CapXYpos < 60) {
								capXpos = 19;
								if (CapXYpos == 57) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 60 && CapXYpos < 63) {
								capXpos = 20;
								if (CapXYpos == 60) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 63 && CapXYpos < 66) {
								capXpos = 21;
								if (CapXYpos == 63) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 66 && CapXYpos < 69) {
								capXpos = 22;
								if (CapXYpos == 66) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 69 && CapXYpos < 72) {
								capXpos = 23;
								if (CapXYpos == 69) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 72 && CapXYpos < 75) {
								capXpos = 24;
								if (CapXYpos == 72) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 75 && CapXYpos < 78) {
								capXpos = 25;
								if (CapXYpos == 75) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 78 && CapXYpos < 81) {
								capXpos = 26;
								if (CapXYpos == 78) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 81 && CapXYpos < 84) {
								capXpos = 27;
								if (CapXYpos == 81) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 84 && CapXYpos < 87) {
								capXpos = 28;
								if (CapXYpos == 84) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 87 && CapXYpos < 90) {
								capXpos = 29;
								if (CapXYpos == 87) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 90 && CapXYpos < 93) {
								capXpos = 30;
								if (CapXYpos == 90) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 93 && CapXYpos < 96) {
								capXpos = 31;
								if (CapXYpos == 93) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 96 && CapXYpos < 99) {
								capXpos = 32;
								if (CapXYpos == 96) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 99 && CapXYpos < 102) {
								capXpos = 33;
								if (CapXYpos == 99) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 102 && CapXYpos < 105) {
								capXpos = 34;
								if (CapXYpos == 102) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 105 && CapXYpos < 108) {
								capXpos = 35;
								if (CapXYpos == 105) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 108 && CapXYpos < 111) {
								capXpos = 36;
								if (CapXYpos == 108) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 111 && CapXYpos < 114) {
								capXpos = 37;
								if (CapXYpos == 111) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 114 && CapXYpos < 117) {
								capXpos = 38;
								if (CapXYpos == 114) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 117 && CapXYpos < 120) {
								capXpos = 39;
								if (CapXYpos == 117) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 120 && CapXYpos < 123) {
								capXpos = 40;
								if (CapXYpos == 120) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 123 && CapXYpos < 126) {
								capXpos = 41;
								if (CapXYpos == 123) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 126 && CapXYpos < 129) {
								capXpos = 42;
								if (CapXYpos == 126) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 129 && CapXYpos < 132) {
								capXpos = 43;
								if (CapXYpos == 129) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 132 && CapXYpos < 135) {
								capXpos = 44;
								if (CapXYpos == 132) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 135 && CapXYpos < 138) {
								capXpos = 45;
								if (CapXYpos == 135) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 138 && CapXYpos < 141) {
								capXpos = 46;
								if (CapXYpos == 138) {
									capYpos = 0;
								}
							}
							if (CapXYpos >= 141 && CapXYpos < 144) {
								capXpos = 47;
								if (CapXYpos == 141) {
									capYpos = 0;
								}
							}
							// This is the final band, as in the first room; past a count of 146
							// the column index no longer changes.
							if (CapXYpos >= 144 && CapXYpos < 147) {
								capXpos = 48;
								if (CapXYpos == 144) {
									capYpos = 0;
								}
							}
						} else {
							// Unpurchased caps are hidden and skipped by the counters here too,
							// keeping the visible grid free of gaps.
							emporiumcapsBtn [i].SetActive (false);
						}
					}
				}
			}
		}

	}
		
}
