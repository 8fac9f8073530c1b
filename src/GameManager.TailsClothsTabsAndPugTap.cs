/*
 * Drives the emporium tabs, the chat windows and the pug tap. The Tails and Cloths shop tabs list
 * items not yet bought, and the Cloths wardrobe tab lists bought clothes with a Wear or Remove
 * state for the selected pug. Each tab reads purchase and selection flags from PlayerPrefs and
 * lays its buttons out in a column-first grid, using position counters shared between the methods
 * that use them. The heart chat window toggles on click, and closing it leads once into the menu
 * and ours chat windows. PugClick either toggles the pug tap menu or, before the pugsentfirsttime
 * flag is set, loads a wait into CountDownTimer and starts it. Room 1 and room 2 use separate pug
 * lists and clicked or name keys but share the purchase flags, button arrays and menu state.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Switches the shop to its Tails panel and rebuilds the tail buttons. A tail is listed when
	/// its ispurchasedTail flag is 0, which includes a key never written, because
	/// PlayerPrefs.GetInt returns 0 for a missing key. Bought tails have their buttons hidden.
	/// </summary>
	public void emporiumTailsTabShopClick()
	{
		// Only the Tails shop panel stays active, so one category shows at a time.
		emporiumcapShop.SetActive(false);
		emporiumGlassShop.SetActive(false);
		emporiumMustachShop.SetActive(false);
		emporiumNecklaceShop.SetActive(false);
		emporiumTailsShop.SetActive(true);
		emporiumClothsShop.SetActive(false);
		// Every inactiveEmporiumItemsShop entry is turned on except index 4, the one paired with
		// this tab. The Cloths shop tab leaves index 5 off instead.
		inactiveEmporiumItemsShop[0].gameObject.SetActive(true);
		inactiveEmporiumItemsShop[1].gameObject.SetActive(true);
		inactiveEmporiumItemsShop[2].gameObject.SetActive(true);
		inactiveEmporiumItemsShop[3].gameObject.SetActive(true);
		inactiveEmporiumItemsShop[4].gameObject.SetActive(false);
		inactiveEmporiumItemsShop[5].gameObject.SetActive(true);
		// tailXpos is the column, tailYpos the row within that column, and tailXYpos the number of
		// buttons placed so far. They are reset only once per call, so they keep counting across
		// every matching pug and across both room blocks.
		tailXpos = tailYpos = tailXYpos = 0;
		// Room 1 finds the selected pug through pugtalogPugsSprite and the pugClicked keys. The
		// inner loop runs once for each pug whose flag is 1. If no flag is 1, the buttons keep
		// their previous active state and position.
		if (room1.activeSelf)
		{
			for (int i = 0; i < pugtalogPugsSprite.Length; i++)
			{
				if (PlayerPrefs.GetInt("pugClicked" + i) == 1)
				{
					for (int j = 0; j < pugTail.Length; j++)
					{
						if (PlayerPrefs.GetInt("ispurchasedTail" + j) == 0)
						{
							emporiumTailBtnShop[j].SetActive(true);
							// Each column is 100 units to the right and each row 120 units down,
							// in local space. For example, the first four buttons land at (0,0),
							// (0,-120), (0,-240) and then (100,0).
							emporiumTailBtnShop[j].transform.localPosition = new Vector3(100 * tailXpos, -(120 * tailYpos), 0);
							// The row and the count advance first. The checks below then use the
							// new count to choose the slot for the next button.
							tailYpos++;
							tailXYpos++;
							// Counts 1 and 2 stay in column 0. The count is never negative here,
							// so the lower bound always holds.
							if (tailXYpos >= 0 && tailXYpos < 3)
							{
								tailXpos = 0;
							}
							// Every third placement starts a new column. When the count reaches 3,
							// 6 and so on up to 36, the row resets to 0 and the column becomes
							// count divided by 3. Beyond 39 placements no range matches, so the
							// column stays at 12 and later buttons continue down it.
							if (tailXYpos >= 3 && tailXYpos < 6)
							{
								tailXpos = 1;
								if (tailXYpos == 3)
								{
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 6 && tailXYpos < 9)
							{
								tailXpos = 2;
								if (tailXYpos == 6)
								{
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 9 && tailXYpos < 12)
							{
								tailXpos = 3;
								if (tailXYpos == 9)
								{
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 12 && tailXYpos < 15)
							{
								tailXpos = 4;
								if (tailXYpos == 12)
								{
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 15 && tailXYpos < 18)
							{
								tailXpos = 5;
								if (tailXYpos == 15)
								{
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 18 && tailXYpos < 21)
							{
								tailXpos = 6;
								if (tailXYpos == 18)
								{
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 21 && tailXYpos < 24)
							{
								tailXpos = 7;
								if (tailXYpos == 21)
								{
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 24 && tailXYpos < 27)
							{
								tailXpos = 8;
								if (tailXYpos == 24)
								{
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 27 && tailXYpos < 30)
							{
								tailXpos = 9;
								if (tailXYpos == 27)
								{
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 30 && tailXYpos < 33)
							{
								tailXpos = 10;
								if (tailXYpos == 30)
								{
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 33 && tailXYpos < 36)
							{
								tailXpos = 11;
								if (tailXYpos == 33)
								{
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 36 && tailXYpos < 39)
							{
								tailXpos = 12;
								if (tailXYpos == 36)
								{
									tailYpos = 0;
								}
							}
						}
						else
						{
							// Bought tails are hidden and take no grid slot, so the listed buttons
							// pack together without gaps.
							emporiumTailBtnShop[j].SetActive(false);
						}
					}
				}
			}
		}
		// Room 2 repeats the layout with the pugClicked2ndRoom keys and loops up to
		// pugTailRoom2.Length. It still indexes emporiumTailBtnShop and the shared ispurchasedTail
		// flags, so purchases are common to both rooms and the button array needs at least that
		// many entries. The counters are not reset here, so if both rooms are active the room-2
		// placements continue after the room-1 ones.
		if (room2.activeSelf)
		{
			for (int i = 0; i < pugtalogPugsSpriteRoom2.Length; i++)
			{
				if (PlayerPrefs.GetInt("pugClicked2ndRoom" + i) == 1)
				{
					for (int j = 0; j < pugTailRoom2.Length; j++)
					{
						if (PlayerPrefs.GetInt("ispurchasedTail" + j) == 0)
						{
							emporiumTailBtnShop[j].SetActive(true);
							emporiumTailBtnShop[j].transform.localPosition = new Vector3(100 * tailXpos, -(120 * tailYpos), 0);
							tailYpos++;
							tailXYpos++;
							if (tailXYpos >= 0 && tailXYpos < 3)
							{
								tailXpos = 0;
							}
							if (tailXYpos >= 3 && tailXYpos < 6)
							{
								tailXpos = 1;
								if (tailXYpos == 3)
								{
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 6 && tailXYpos < 9)
							{
								tailXpos = 2;
								if (tailXYpos == 6)
								{
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 9 && tailXYpos < 12)
							{
								tailXpos = 3;
								if (tailXYpos == 9)
								{
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 12 && tailXYpos < 15)
							{
								tailXpos = 4;
								if (tailXYpos == 12)
								{
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 15 && tailXYpos < 18)
							{
								tailXpos = 5;
								if (tailXYpos == 15)
								{
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 18 && tailXYpos < 21)
							{
								tailXpos = 6;
								if (tailXYpos == 18)
								{
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 21 && tailXYpos < 24)
							{
								tailXpos = 7;
								if (tailXYpos == 21)
								{
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 24 && tailXYpos < 27)
							{
								tailXpos = 8;
								if (tailXYpos == 24)
								{
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 27 && tailXYpos < 30)
							{
								tailXpos = 9;
								if (tailXYpos == 27)
								{
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 30 && tailXYpos < 33)
							{
								tailXpos = 10;
								if (tailXYpos == 30)
								{
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 33 && tailXYpos < 36)
							{
								tailXpos = 11;
								if (tailXYpos == 33)
								{
									tailYpos = 0;
								}
							}
							if (tailXYpos >= 36 && tailXYpos < 39)
							{
								tailXpos = 12;
								if (tailXYpos == 36)
								{
									tailYpos = 0;
								}
							}
						}
						else
						{
							emporiumTailBtnShop[j].SetActive(false);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Switches the owned-items emporium, not the shop, to its Cloths panel. It lists only clothes
	/// already bought and marks, for the selected pug, whether each one is worn. Worn clothes show
	/// the Remove label and the others show the Wear label, and the button background color is set
	/// to match.
	/// </summary>
	public void emporiumClothsTabClick()
	{
		// These are the non-shop panels, separate from the Shop objects used by the shop tab
		// methods.
		emporiumcap.SetActive(false);
		emporiumGlass.SetActive(false);
		emporiumMustach.SetActive(false);
		emporiumNecklace.SetActive(false);
		emporiumTails.SetActive(false);
		emporiumCloths.SetActive(true);
		// All inactiveEmporiumItems entries are turned on except index 5, the one paired with this
		// tab.
		inactiveEmporiumItems[0].gameObject.SetActive(true);
		inactiveEmporiumItems[1].gameObject.SetActive(true);
		inactiveEmporiumItems[2].gameObject.SetActive(true);
		inactiveEmporiumItems[3].gameObject.SetActive(true);
		inactiveEmporiumItems[4].gameObject.SetActive(true);
		inactiveEmporiumItems[5].gameObject.SetActive(false);
        // The cloth counters are shared with emporiumClothsTabShopClick and reset here so each tab
        // starts its grid at (0,0).
        clothXpos = clothYpos = ClothXYpos = 0;
        if (room1.activeSelf)
		{
			for (int i = 0; i < pugtalogPugsSprite.Length; i++)
			{
				if (PlayerPrefs.GetInt("pugClicked" + i) == 1)
				{
					for (int j = 0; j < pugCloth.Length; j++)
					{
						// This tab is the opposite of the shop tab: it lists only clothes whose
						// purchase flag is 1.
						if (PlayerPrefs.GetInt("ispurchasedCloth" + j) == 1)
						{
							// pug{i}Cloth{j} is 1 when pug i wears cloth j. For example, pug 2
							// with cloth 5 reads the key pug2Cloth5.
							if (PlayerPrefs.GetInt("pug" + i + "Cloth" + j) == 1)
							{
								emporiumClothRemoveLabel[j].gameObject.SetActive(true);
								emporiumClothWearLabel[j].gameObject.SetActive(false);
								// Unity's Color takes components from 0 to 1, so each 0–255 value
								// is divided by 255, and the three-argument constructor sets alpha
								// to 1.
								emporiumClothblankSprite[j].color = new Color(1.0f / 255.0f, 226.0f / 255.0f, 166.0f / 255.0f);
							}
							else
							{
								emporiumClothRemoveLabel[j].gameObject.SetActive(false);
								emporiumClothWearLabel[j].gameObject.SetActive(true);
								emporiumClothblankSprite[j].color = new Color(224.0f / 255.0f, 118.0f / 255.0f, 123.0f / 255.0f);
							}
							// Placement follows the same column-first grid as the tail tabs: 100
							// units per column, 120 per row, three rows per column.
							emporiumClothBtn[j].SetActive(true);
							emporiumClothBtn[j].transform.localPosition = new Vector3(100 * clothXpos, -(120 * clothYpos), 0);
							clothYpos++;
							ClothXYpos++;
							if (ClothXYpos >= 0 && ClothXYpos < 3)
							{
								clothXpos = 0;
							}
							if (ClothXYpos >= 3 && ClothXYpos < 6)
							{
								clothXpos = 1;
								if (ClothXYpos == 3)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 6 && ClothXYpos < 9)
							{
								clothXpos = 2;
								if (ClothXYpos == 6)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 9 && ClothXYpos < 12)
							{
								clothXpos = 3;
								if (ClothXYpos == 9)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 12 && ClothXYpos < 15)
							{
								clothXpos = 4;
								if (ClothXYpos == 12)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 15 && ClothXYpos < 18)
							{
								clothXpos = 5;
								if (ClothXYpos == 15)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 18 && ClothXYpos < 21)
							{
								clothXpos = 6;
								if (ClothXYpos == 18)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 21 && ClothXYpos < 24)
							{
								clothXpos = 7;
								if (ClothXYpos == 21)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 24 && ClothXYpos < 27)
							{
								clothXpos = 8;
								if (ClothXYpos == 24)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 27 && ClothXYpos < 30)
							{
								clothXpos = 9;
								if (ClothXYpos == 27)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 30 && ClothXYpos < 33)
							{
								clothXpos = 10;
								if (ClothXYpos == 30)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 33 && ClothXYpos < 36)
							{
								clothXpos = 11;
								if (ClothXYpos == 33)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 36 && ClothXYpos < 39)
							{
								clothXpos = 12;
								if (ClothXYpos == 36)
								{
									clothYpos = 0;
								}
							}
							// The cloth grid has one more range than the tail grid. Up to 42
							// placements fit in 14 columns before the column stops advancing at
							// 13.
							if (ClothXYpos >= 39 && ClothXYpos < 42)
							{
								clothXpos = 13;
								if (ClothXYpos == 39)
								{
									clothYpos = 0;
								}
							}
						}
						else
						{
							// Clothes not yet bought are hidden here and take no grid slot.
							emporiumClothBtn[j].SetActive(false);
						}
					}
				}
			}
		}
		// Room 2 reads worn state from pug{i}Cloth2ndRoom{j} and loops up to pugClothRoom2.Length.
		// The purchase flags, buttons, labels and sprites are the same arrays used for room 1, so
		// each must hold at least that many entries.
		if (room2.activeSelf)
		{
			for (int i = 0; i < pugtalogPugsSpriteRoom2.Length; i++)
			{
				if (PlayerPrefs.GetInt("pugClicked2ndRoom" + i) == 1)
				{
					for (int j = 0; j < pugClothRoom2.Length; j++)
					{
						if (PlayerPrefs.GetInt("ispurchasedCloth" + j) == 1)
						{
							// For example, pug 1 with cloth 4 in room 2 reads pug1Cloth2ndRoom4.
							if (PlayerPrefs.GetInt("pug" + i + "Cloth2ndRoom" + j) == 1)
							{
								emporiumClothRemoveLabel[j].gameObject.SetActive(true);
								emporiumClothWearLabel[j].gameObject.SetActive(false);
								emporiumClothblankSprite[j].color = new Color(1.0f / 255.0f, 226.0f / 255.0f, 166.0f / 255.0f);
							}
							else
							{
								emporiumClothRemoveLabel[j].gameObject.SetActive(false);
								emporiumClothWearLabel[j].gameObject.SetActive(true);
								emporiumClothblankSprite[j].color = new Color(224.0f / 255.0f, 118.0f / 255.0f, 123.0f / 255.0f);
							}
							emporiumClothBtn[j].SetActive(true);
							emporiumClothBtn[j].transform.localPosition = new Vector3(100 * clothXpos, -(120 * clothYpos), 0);
							clothYpos++;
							ClothXYpos++;
							if (ClothXYpos >= 0 && ClothXYpos < 3)
							{
								clothXpos = 0;
							}
							if (ClothXYpos >= 3 && ClothXYpos < 6)
							{
								clothXpos = 1;
								if (ClothXYpos == 3)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 6 && ClothXYpos < 9)
							{
								clothXpos = 2;
								if (ClothXYpos == 6)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 9 && ClothXYpos < 12)
							{
								clothXpos = 3;
								if (ClothXYpos == 9)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 12 && ClothXYpos < 15)
							{
								clothXpos = 4;
								if (ClothXYpos == 12)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 15 && ClothXYpos < 18)
							{
								clothXpos = 5;
								if (ClothXYpos == 15)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 18 && ClothXYpos < 21)
							{
								clothXpos = 6;
								if (ClothXYpos == 18)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 21 && ClothXYpos < 24)
							{
								clothXpos = 7;
								if (ClothXYpos == 21)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 24 && ClothXYpos < 27)
							{
								clothXpos = 8;
								if (ClothXYpos == 24)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 27 && ClothXYpos < 30)
							{
								clothXpos = 9;
								if (ClothXYpos == 27)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 30 && ClothXYpos < 33)
							{
								clothXpos = 10;
								if (ClothXYpos == 30)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 33 && ClothXYpos < 36)
							{
								clothXpos = 11;
								if (ClothXYpos == 33)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 36 && ClothXYpos < 39)
							{
								clothXpos = 12;
								if (ClothXYpos == 36)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 39 && ClothXYpos < 42)
							{
								clothXpos = 13;
								if (ClothXYpos == 39)
								{
									clothYpos = 0;
								}
							}
						}
						else
						{
							emporiumClothBtn[j].SetActive(false);
						}
					}
				}
			}
		}
		
	}

	/// <summary>
	/// This is the shop version of the Cloths tab. It shows emporiumClothsShop, lists the clothes
	/// whose ispurchasedCloth flag is 0, and hides the bought ones.
	/// </summary>
	public void emporiumClothsTabShopClick()
	{
		emporiumcapShop.SetActive(false);
		emporiumGlassShop.SetActive(false);
		emporiumMustachShop.SetActive(false);
		emporiumNecklaceShop.SetActive(false);
		emporiumTailsShop.SetActive(false);
		emporiumClothsShop.SetActive(true);
		// All shop entries are turned on except index 5, the one paired with this tab.
		inactiveEmporiumItemsShop[0].gameObject.SetActive(true);
		inactiveEmporiumItemsShop[1].gameObject.SetActive(true);
		inactiveEmporiumItemsShop[2].gameObject.SetActive(true);
		inactiveEmporiumItemsShop[3].gameObject.SetActive(true);
		inactiveEmporiumItemsShop[4].gameObject.SetActive(true);
		inactiveEmporiumItemsShop[5].gameObject.SetActive(false);
        // Resetting here lets this grid start at (0,0) even after the wardrobe Cloths tab has used
        // the same counters.
        clothXpos = clothYpos = ClothXYpos = 0;
        if (room1.activeSelf)
		{
			for (int i = 0; i < pugtalogPugsSprite.Length; i++)
			{
				if (PlayerPrefs.GetInt("pugClicked" + i) == 1)
				{
					for (int j = 0; j < pugCloth.Length; j++)
					{
						if (PlayerPrefs.GetInt("ispurchasedCloth" + j) == 0)
						{
							// Buttons come from emporiumClothBtnShop, not emporiumClothBtn, but
							// they use the same grid steps and the same 14-column limit.
							emporiumClothBtnShop[j].SetActive(true);
							emporiumClothBtnShop[j].transform.localPosition = new Vector3(100 * clothXpos, -(120 * clothYpos), 0);
							clothYpos++;
							ClothXYpos++;
							if (ClothXYpos >= 0 && ClothXYpos < 3)
							{
								clothXpos = 0;
							}
							if (ClothXYpos >= 3 && ClothXYpos < 6)
							{
								clothXpos = 1;
								if (ClothXYpos == 3)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 6 && ClothXYpos < 9)
							{
								clothXpos = 2;
								if (ClothXYpos == 6)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 9 && ClothXYpos < 12)
							{
								clothXpos = 3;
								if (ClothXYpos == 9)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 12 && ClothXYpos < 15)
							{
								clothXpos = 4;
								if (ClothXYpos == 12)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 15 && ClothXYpos < 18)
							{
								clothXpos = 5;
								if (ClothXYpos == 15)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 18 && ClothXYpos < 21)
							{
								clothXpos = 6;
								if (ClothXYpos == 18)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 21 && ClothXYpos < 24)
							{
								clothXpos = 7;
								if (ClothXYpos == 21)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 24 && ClothXYpos < 27)
							{
								clothXpos = 8;
								if (ClothXYpos == 24)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 27 && ClothXYpos < 30)
							{
								clothXpos = 9;
								if (ClothXYpos == 27)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 30 && ClothXYpos < 33)
							{
								clothXpos = 10;
								if (ClothXYpos == 30)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 33 && ClothXYpos < 36)
							{
								clothXpos = 11;
								if (ClothXYpos == 33)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 36 && ClothXYpos < 39)
							{
								clothXpos = 12;
								if (ClothXYpos == 36)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 39 && ClothXYpos < 42)
							{
								clothXpos = 13;
								if (ClothXYpos == 39)
								{
									clothYpos = 0;
								}
							}
						}
						else
						{
							// Bought clothes are hidden so the shop lists only what can still be
							// bought.
							emporiumClothBtnShop[j].SetActive(false);
						}
					}
				}
			}
		}
		// Room 2 uses the 2ndRoom clicked keys and pugClothRoom2.Length but the same purchase
		// flags and shop buttons. It continues the counters from room 1 if both rooms are active.
		if (room2.activeSelf)
		{
			for (int i = 0; i < pugtalogPugsSpriteRoom2.Length; i++)
			{
				if (PlayerPrefs.GetInt("pugClicked2ndRoom" + i) == 1)
				{
					for (int j = 0; j < pugClothRoom2.Length; j++)
					{
						if (PlayerPrefs.GetInt("ispurchasedCloth" + j) == 0)
						{
							emporiumClothBtnShop[j].SetActive(true);
							emporiumClothBtnShop[j].transform.localPosition = new Vector3(100 * clothXpos, -(120 * clothYpos), 0);
							clothYpos++;
							ClothXYpos++;
							if (ClothXYpos >= 0 && ClothXYpos < 3)
							{
								clothXpos = 0;
							}
							if (ClothXYpos >= 3 && ClothXYpos < 6)
							{
								clothXpos = 1;
								if (ClothXYpos == 3)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 6 && ClothXYpos < 9)
							{
								clothXpos = 2;
								if (ClothXYpos == 6)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 9 && ClothXYpos < 12)
							{
								clothXpos = 3;
								if (ClothXYpos == 9)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 12 && ClothXYpos < 15)
							{
								clothXpos = 4;
								if (ClothXYpos == 12)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 15 && ClothXYpos < 18)
							{
								clothXpos = 5;
								if (ClothXYpos == 15)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 18 && ClothXYpos < 21)
							{
								clothXpos = 6;
								if (ClothXYpos == 18)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 21 && ClothXYpos < 24)
							{
								clothXpos = 7;
								if (ClothXYpos == 21)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 24 && ClothXYpos < 27)
							{
								clothXpos = 8;
								if (ClothXYpos == 24)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 27 && ClothXYpos < 30)
							{
								clothXpos = 9;
								if (ClothXYpos == 27)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 30 && ClothXYpos < 33)
							{
								clothXpos = 10;
								if (ClothXYpos == 30)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 33 && ClothXYpos < 36)
							{
								clothXpos = 11;
								if (ClothXYpos == 33)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 36 && ClothXYpos < 39)
							{
								clothXpos = 12;
								if (ClothXYpos == 36)
								{
									clothYpos = 0;
								}
							}
							if (ClothXYpos >= 39 && ClothXYpos < 42)
							{
								clothXpos = 13;
								if (ClothXYpos == 39)
								{
									clothYpos = 0;
								}
							}
						}
						else
						{
							emporiumClothBtnShop[j].SetActive(false);
						}
					}
				}
			}
		}
	
	}
	/// <summary>
	/// Toggles the heart chat window, but only while the petting hand, treats 0 to 4, Bath and both
	/// helper baths are all inactive. heartChatWindowCount is 0 when the window is closed and 1
	/// when it is open.
	/// </summary>
	public void heartChatWindowClick()
	{
		if ((!petHand.activeSelf) && (!treats[0].activeSelf) && (!treats[1].activeSelf) && (!treats[2].activeSelf) && (!treats[3].activeSelf) && (!treats[4].activeSelf) && (!Bath.activeSelf) && (!helper1Bath.activeSelf) && (!helper2Bath.activeSelf))
		{
			if (heartChatWindowCount == 0)
			{
				heartChatWindow.SetActive(true);
				// Opening passes the window and two scales to StoreTweenScale. Closing destroys
				// the window's TweenScale component.
				StoreTweenScale(heartChatWindow, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
				heartChatWindowCount = 1;
			}
			else if (heartChatWindowCount == 1)
			{
				heartChatWindow.SetActive(false);
				// Unity's Destroy removes the component at the end of the current frame, not
				// immediately.
				Destroy(heartChatWindow.GetComponent<TweenScale>());
				heartChatWindowCount = 0;
			}
		}
	}

	/// <summary>
	/// Closes the heart window and, the first time only, opens menuChatWindow, recording this in
	/// the menuChatWindow PlayerPrefs flag. heartChatWindowCount is left unchanged. If it was 1,
	/// the next heartChatWindowClick runs its closing branch and resets the count to 0, and only
	/// the click after that opens the window.
	/// </summary>
	public void heartChatWindowClose()
	{
		heartChatWindow.SetActive(false);
		Destroy(heartChatWindow.GetComponent<TweenScale>());
		if (PlayerPrefs.GetInt("menuChatWindow") == 0)
		{
			menuChatWindow.SetActive(true);
			PlayerPrefs.SetInt("menuChatWindow", 1);
		}

	}
	/// <summary>
	/// This is the next step after the heart window: the menu window gives way to oursChatWindow.
	/// </summary>
	public void menuChatWindowClose()
	{
		menuChatWindow.SetActive(false);
		oursChatWindow.SetActive(true);
	}

	/// <summary>
	/// This is the last window in the chain that starts from heartChatWindowClose.
	/// </summary>
	public void oursChatWindowClose()
	{
		oursChatWindow.SetActive(false);
	}
	/// <summary>
	/// Handles a tap on the pug. When the pugsentfirsttime flag is 1, the tap toggles the tap menu
	/// for the active room. Otherwise it sets up the first wait and starts the countdown timer.
	/// </summary>
	public void PugClick()
	{
		if (PlayerPrefs.GetInt("pugsentfirsttime") == 1)
		{
			// Any open heart window is closed and its counter reset to 0, so the next heart click
			// opens it again.
			heartChatWindow.SetActive(false);
			Destroy(heartChatWindow.GetComponent<TweenScale>());
			heartChatWindowCount = 0;
			// Both room exit flags are set on every tap in this branch, whichever room is active.
			ExitBoolPug = ExitBoolPugRoom2 = true;
			// The menu toggles only when playerMouthitem is false and pugtapTreat, the petting
			// hand, treats 0 to 4 and all bath objects are inactive. Otherwise the tap leaves the
			// menu unchanged but still runs the lines above.
			if ((room1.activeSelf) && (!playerMouthitem) && (!pugtapTreat.activeSelf) && (!petHand.activeSelf) && (!treats[0].activeSelf) && (!treats[1].activeSelf) && (!treats[2].activeSelf) && (!treats[3].activeSelf) && (!treats[4].activeSelf) && (!Bath.activeSelf) && (!helper1Bath.activeSelf) && (!helper2Bath.activeSelf))
			{
				// pugMenuOpenCount is 0 when the menu is closed and 1 when it is open. pugBathBool
				// is set to match the open state.
				if (pugMenuOpenCount == 0)
				{
					pugtapMenu.SetActive(true);
					StoreTweenScale(pugtapMenu, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
					pugBathBool = true;
					pugMenuOpenCount = 1;
					// The player gets its own scale tween while the menu is open, and that
					// component is destroyed again on close.
					StoreTweenScale(player, new Vector3(1.1f, 1.1f, 1.1f), new Vector3(1f, 1f, 1f));
				}
				else if (pugMenuOpenCount == 1)
				{
					pugtapMenu.SetActive(false);
					Destroy(pugtapMenu.GetComponent<TweenScale>());
					pugBathBool = false;
					pugMenuOpenCount = 0;
					Destroy(player.GetComponent<TweenScale>());
				}
			
				// The labels take the stored name of the selected pug. If several pugClicked flags
				// are 1 the last index wins; if none is, the labels keep their old text.
				for (int i = 0; i < pugtalogPugsSprite.Length; i++)
				{
					if (PlayerPrefs.GetInt("pugClicked" + i) == 1)
					{
						// For example, pug 3 reads the key pug3name.
						tapmenulabel.text = PlayerPrefs.GetString("pug" + i + "name");
						WaitTimerNameLabel.text = PlayerPrefs.GetString("pug" + i + "name");
					}
				}
			}
			// Room 2 shares pugtapMenu, pugMenuOpenCount and pugBathBool with room 1, but tweens
			// playerRoom2 and fills its own labels. If both rooms were active and both conditions
			// held, one tap would toggle the menu twice.
			if ((room2.activeSelf) && (!playerMouthitemRoom2) && (!pugtapTreat.activeSelf) && (!petHand.activeSelf) && (!treats[0].activeSelf) && (!treats[1].activeSelf) && (!treats[2].activeSelf) && (!treats[3].activeSelf) && (!treats[4].activeSelf) && (!Bath.activeSelf) && (!helper1Bath.activeSelf) && (!helper2Bath.activeSelf))
			{
				if (pugMenuOpenCount == 0)
				{
					pugtapMenu.SetActive(true);
					StoreTweenScale(pugtapMenu, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
					pugBathBool = true;
					pugMenuOpenCount = 1;
					StoreTweenScale(playerRoom2, new Vector3(1.1f, 1.1f, 1.1f), new Vector3(1f, 1f, 1f));
				}
				else if (pugMenuOpenCount == 1)
				{
					pugtapMenu.SetActive(false);
					Destroy(pugtapMenu.GetComponent<TweenScale>());
					pugBathBool = false;
					pugMenuOpenCount = 0;
					Destroy(playerRoom2.GetComponent<TweenScale>());
				}

				for (int i = 0; i < pugtalogPugsSpriteRoom2.Length; i++)
				{
					if (PlayerPrefs.GetInt("pugClicked2ndRoom" + i) == 1)
					{
						// Room 2 names use keys such as pug0name2ndRoom, separate from the room-1
						// names.
						tapmenulabelRoom2.text = PlayerPrefs.GetString("pug" + i + "name2ndRoom");
						WaitTimerNameLabelRoom2.text = PlayerPrefs.GetString("pug" + i + "name2ndRoom");
					}
				}
			}
		}
		else
		{
			// On this path the translate and exit flags are set and the pug chat window is hidden.
			pugtranslate = true;
			ExitBoolPug = true;
			pugChatWindow.SetActive(false);
			// When firsttime is 0 the wait is 5 and pugwaitFirst is shown. firsttime itself is not
			// changed in this method.
			if (PlayerPrefs.GetInt("firsttime") == 0)
			{
				PlayerPrefs.SetInt("playerPugtime", 5);
				pugwaitFirst.SetActive(true);
			}
			// The 600 wait is used only once: it needs firsttime already 1 and secondtime 0, and
			// then sets secondtime to 1. If neither condition holds, playerPugtime keeps its
			// stored value, or 0 if it was never set.
			if (PlayerPrefs.GetInt("secondtime") == 0 && PlayerPrefs.GetInt("firsttime") == 1)
			{
				PlayerPrefs.SetInt("playerPugtime", 600);
				PlayerPrefs.SetInt("secondtime", 1);
				helperpugs.SetActive(true);
				myani.enabled = true;
				pugChatWindow2.SetActive(true);
			}
			PlayerPrefs.SetInt("mainpugsendout", 1);
			// The wait is loaded from PlayerPrefs before activatetimer is set, so the timer starts
			// with the value chosen above.
			CountDownTimer.instance.counterValue = PlayerPrefs.GetInt("playerPugtime");
			// The current local time is stored as DateTime.ToBinary text, which
			// DateTime.FromBinary can turn back into the same DateTime.
			PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
			CountDownTimer.instance.activatetimer = true;
			pugChatWindow1.SetActive(false);
			// firstpugtimer is set to 1 at the end of every call that takes this branch.
			PlayerPrefs.SetInt("firstpugtimer", 1);
		}
	}
}
