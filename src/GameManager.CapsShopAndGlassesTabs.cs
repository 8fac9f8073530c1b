/*
 * Two tab-click handlers for the emporium build their item grids from saved PlayerPrefs flags. The
 * cap handler lists every cap not yet bought, and the glasses handler lists every pair already
 * bought, each with a wear or remove label. Each handler first swaps which category panel and
 * which of the six tab overlays are active and zeroes its own layout counters. It then walks the
 * pugs of whichever room object is active, and for each pug whose clicked flag is 1 it lays the
 * matching buttons out in columns of three, 100 units across and 120 down. The counters are fields
 * of the partial class and are reset only at the top of each handler.
 */
using UnityEngine;
using UI_ScrollBar;
public partial class GameManager : MonoBehaviour {

	#region emporumTab

	/// <summary>
	/// Opens the cap category of the shop view, which uses the *Shop panel set rather than the set
	/// the glasses handler switches, and fills it with buttons for caps whose purchase flag is
	/// still 0. A missing key reads as 0 from PlayerPrefs.GetInt, so a cap that was never bought
	/// appears as for sale.
	/// </summary>
	public void emporiumcapTabShopClick()
	{
		// Exactly one of the six category panels stays active. The other five are hidden so their
		// buttons do not overlap the cap grid.
		emporiumcapShop.SetActive (true);
		emporiumGlassShop.SetActive (false);
		emporiumMustachShop.SetActive (false);
		emporiumNecklaceShop.SetActive (false);
		emporiumTailsShop.SetActive (false);
		emporiumClothsShop.SetActive (false);
		// The overlay at index 0 belongs to the cap tab and is hidden while the other five are
		// shown. The glasses handler does the same with index 1 of its own array.
		inactiveEmporiumItemsShop [0].gameObject.SetActive (false);
		inactiveEmporiumItemsShop [1].gameObject.SetActive (true);
		inactiveEmporiumItemsShop [2].gameObject.SetActive (true);
		inactiveEmporiumItemsShop [3].gameObject.SetActive (true);
		inactiveEmporiumItemsShop [4].gameObject.SetActive (true);
		inactiveEmporiumItemsShop [5].gameObject.SetActive (true);
		// The grid cursor starts at the top-left slot. capXpos is the column, capYpos the row and
		// CapXYpos the running count of placed buttons, so every call lays the grid out again from
		// scratch.
		capXpos = capYpos = CapXYpos = 0;
		// Room 1 and room 2 are checked separately. If both objects were active, the room 2 pass
		// would continue from the counters left by this pass instead of starting at slot 0.
		if (room1.activeSelf) {
			// The pug count comes from the room 1 catalogue sprite array, and each index i is
			// tested against its saved "pugClicked" flag. For example, i = 3 reads the key
			// "pugClicked3".
			for (int i = 0; i < pugtalogPugsSprite.Length; i++) {
				if (PlayerPrefs.GetInt ("pugClicked"+i) == 1)
				{
					// The counters are not reset between pugs. When several pugs have the flag
					// set, the inner loop runs once for each, and every later pass places the same
					// buttons further along the grid, so the last pass sets their final positions.
					// emporiumcapsBtnShop needs at least pugCap.Length entries.
					for (int j = 0; j < pugCap.Length; j++) {
						
						// The purchase key depends only on the cap index j and not on the pug or
						// room, so buying cap j takes it out of this shop for every pug in both
						// rooms.
						if (PlayerPrefs.GetInt ("ispurchasedCaps" + j) == 0) {
							emporiumcapsBtnShop [j].SetActive (true);
							// The button is placed in the slot the cursor points to before the
							// counters move. Columns are 100 units apart and rows 120 units apart,
							// with rows running downward as negative y.
							emporiumcapsBtnShop [j].transform.localPosition = new Vector3 (100 * capXpos, -(120 * capYpos), 0);
							// The count moves before the column is picked, so the checks below
							// choose the slot for the next button. The net effect is column =
							// CapXYpos / 3 and row = CapXYpos % 3 in integer division. Tracing the
							// first four buttons: (0,0), (0,-120), (0,-240), then CapXYpos reaches
							// 3, which moves to column 1 and resets the row, so the fourth lands
							// at (100,0).
							capYpos++;
							CapXYpos++;
							// After the increment CapXYpos is at least 1, so this first range only
							// ever sees 1 and 2 and keeps the cursor in column 0.
							if (CapXYpos >= 0 && CapXYpos < 3) {
								capXpos = 0;
							}
							// Each following block covers one band of three counts. On the first
							// count of its band it also sets the row back to 0, which starts a new
							// column at the top.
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
							// This is the last band, covering counts 144 to 146. From 147 on no
							// block matches, so capXpos stays at 48 and capYpos keeps rising, and
							// any further buttons stack downward in column 48.
							if (CapXYpos >= 144 && CapXYpos < 147) {
								capXpos = 48;
								if (CapXYpos == 144) {
									capYpos = 0;
								}
							}


						} else {
							// Caps already bought are hidden and use no grid slot, so the
							// remaining buttons close up with no gaps.
							emporiumcapsBtnShop [j].SetActive (false);
						
						}
					}
				}
			}
		}


		// The room 2 pass works the same way, but it reads the pug count from the room 2 catalogue
		// array and the "pugClicked2ndRoom" flags. It still shows the same emporiumcapsBtnShop
		// buttons and checks the same purchase keys.
		if (room2.activeSelf) {
			for (int i = 0; i < pugtalogPugsSpriteRoom2.Length; i++) {
				if (PlayerPrefs.GetInt ("pugClicked2ndRoom"+i) == 1)
				{
					// The inner bound is pugCapRoom2.Length, yet it indexes emporiumcapsBtnShop,
					// so that array needs at least this many entries too.
					for (int j = 0; j < pugCapRoom2.Length; j++) {

						if (PlayerPrefs.GetInt ("ispurchasedCaps" + j) == 0) {
							emporiumcapsBtnShop [j].SetActive (true);
							// This pass uses the same cursor arithmetic as room 1: the slot is
							// taken before the count moves, and the bands below turn the count
							// into column count/3 and row count%3.
							emporiumcapsBtnShop [j].transform.localPosition = new Vector3 (100 * capXpos, -(120 * capYpos), 0);
							capYpos++;
							CapXYpos++;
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
							if (CapXYpos >= 144 && CapXYpos < 147) {
								capXpos = 48;
								if (CapXYpos == 144) {
									capYpos = 0;
								}
							}


						} else {
							// As in room 1, bought caps are hidden and do not move the cursor.
							emporiumcapsBtnShop [j].SetActive (false);

						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Opens the glasses category and lists only the pairs already bought, since their purchase
	/// flag is 1. Each button shows either a wear or a remove label depending on whether the
	/// clicked pug has that pair on. This handler switches the non-Shop panel set and the
	/// inactiveEmporiumItems overlays instead of the *Shop ones.
	/// </summary>
	public void emporiumGlassTabClick()
	{
		// Only the glasses panel stays active among the six category panels.
		emporiumcap.SetActive (false);
		emporiumGlass.SetActive (true);
		emporiumMustach.SetActive (false);
		emporiumNecklace.SetActive (false);
		emporiumTails.SetActive (false);
		emporiumCloths.SetActive (false);
		// The overlay at index 1 belongs to the glasses tab and is hidden, while the other five
		// are shown.
		inactiveEmporiumItems [0].gameObject.SetActive (true);
		inactiveEmporiumItems [1].gameObject.SetActive (false);
		inactiveEmporiumItems [2].gameObject.SetActive (true);
		inactiveEmporiumItems [3].gameObject.SetActive (true);
		inactiveEmporiumItems [4].gameObject.SetActive (true);
		inactiveEmporiumItems [5].gameObject.SetActive (true);
		// The glasses grid has its own three counters, which follow the same column, row and
		// running-count rules as the cap grid. They are zeroed here so each click lays out the
		// grid again from slot 0.
		glassesXpos = glassesYpos = glassesXYpos = 0;
		// As with caps, each active room is handled in turn. The counters are not reset between
		// rooms or between clicked pugs.
		if (room1.activeSelf) {
			for (int i = 0; i < pugtalogPugsSprite.Length; i++) {
				if (PlayerPrefs.GetInt ("pugClicked"+i) == 1)
				{
				for (int j = 0; j < pugEyes.Length; j++) {
					// A missing purchase key reads as 0, so a pair that was never bought is
					// hidden.
					if (PlayerPrefs.GetInt ("ispurchasedEyes" + j) == 1) {

							// The worn flag is stored for each pug and each pair. For example, pug
							// 2 with pair 5 reads "pug2eyes5". Because the flags are read per pug,
							// when several pugs have the clicked flag set, the labels end up
							// showing the state of the last such pug.
							if (PlayerPrefs.GetInt ("pug" + i + "eyes" + j) == 1)
							{
								emporiumGlassesRemoveLabel [j].gameObject.SetActive (true);
								emporiumGlassesWearLabel [j].gameObject.SetActive (false);
								// Worn state: the remove label is shown and the blank sprite gets
								// one fixed tint. The RGB values are given as byte values divided
								// by 255 because Color takes components from 0 to 1.
								emporiumGlassesblankSprite [j].color = new Color (1.0f / 255.0f, 226.0f /255.0f, 166.0f / 255.0f);
							}
							else
							{
								emporiumGlassesRemoveLabel [j].gameObject.SetActive (false);
								emporiumGlassesWearLabel [j].gameObject.SetActive (true);
								// Not worn, including when the key is missing: the wear label is
								// shown and the sprite gets the other tint. The two tints let the
								// two states be told apart at a glance.
								emporiumGlassesblankSprite [j].color = new Color (224.0f / 255.0f, 118.0f /255.0f, 123.0f / 255.0f);
							}
						
						// Every bought pair gets a button whatever its worn state, placed at the
						// current slot, 100 units per column and 120 down per row.
						emporiumGlassesBtn [j].SetActive (true);
						emporiumGlassesBtn [j].transform.localPosition = new Vector3 (100 * glassesXpos, -(120 * glassesYpos), 0);
						// The count moves first, and the checks below then pick the slot for the
						// next button. Three bought pairs fill column 0 at y = 0, -120 and -240,
						// and the fourth starts column 1 at (100,0).
						glassesYpos++;
						glassesXYpos++;
						// After the increment the count is at least 1, so this range applies only
						// to counts 1 and 2.
						if (glassesXYpos >= 0 && glassesXYpos < 3) {
							glassesXpos = 0;
						}
						// Each band of three counts picks a column, and on the band's first count
						// it resets the row to the top.
						if (glassesXYpos >= 3 && glassesXYpos < 6) {
							glassesXpos = 1;
							if (glassesXYpos == 3) {
								glassesYpos = 0;
							}
						}
						if (glassesXYpos >= 6 && glassesXYpos < 9) {
							glassesXpos = 2;
							if (glassesXYpos == 6) {
								glassesYpos = 0;
							}
						}

						if (glassesXYpos >= 9 && glassesXYpos < 12) {
							glassesXpos = 3;
							if (glassesXYpos == 9) {
								glassesYpos = 0;
							}
						}
						if (glassesXYpos >= 12 && glassesXYpos < 15) {
							glassesXpos = 4;
							if (glassesXYpos == 12) {
								glassesYpos = 0;
							}
						}
						if (glassesXYpos >= 15 && glassesXYpos < 18) {
							glassesXpos = 5;
							if (glassesXYpos == 15) {
								glassesYpos = 0;
							}
						}
						if (glassesXYpos >= 18 && glassesXYpos < 21) {
							glassesXpos = 6;
							if (glassesXYpos == 18) {
								glassesYpos = 0;
							}
						}
						if (glassesXYpos >= 21 && glassesXYpos < 24) {
							glassesXpos = 7;
							if (glassesXYpos == 21) {
								glassesYpos = 0;
							}
						}
						if (glassesXYpos >= 24 && glassesXYpos < 27) {
							glassesXpos = 8;
							if (glassesXYpos == 24) {
								glassesYpos = 0;
							}
						}

						if (glassesXYpos >= 27 && glassesXYpos < 30) {
							glassesXpos = 9;
							if (glassesXYpos == 27) {
								glassesYpos = 0;
							}
						}

						if (glassesXYpos >= 30 && glassesXYpos < 33) {
							glassesXpos = 10;
							if (glassesXYpos == 30) {
								glassesYpos = 0;
							}
						}
						if (glassesXYpos >= 33 && glassesXYpos < 36) {
							glassesXpos = 11;
							if (glassesXYpos == 33) {
								glassesYpos = 0;
							}
						}
						if (glassesXYpos >= 36 && glassesXYpos < 39) {
							glassesXpos = 12;
							if (glassesXYpos == 36) {
								glassesYpos = 0;
							}
						}
						// This is the last band, ending at count 41. From 42 on, glassesXpos stays
						// at 13 and the row keeps growing, so extra buttons run downward in column
						// 13.
						if (glassesXYpos >= 39 && glassesXYpos < 42) {
							glassesXpos = 13;
							if (glassesXYpos == 39) {
								glassesYpos = 0;
							}
						}
					
					
					} else {
						// Pairs not bought are hidden and use no slot.
						emporiumGlassesBtn [j].SetActive (false);

					}
				}
			}
		}
		}
		// The room 2 pass uses the room 2 catalogue length, the "pugClicked2ndRoom" flags and
		// pugEyesRoom2.Length. It drives the same button, label and sprite arrays as room 1, so
		// those arrays need at least that many entries.
		if (room2.activeSelf) {
			for (int i = 0; i < pugtalogPugsSpriteRoom2.Length; i++) {
				if (PlayerPrefs.GetInt ("pugClicked2ndRoom"+i) == 1)
				{
					for (int j = 0; j < pugEyesRoom2.Length; j++) {
						// Ownership is shared with room 1 through the same "ispurchasedEyes" key
						// for pair j.
						if (PlayerPrefs.GetInt ("ispurchasedEyes" + j) == 1) {

							// The worn flag for room 2 has its own key pattern, for example pug 2
							// with pair 5 reads "pug2eyes2ndRoom5". This keeps room 2 outfits
							// apart from room 1 outfits for the same index.
							if (PlayerPrefs.GetInt ("pug" + i + "eyes2ndRoom" + j) == 1)
							{
								emporiumGlassesRemoveLabel [j].gameObject.SetActive (true);
								emporiumGlassesWearLabel [j].gameObject.SetActive (false);
								emporiumGlassesblankSprite [j].color = new Color (1.0f / 255.0f, 226.0f /255.0f, 166.0f / 255.0f);
							}
							else
							{
								emporiumGlassesRemoveLabel [j].gameObject.SetActive (false);
								emporiumGlassesWearLabel [j].gameObject.SetActive (true);
								emporiumGlassesblankSprite [j].color = new Color (224.0f / 255.0f, 118.0f /255.0f, 123.0f / 255.0f);
							}
							// Placement and the band logic below match room 1, so the cursor
							// continues from wherever the earlier passes in this call left it.
							emporiumGlassesBtn [j].SetActive (true);
							emporiumGlassesBtn [j].transform.localPosition = new Vector3 (100 * glassesXpos, -(120 * glassesYpos), 0);
							glassesYpos++;
							glassesXYpos++;
							if (glassesXYpos >= 0 && glassesXYpos < 3) {
								glassesXpos = 0;
							}
							if (glassesXYpos >= 3 && glassesXYpos < 6) {
								glassesXpos = 1;
								if (glassesXYpos == 3) {
									glassesYpos = 0;
								}
							}
							if (glassesXYpos >= 6 && glassesXYpos < 9) {
								glassesXpos = 2;
								if (glassesXYpos == 6) {
									glassesYpos = 0;
								}
							}

							if (glassesXYpos >= 9 && glassesXYpos < 12) {
								glassesXpos = 3;
								if (glassesXYpos == 9) {
									glassesYpos = 0;
								}
							}
							if (glassesXYpos >= 12 && glassesXYpos < 15) {
								glassesXpos = 4;
								if (glassesXYpos == 12) {
									glassesYpos = 0;
								}
							}
							if (glassesXYpos >= 15 && glassesXYpos < 18) {
								glassesXpos = 5;
								if (glassesXYpos == 15) {
									glassesYpos = 0;
								}
							}
							if (glassesXYpos >= 18 && glassesXYpos < 21) {
								glassesXpos = 6;
								if (glassesXYpos == 18) {
									glassesYpos = 0;
								}
							}
							if (glassesXYpos >= 21 && glassesXYpos < 24) {
								glassesXpos = 7;
								if (glassesXYpos == 21) {
									glassesYpos = 0;
								}
							}
							if (glassesXYpos >= 24 && glassesXYpos < 27) {
								glassesXpos = 8;
								if (glassesXYpos == 24) {
									glassesYpos = 0;
								}
							}

							if (glassesXYpos >= 27 && glassesXYpos < 30) {
								glassesXpos = 9;
								if (glassesXYpos == 27) {
									glassesYpos = 0;
								}
							}

							if (glassesXYpos >= 30 && glassesXYpos < 33) {
								glassesXpos = 10;
								if (glassesXYpos == 30) {
									glassesYpos = 0;
								}
							}
							if (glassesXYpos >= 33 && glassesXYpos < 36) {
								glassesXpos = 11;
								if (glassesXYpos == 33) {
									glassesYpos = 0;
								}
							}
							if (glassesXYpos >= 36 && glassesXYpos < 39) {
								glassesXpos = 12;
								if (glassesXYpos == 36) {
									glassesYpos = 0;
								}
							}
							// The band for counts 39 to 41 is the last one. From count 42 on the
							// column stays at 13 and the buttons stack downward.
							if (glassesXYpos >= 39 && glassesXYpos < 42) {
								glassesXpos = 13;
								if (glassesXYpos == 39) {
									glassesYpos = 0;
								}
							}


						} else {
							// Glasses not bought are hidden in this pass as well.
							emporiumGlassesBtn [j].SetActive (false);

						}
					}
				}
			}
		}
	}
	#endregion
}
