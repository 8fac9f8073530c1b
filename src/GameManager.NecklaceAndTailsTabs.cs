/*
 * Fills the emporium's necklace and tail tabs and the shop's necklace tab. Each handler shows its
 * own category panel, hides the other five, and lays out one button per matching item in a grid of
 * three-row columns. PlayerPrefs integer flags decide which items appear: a per-pug clicked flag
 * picks the pug, and a shared per-item purchase flag splits owned items (wear tabs) from unowned
 * ones (shop tab). In the wear tabs, a per-pug worn flag sets the Remove or Wear label and the
 * background colour. The grid counters are GameManager fields reset at the start of each handler,
 * and whether room1 or room2 is active picks the key names and array lengths used.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;


public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Handler for the necklace tab of the wear view. Buttons for unpurchased necklaces are hidden.
	/// Purchased ones are shown and packed into consecutive grid slots in index order, so the
	/// layout shifts whenever a purchase flag changes.
	/// </summary>
	public void emporiumNecklaceTabClick()
	{
		// Exactly one of the six category panels stays active; the tails handler below follows the
		// same pattern with emporiumTails on.
		emporiumcap.SetActive (false);
		emporiumGlass.SetActive (false);
		emporiumMustach.SetActive (false);
		emporiumNecklace.SetActive (true);
		emporiumTails.SetActive (false);
		emporiumCloths.SetActive (false);

		// Index 3 is hidden while this tab is open and the other five are shown; the tails handler
		// hides index 4 instead, so each tab has its own index in this array.
		inactiveEmporiumItems [0].gameObject.SetActive (true);
		inactiveEmporiumItems [1].gameObject.SetActive (true);
		inactiveEmporiumItems [2].gameObject.SetActive (true);
		inactiveEmporiumItems [3].gameObject.SetActive (false);
		inactiveEmporiumItems [4].gameObject.SetActive (true);
		inactiveEmporiumItems [5].gameObject.SetActive (true);

		// These fields persist between calls and are also used by the shop necklace handler, so
		// without this reset the first button would start where the previous layout ended.
		neckXpos=neckYpos=neckXYpos=0;
		// Keys for the first room have no room suffix; the room2 block below repeats the same
		// layout with 2ndRoom keys.
		if (room1.activeSelf) {
			for (int i = 0; i < pugtalogPugsSprite.Length; i++) {
				// PlayerPrefs.GetInt returns 0 for a key that was never set, so a pug counts as
				// selected only after its flag was stored as 1. If several pugs are flagged, each
				// is processed in turn. The last one decides every button's label and colour,
				// while the grid counters keep advancing across pugs.
				if (PlayerPrefs.GetInt ("pugClicked" + i)==1) {
					for (int ne = 0; ne < pugNeck.Length; ne++) {
						// The purchase flag is keyed by necklace index only, not by pug or room,
						// so one purchase lists the item for every pug.
						if (PlayerPrefs.GetInt ("ispurchasedNeck" + ne) == 1) {
							// The worn key is built as pug, index, neck, item: for pug 2 and
							// necklace 5 it is pug2neck5. The word in between keeps pug 1 item 12
							// (pug1neck12) apart from pug 11 item 2 (pug11neck2).
							if (PlayerPrefs.GetInt ("pug" + i+"neck"+ne) == 1) {
								emporiumNeckLaceRemoveLabel [ne].gameObject.SetActive (true);
								emporiumNeckLaceWearLabel [ne].gameObject.SetActive (false);
								// Worn state: the Remove label shows and the background is RGB (1,
								// 226, 166), scaled to Unity's 0 to 1 range.
								emporiumNeckLaceblankSprite [ne].color = new Color (1.0f / 255.0f, 226.0f / 255.0f, 166.0f / 255.0f);
							} else {
								emporiumNeckLaceRemoveLabel [ne].gameObject.SetActive (false);
								emporiumNeckLaceWearLabel [ne].gameObject.SetActive (true);
								// Not worn: the Wear label shows and the background is RGB (224,
								// 118, 123) divided by 255.
								emporiumNeckLaceblankSprite [ne].color = new Color (224.0f / 255.0f, 118.0f / 255.0f, 123.0f / 255.0f);
							}

							emporiumNeckLaceBtn [ne].SetActive (true);
							// Slots are spaced 100 units per column to the right and 120 units per
							// row downward, in the button's parent space. The position is read
							// before the counters advance, so the first button sits at the origin.
							emporiumNeckLaceBtn [ne].transform.localPosition = new Vector3 (100 * neckXpos, -(120 * neckYpos), 0f);

							// neckXYpos counts placed buttons, and the chain below turns it into
							// column neckXYpos / 3, restarting the row at every multiple of three.
							// Trace: buttons 1 to 3 go to (0,0), (0,-120) and (0,-240). After the
							// third, neckXYpos is 3, so the column becomes 1 and the row 0, and
							// button 4 goes to (100,0).
							neckYpos++;
							neckXYpos++;
							// Only this first range leaves the row alone; every later range resets
							// neckYpos exactly when the count hits its lower bound, which is where
							// a new column begins.
							if (neckXYpos >= 0 && neckXYpos < 3) {
								neckXpos = 0;
							}
							if (neckXYpos >= 3 && neckXYpos < 6) {
								neckXpos = 1;
								if (neckXYpos == 3) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 6 && neckXYpos < 9) {
								neckXpos = 2;
								if (neckXYpos == 6) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 9 && neckXYpos < 12) {
								neckXpos = 3;
								if (neckXYpos == 9) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 12 && neckXYpos < 15) {
								neckXpos = 4;
								if (neckXYpos == 12) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 15 && neckXYpos < 18) {
								neckXpos = 5;
								if (neckXYpos == 15) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 18 && neckXYpos < 21) {
								neckXpos = 6;
								if (neckXYpos == 18) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 21 && neckXYpos < 24) {
								neckXpos = 7;
								if (neckXYpos == 21) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 24 && neckXYpos < 27) {
								neckXpos = 8;
								if (neckXYpos == 24) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 27 && neckXYpos < 30) {
								neckXpos = 9;
								if (neckXYpos == 27) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 30 && neckXYpos < 33) {
								neckXpos = 10;
								if (neckXYpos == 30) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 33 && neckXYpos < 36) {
								neckXpos = 11;
								if (neckXYpos == 33) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 36 && neckXYpos < 39) {
								neckXpos = 12;
								if (neckXYpos == 36) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 39 && neckXYpos < 42) {
								neckXpos = 13;
								if (neckXYpos == 39) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 42 && neckXYpos < 45) {
								neckXpos = 14;
								if (neckXYpos == 42) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 45 && neckXYpos < 48) {
								neckXpos = 15;
								if (neckXYpos == 45) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 48 && neckXYpos < 51) {
								neckXpos = 16;
								if (neckXYpos == 48) {
									neckYpos = 0;
								}
							}
							// Last range: 54 buttons fill columns 0 to 17. From the 55th button on
							// no range matches, so the column stays at 17 and the row index keeps
							// growing past 2, extending that column downward.
							if (neckXYpos >= 51 && neckXYpos < 54) {
								neckXpos = 17;
								if (neckXYpos == 51) {
									neckYpos = 0;
								}
							}
						} else {
							// Unpurchased necklaces are hidden here; the shop handler is the one
							// that shows them.
							emporiumNeckLaceBtn [ne].SetActive (false);
						}
					}
				}
			}
		}
		// Second-room pass with the same layout. Pugs, necklace count and worn flags come from the
		// 2ndRoom keys and Room2 arrays. The purchase flag and the button, label and sprite arrays
		// are the ones room1 uses, indexed by necklace number up to pugNeckRoom2.Length - 1.
		if (room2.activeSelf) {
			for (int i = 0; i < pugtalogPugsSpriteRoom2.Length; i++) {
				if (PlayerPrefs.GetInt ("pugClicked2ndRoom" + i)==1) {
					for (int ne = 0; ne < pugNeckRoom2.Length; ne++) {
						if (PlayerPrefs.GetInt ("ispurchasedNeck" + ne) == 1) {
							// For pug 2 and necklace 5 this key is pug2neck2ndRoom5, which keeps
							// worn state apart from the first room's pug2neck5.
							if (PlayerPrefs.GetInt ("pug" + i+"neck2ndRoom"+ne) == 1) {
								emporiumNeckLaceRemoveLabel [ne].gameObject.SetActive (true);
								emporiumNeckLaceWearLabel [ne].gameObject.SetActive (false);
								emporiumNeckLaceblankSprite [ne].color = new Color (1.0f / 255.0f, 226.0f / 255.0f, 166.0f / 255.0f);
							} else {
								emporiumNeckLaceRemoveLabel [ne].gameObject.SetActive (false);
								emporiumNeckLaceWearLabel [ne].gameObject.SetActive (true);
								emporiumNeckLaceblankSprite [ne].color = new Color (224.0f / 255.0f, 118.0f / 255.0f, 123.0f / 255.0f);
							}

							emporiumNeckLaceBtn [ne].SetActive (true);
							// neckXpos and neckYpos are not reset between the room blocks, so when
							// both rooms are active these buttons continue after the room1 slots.
							emporiumNeckLaceBtn [ne].transform.localPosition = new Vector3 (100 * neckXpos, -(120 * neckYpos), 0f);

							neckYpos++;
							neckXYpos++;
							if (neckXYpos >= 0 && neckXYpos < 3) {
								neckXpos = 0;
							}
							if (neckXYpos >= 3 && neckXYpos < 6) {
								neckXpos = 1;
								if (neckXYpos == 3) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 6 && neckXYpos < 9) {
								neckXpos = 2;
								if (neckXYpos == 6) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 9 && neckXYpos < 12) {
								neckXpos = 3;
								if (neckXYpos == 9) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 12 && neckXYpos < 15) {
								neckXpos = 4;
								if (neckXYpos == 12) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 15 && neckXYpos < 18) {
								neckXpos = 5;
								if (neckXYpos == 15) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 18 && neckXYpos < 21) {
								neckXpos = 6;
								if (neckXYpos == 18) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 21 && neckXYpos < 24) {
								neckXpos = 7;
								if (neckXYpos == 21) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 24 && neckXYpos < 27) {
								neckXpos = 8;
								if (neckXYpos == 24) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 27 && neckXYpos < 30) {
								neckXpos = 9;
								if (neckXYpos == 27) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 30 && neckXYpos < 33) {
								neckXpos = 10;
								if (neckXYpos == 30) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 33 && neckXYpos < 36) {
								neckXpos = 11;
								if (neckXYpos == 33) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 36 && neckXYpos < 39) {
								neckXpos = 12;
								if (neckXYpos == 36) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 39 && neckXYpos < 42) {
								neckXpos = 13;
								if (neckXYpos == 39) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 42 && neckXYpos < 45) {
								neckXpos = 14;
								if (neckXYpos == 42) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 45 && neckXYpos < 48) {
								neckXpos = 15;
								if (neckXYpos == 45) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 48 && neckXYpos < 51) {
								neckXpos = 16;
								if (neckXYpos == 48) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 51 && neckXYpos < 54) {
								neckXpos = 17;
								if (neckXYpos == 51) {
									neckYpos = 0;
								}
							}
						} else {
							emporiumNeckLaceBtn [ne].SetActive (false);
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Handler for the shop's necklace tab. It mirrors the wear handler on the Shop set of objects,
	/// but lists the opposite items: those whose purchase flag is 0 or was never stored. It touches
	/// no labels or colours.
	/// </summary>
	public void emporiumNecklaceTabShopClick()
	{
		emporiumcapShop.SetActive (false);
		emporiumGlassShop.SetActive (false);
		emporiumMustachShop.SetActive (false);
		emporiumNecklaceShop.SetActive (true);
		emporiumTailsShop.SetActive (false);
		emporiumClothsShop.SetActive (false);

		// Same index rule as the wear tab: index 3 is hidden while the necklace tab is open.
		inactiveEmporiumItemsShop [0].gameObject.SetActive (true);
		inactiveEmporiumItemsShop [1].gameObject.SetActive (true);
		inactiveEmporiumItemsShop [2].gameObject.SetActive (true);
		inactiveEmporiumItemsShop [3].gameObject.SetActive (false);
		inactiveEmporiumItemsShop [4].gameObject.SetActive (true);
		inactiveEmporiumItemsShop [5].gameObject.SetActive (true);

		// Shares the neck counters with emporiumNecklaceTabClick; resetting them here starts the
		// shop grid at the origin regardless of which tab was laid out last.
		neckXpos=neckYpos=neckXYpos=0;
		if (room1.activeSelf) {
			for (int i = 0; i < pugtalogPugsSprite.Length; i++) {
				if (PlayerPrefs.GetInt ("pugClicked" + i)==1) {
					for (int ne = 0; ne < pugNeck.Length; ne++) {
						// This tests for 0 while the wear tab tests for 1, so any other stored
						// value hides the button in both the shop and the wear tab.
						if (PlayerPrefs.GetInt ("ispurchasedNeck" + ne) == 0) {

							emporiumNeckLaceBtnShop [ne].SetActive (true);
							emporiumNeckLaceBtnShop [ne].transform.localPosition = new Vector3 (100 * neckXpos, -(120 * neckYpos), 0f);

							// Same slot stepping as the wear tab: three rows per column and column
							// = count / 3, up to column 17, after which the column stays fixed and
							// rows keep growing.
							neckYpos++;
							neckXYpos++;
							if (neckXYpos >= 0 && neckXYpos < 3) {
								neckXpos = 0;
							}
							if (neckXYpos >= 3 && neckXYpos < 6) {
								neckXpos = 1;
								if (neckXYpos == 3) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 6 && neckXYpos < 9) {
								neckXpos = 2;
								if (neckXYpos == 6) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 9 && neckXYpos < 12) {
								neckXpos = 3;
								if (neckXYpos == 9) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 12 && neckXYpos < 15) {
								neckXpos = 4;
								if (neckXYpos == 12) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 15 && neckXYpos < 18) {
								neckXpos = 5;
								if (neckXYpos == 15) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 18 && neckXYpos < 21) {
								neckXpos = 6;
								if (neckXYpos == 18) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 21 && neckXYpos < 24) {
								neckXpos = 7;
								if (neckXYpos == 21) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 24 && neckXYpos < 27) {
								neckXpos = 8;
								if (neckXYpos == 24) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 27 && neckXYpos < 30) {
								neckXpos = 9;
								if (neckXYpos == 27) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 30 && neckXYpos < 33) {
								neckXpos = 10;
								if (neckXYpos == 30) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 33 && neckXYpos < 36) {
								neckXpos = 11;
								if (neckXYpos == 33) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 36 && neckXYpos < 39) {
								neckXpos = 12;
								if (neckXYpos == 36) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 39 && neckXYpos < 42) {
								neckXpos = 13;
								if (neckXYpos == 39) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 42 && neckXYpos < 45) {
								neckXpos = 14;
								if (neckXYpos == 42) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 45 && neckXYpos < 48) {
								neckXpos = 15;
								if (neckXYpos == 45) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 48 && neckXYpos < 51) {
								neckXpos = 16;
								if (neckXYpos == 48) {
									neckYpos = 0;
								}
							}
							if (neckXYpos >= 51 && neckXYpos < 54) {
								neckXpos = 17;
								if (neckXYpos == 51) {
									neckYpos = 0;
								}
							}
						} else {
							// Purchased necklaces are hidden in the shop grid, the mirror of the
							// wear tab, which hides unpurchased ones.
							emporiumNeckLaceBtnShop [ne].SetActive (false);
						}
					}
				}
			}
		}
			// The room2 shop pass reads clicked pugs from the 2ndRoom keys but tests the same
			// shared purchase flags, limited to pugNeckRoom2.Length indexes, and continues the
			// neck counters from the room1 pass.
			if (room2.activeSelf) {
				for (int i = 0; i < pugtalogPugsSpriteRoom2.Length; i++) {
					if (PlayerPrefs.GetInt ("pugClicked2ndRoom" + i) == 1) {
						for (int ne = 0; ne < pugNeckRoom2.Length; ne++) {
							if (PlayerPrefs.GetInt ("ispurchasedNeck" + ne) == 0) {

								emporiumNeckLaceBtnShop [ne].SetActive (true);
								emporiumNeckLaceBtnShop [ne].transform.localPosition = new Vector3 (100 * neckXpos, -(120 * neckYpos), 0f);

								neckYpos++;
								neckXYpos++;
								if (neckXYpos >= 0 && neckXYpos < 3) {
									neckXpos = 0;
								}
								if (neckXYpos >= 3 && neckXYpos < 6) {
									neckXpos = 1;
									if (neckXYpos == 3) {
										neckYpos = 0;
									}
								}
								if (neckXYpos >= 6 && neckXYpos < 9) {
									neckXpos = 2;
									if (neckXYpos == 6) {
										neckYpos = 0;
									}
								}
								if (neckXYpos >= 9 && neckXYpos < 12) {
									neckXpos = 3;
									if (neckXYpos == 9) {
										neckYpos = 0;
									}
								}
								if (neckXYpos >= 12 && neckXYpos < 15) {
									neckXpos = 4;
									if (neckXYpos == 12) {
										neckYpos = 0;
									}
								}
								if (neckXYpos >= 15 && neckXYpos < 18) {
									neckXpos = 5;
									if (neckXYpos == 15) {
										neckYpos = 0;
									}
								}
								if (neckXYpos >= 18 && neckXYpos < 21) {
									neckXpos = 6;
									if (neckXYpos == 18) {
										neckYpos = 0;
									}
								}
								if (neckXYpos >= 21 && neckXYpos < 24) {
									neckXpos = 7;
									if (neckXYpos == 21) {
										neckYpos = 0;
									}
								}
								if (neckXYpos >= 24 && neckXYpos < 27) {
									neckXpos = 8;
									if (neckXYpos == 24) {
										neckYpos = 0;
									}
								}
								if (neckXYpos >= 27 && neckXYpos < 30) {
									neckXpos = 9;
									if (neckXYpos == 27) {
										neckYpos = 0;
									}
								}
								if (neckXYpos >= 30 && neckXYpos < 33) {
									neckXpos = 10;
									if (neckXYpos == 30) {
										neckYpos = 0;
									}
								}
								if (neckXYpos >= 33 && neckXYpos < 36) {
									neckXpos = 11;
									if (neckXYpos == 33) {
										neckYpos = 0;
									}
								}
								if (neckXYpos >= 36 && neckXYpos < 39) {
									neckXpos = 12;
									if (neckXYpos == 36) {
										neckYpos = 0;
									}
								}
								if (neckXYpos >= 39 && neckXYpos < 42) {
									neckXpos = 13;
									if (neckXYpos == 39) {
										neckYpos = 0;
									}
								}
								if (neckXYpos >= 42 && neckXYpos < 45) {
									neckXpos = 14;
									if (neckXYpos == 42) {
										neckYpos = 0;
									}
								}
								if (neckXYpos >= 45 && neckXYpos < 48) {
									neckXpos = 15;
									if (neckXYpos == 45) {
										neckYpos = 0;
									}
								}
								if (neckXYpos >= 48 && neckXYpos < 51) {
									neckXpos = 16;
									if (neckXYpos == 48) {
										neckYpos = 0;
									}
								}
								if (neckXYpos >= 51 && neckXYpos < 54) {
									neckXpos = 17;
									if (neckXYpos == 51) {
										neckYpos = 0;
									}
								}
							} else {
								emporiumNeckLaceBtnShop [ne].SetActive (false);
							}
						}
					}
				}
			}
	}

	/// <summary>
	/// Handler for the tail tab of the wear view, built like the necklace handler but with the tail
	/// arrays, tail counters and the ispurchasedTail, pug-tail and tail2ndRoom keys. Its layout
	/// chain stops changing columns after 39 buttons (columns 0 to 12).
	/// </summary>
	public void emporiumTailsTabClick()
	{
		emporiumcap.SetActive (false);
		emporiumGlass.SetActive (false);
		emporiumMustach.SetActive (false);
		emporiumNecklace.SetActive (false);
		emporiumTails.SetActive (true);
		emporiumCloths.SetActive (false);

		// Index 4 is hidden here, where the necklace tab hides index 3.
		inactiveEmporiumItems [0].gameObject.SetActive (true);
		inactiveEmporiumItems [1].gameObject.SetActive (true);
		inactiveEmporiumItems [2].gameObject.SetActive (true);
		inactiveEmporiumItems [3].gameObject.SetActive (true);
		inactiveEmporiumItems [4].gameObject.SetActive (false);
		inactiveEmporiumItems [5].gameObject.SetActive (true);

		// The tail counters are separate fields from the neck counters, so the tail and necklace
		// layouts do not affect each other.
		tailXpos=tailYpos=tailXYpos=0;
		if (room1.activeSelf) {
			for (int i = 0; i < pugtalogPugsSprite.Length; i++) {
				if (PlayerPrefs.GetInt ("pugClicked" + i)==1) {
					for (int ta = 0; ta < pugTail.Length; ta++) {
						if (PlayerPrefs.GetInt ("ispurchasedTail" + ta) == 1) {
							// The worn key for pug 0 and tail 3 is pug0tail3; a value of 1 gives
							// the Remove label, and any other value gives the Wear label.
							if (PlayerPrefs.GetInt ("pug" + i+"tail"+ta) == 1) {
								emporiumTailRemoveLabel [ta].gameObject.SetActive (true);
								emporiumTailWearLabel [ta].gameObject.SetActive (false);
								emporiumTailblankSprite [ta].color = new Color (1.0f / 255.0f, 226.0f / 255.0f, 166.0f / 255.0f);
							} else {
								emporiumTailRemoveLabel [ta].gameObject.SetActive (false);
								emporiumTailWearLabel [ta].gameObject.SetActive (true);
								emporiumTailblankSprite [ta].color = new Color (224.0f / 255.0f, 118.0f / 255.0f, 123.0f / 255.0f);
							}

							emporiumTailBtn [ta].SetActive (true);
							emporiumTailBtn [ta].transform.localPosition = new Vector3 (100 * tailXpos, -(120 * tailYpos), 0f);

							tailYpos++;
							tailXYpos++;
							// Same mapping as for necklaces: the column is tailXYpos / 3 and
							// tailYpos restarts at each multiple of three. With 4 owned tails, the
							// slots are (0,0), (0,-120), (0,-240) and (100,0).
							if (tailXYpos >= 0 && tailXYpos < 3) {
								tailXpos = 0;
							}
							if (tailXYpos >= 3 && tailXYpos < 6) {
								tailXpos = 1;
								if (tailXYpos == 3) {
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 6 && tailXYpos < 9) {
								tailXpos = 2;
								if (tailXYpos == 6) {
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 9 && tailXYpos < 12) {
								tailXpos = 3;
								if (tailXYpos == 9) {
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 12 && tailXYpos < 15) {
								tailXpos = 4;
								if (tailXYpos == 12) {
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 15 && tailXYpos < 18) {
								tailXpos = 5;
								if (tailXYpos == 15) {
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 18 && tailXYpos < 21) {
								tailXpos = 6;
								if (tailXYpos == 18) {
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 21 && tailXYpos < 24) {
								tailXpos = 7;
								if (tailXYpos == 21) {
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 24 && tailXYpos < 27) {
								tailXpos = 8;
								if (tailXYpos == 24) {
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 27 && tailXYpos < 30) {
								tailXpos = 9;
								if (tailXYpos == 27) {
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 30 && tailXYpos < 33) {
								tailXpos = 10;
								if (tailXYpos == 30) {
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 33 && tailXYpos < 36) {
								tailXpos = 11;
								if (tailXYpos == 33) {
									tailYpos = 0;
								}
							}
							// Last range: after the 39th button the column stays at 12 and further
							// tails keep stacking down it.
							if (tailXYpos >= 36 && tailXYpos < 39) {
								tailXpos = 12;
								if (tailXYpos == 36) {
									tailYpos = 0;
								}
							}
					
						} else {
							// Unpurchased tails stay hidden in this tab.
							emporiumTailBtn [ta].SetActive (false);
						}
					}
				}
			}
		}
		// The room2 tail pass uses pugTailRoom2 for the loop bound and pug-tail2ndRoom keys for
		// worn state, but shares the purchase flags and tail button arrays with room1. The tail
		// counters carry over from the room1 pass.
		if (room2.activeSelf) {
			for (int i = 0; i < pugtalogPugsSpriteRoom2.Length; i++) {
				if (PlayerPrefs.GetInt ("pugClicked2ndRoom" + i) == 1) {
					for (int ta = 0; ta < pugTailRoom2.Length; ta++) {
						if (PlayerPrefs.GetInt ("ispurchasedTail" + ta) == 1) {
							// For pug 1 and tail 0 the key is pug1tail2ndRoom0.
							if (PlayerPrefs.GetInt ("pug" + i+"tail2ndRoom"+ta) == 1) {
								emporiumTailRemoveLabel [ta].gameObject.SetActive (true);
								emporiumTailWearLabel [ta].gameObject.SetActive (false);
								emporiumTailblankSprite [ta].color = new Color (1.0f / 255.0f, 226.0f / 255.0f, 166.0f / 255.0f);
							} else {
								emporiumTailRemoveLabel [ta].gameObject.SetActive (false);
								emporiumTailWearLabel [ta].gameObject.SetActive (true);
								emporiumTailblankSprite [ta].color = new Color (224.0f / 255.0f, 118.0f / 255.0f, 123.0f / 255.0f);
							}

							emporiumTailBtn [ta].SetActive (true);
							emporiumTailBtn [ta].transform.localPosition = new Vector3 (100 * tailXpos, -(120 * tailYpos), 0f);

							tailYpos++;
							tailXYpos++;
							if (tailXYpos >= 0 && tailXYpos < 3) {
								tailXpos = 0;
							}
							if (tailXYpos >= 3 && tailXYpos < 6) {
								tailXpos = 1;
								if (tailXYpos == 3) {
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 6 && tailXYpos < 9) {
								tailXpos = 2;
								if (tailXYpos == 6) {
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 9 && tailXYpos < 12) {
								tailXpos = 3;
								if (tailXYpos == 9) {
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 12 && tailXYpos < 15) {
								tailXpos = 4;
								if (tailXYpos == 12) {
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 15 && tailXYpos < 18) {
								tailXpos = 5;
								if (tailXYpos == 15) {
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 18 && tailXYpos < 21) {
								tailXpos = 6;
								if (tailXYpos == 18) {
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 21 && tailXYpos < 24) {
								tailXpos = 7;
								if (tailXYpos == 21) {
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 24 && tailXYpos < 27) {
								tailXpos = 8;
								if (tailXYpos == 24) {
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 27 && tailXYpos < 30) {
								tailXpos = 9;
								if (tailXYpos == 27) {
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 30 && tailXYpos < 33) {
								tailXpos = 10;
								if (tailXYpos == 30) {
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 33 && tailXYpos < 36) {
								tailXpos = 11;
								if (tailXYpos == 33) {
									tailYpos = 0;
								}
							}
							// Same end of the chain as the room1 pass: column 12 is the last one
							// the counter moves to.
							if (tailXYpos >= 36 && tailXYpos < 39) {
								tailXpos = 12;
								if (tailXYpos == 36) {
									tailYpos = 0;
								}
							}

						} else {
							emporiumTailBtn [ta].SetActive (false);
						}
					}
				}
			}
		}
	}
}
