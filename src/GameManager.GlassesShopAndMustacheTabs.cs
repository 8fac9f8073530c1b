/*
 * Three tab click handlers for the accessory emporium rebuild button grids from flags saved in
 * PlayerPrefs. Each one shows its own panel among six sibling panels, hides one entry of an
 * inactive-items array, zeroes a set of layout counter fields, then walks the pugs of whichever
 * room object is active. For each pug whose clicked flag is 1 it visits every item index: the two
 * shop handlers list items whose purchase flag is 0, and the mustache wardrobe handler lists items
 * whose flag is 1, labelling each as worn or not for that pug. Visible buttons are placed column
 * by column, three per column, by stepping the counter fields.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Opens the glasses tab of the shop. It shows emporiumGlassShop, then lists each eyes item
    /// whose purchase flag is 0 as a button in a three-row grid, and hides the buttons of items
    /// whose flag is anything else.
    /// </summary>
    public void emporiumGlassTabShopClick()
	{
		// Only emporiumGlassShop is left active among the six shop panels, so switching here from
		// another tab leaves no other panel showing.
		emporiumcapShop.SetActive(false);
		emporiumGlassShop.SetActive(true);
        emporiumMustachShop.SetActive(false);
        emporiumNecklaceShop.SetActive(false);
        emporiumTailsShop.SetActive(false);
        emporiumClothsShop.SetActive(false);

        // Index 1 is the only entry hidden here. The mustache handlers hide index 2 instead, which
        // is the position their activated panel holds in the six panel calls.
        inactiveEmporiumItemsShop[0].gameObject.SetActive(true);
        inactiveEmporiumItemsShop[1].gameObject.SetActive(false);

        inactiveEmporiumItemsShop[2].gameObject.SetActive(true);
        inactiveEmporiumItemsShop[3].gameObject.SetActive(true);
        inactiveEmporiumItemsShop[4].gameObject.SetActive(true);
        inactiveEmporiumItemsShop[5].gameObject.SetActive(true);

        // All three counters start at zero, so the first listed button lands at the grid origin.
        // glassesYpos is the row within the current column, glassesXpos is the column, and
        // glassesXYpos is the number of buttons placed so far. They are zeroed once, before both
        // room passes.
        glassesXpos = glassesYpos = glassesXYpos = 0;
        // Only a room whose root object is active is listed. Each room has its own pug array and
        // its own clicked-flag key prefix.
        if (room1.activeSelf)
        {
            for (int i = 0; i < pugtalogPugsSprite.Length; i++)
            {
                // A pug counts here only when its saved flag is exactly 1. PlayerPrefs.GetInt
                // returns 0 for a key that was never written, so pugs without a saved flag are
                // skipped.
                if (PlayerPrefs.GetInt("pugClicked" + i) == 1)
                {
                    // The loop runs to pugEyes.Length but indexes emporiumGlassesBtnShop, so that
                    // array needs at least as many entries as pugEyes.
                    for (int j = 0; j < pugEyes.Length; j++)
                    {
                        // A purchase flag of 0, which includes a key never written, means the item
                        // is still for sale and gets a button.
                        if (PlayerPrefs.GetInt("ispurchasedEyes" + j) == 0)
                        {
                            emporiumGlassesBtnShop[j].SetActive(true);
                            // Columns are 100 units apart to the right and rows 120 units apart
                            // downward, measured from the parent's origin. For example, a button
                            // in column 1, row 2 sits at (100, -240).
                            emporiumGlassesBtnShop[j].transform.localPosition = new Vector3(100 * glassesXpos, -(120 * glassesYpos), 0);
                            // Both counters advance after the button is placed, so the column and
                            // row worked out below apply to the next button, not this one.
                            glassesYpos++;
                            glassesXYpos++;
                            // Every third placement starts a new column. When glassesXYpos reaches
                            // a multiple of 3, the matching band sets the column and zeroes the
                            // row. Trace: buttons 0, 1 and 2 go to (0,0), (0,-120) and (0,-240);
                            // the third increment makes glassesXYpos 3, so button 3 goes to
                            // (100,0). The bands do not overlap, so at most one of them applies
                            // per button.
                            if (glassesXYpos >= 0 && glassesXYpos < 3)
                            {
                                glassesXpos = 0;
                            }
                            if (glassesXYpos >= 3 && glassesXYpos < 6)
                            {
                                glassesXpos = 1;
                                // The row is zeroed only on the exact boundary value. For counts 4
                                // and 5 the row keeps counting from that reset, giving rows 1 and
                                // 2 of column 1.
                                if (glassesXYpos == 3)
                                {
                                    glassesYpos = 0;
                                }
                            }
                            if (glassesXYpos >= 6 && glassesXYpos < 9)
                            {
                                glassesXpos = 2;
                                if (glassesXYpos == 6)
                                {
                                    glassesYpos = 0;
                                }
                            }
                            if (glassesXYpos >= 9 && glassesXYpos < 12)
                            {
                                glassesXpos = 3;
                                if (glassesXYpos == 9)
                                {
                                    glassesYpos = 0;
                                }
                            }
                            if (glassesXYpos >= 12 && glassesXYpos < 15)
                            {
                                glassesXpos = 4;
                                if (glassesXYpos == 12)
                                {
                                    glassesYpos = 0;
                                }
                            }
                            if (glassesXYpos >= 15 && glassesXYpos < 18)
                            {
                                glassesXpos = 5;
                                if (glassesXYpos == 15)
                                {
                                    glassesYpos = 0;
                                }
                            }
                            if (glassesXYpos >= 18 && glassesXYpos < 21)
                            {
                                glassesXpos = 6;
                                if (glassesXYpos == 18)
                                {
                                    glassesYpos = 0;
                                }
                            }
                            if (glassesXYpos >= 21 && glassesXYpos < 24)
                            {
                                glassesXpos = 7;
                                if (glassesXYpos == 21)
                                {
                                    glassesYpos = 0;
                                }
                            }
                            if (glassesXYpos >= 24 && glassesXYpos < 27)
                            {
                                glassesXpos = 8;
                                if (glassesXYpos == 24)
                                {
                                    glassesYpos = 0;
                                }
                            }
                            if (glassesXYpos >= 27 && glassesXYpos < 30)
                            {
                                glassesXpos = 9;
                                if (glassesXYpos == 27)
                                {
                                    glassesYpos = 0;
                                }
                            }
                            if (glassesXYpos >= 30 && glassesXYpos < 33)
                            {
                                glassesXpos = 10;
                                if (glassesXYpos == 30)
                                {
                                    glassesYpos = 0;
                                }
                            }
                            if (glassesXYpos >= 33 && glassesXYpos < 36)
                            {
                                glassesXpos = 11;
                                if (glassesXYpos == 33)
                                {
                                    glassesYpos = 0;
                                }
                            }
                            if (glassesXYpos >= 36 && glassesXYpos < 39)
                            {
                                glassesXpos = 12;
                                if (glassesXYpos == 36)
                                {
                                    glassesYpos = 0;
                                }
                            }
                            // This is the last band, reaching 42 placements (14 columns of 3).
                            // Beyond that no band matches, so glassesXpos stays 13 and glassesYpos
                            // keeps rising, extending the last column downward.
                            if (glassesXYpos >= 39 && glassesXYpos < 42)
                            {
                                glassesXpos = 13;
                                if (glassesXYpos == 39)
                                {
                                    glassesYpos = 0;
                                }
                            }
                        }
                        else
                        {
                            // Items with a nonzero purchase flag are turned off explicitly,
                            // because activation set by an earlier visit to this tab persists on
                            // the object.
                            emporiumGlassesBtnShop[j].SetActive(false);
                        }
                    }
                }
            }
        }
        // This is a separate if, not an else-if, and the counters are not zeroed again before it.
        // If both room objects were active, the room-2 buttons would continue the grid left by the
        // room-1 pass.
        if (room2.activeSelf)
        {
            // Room 2 reads its own pug array and the pugClicked2ndRoom key prefix.
            for (int i = 0; i < pugtalogPugsSpriteRoom2.Length; i++)
            {
                if (PlayerPrefs.GetInt("pugClicked2ndRoom" + i) == 1)
                {
                    // The item loop bound comes from pugEyesRoom2, but the buttons are still the
                    // shared emporiumGlassesBtnShop array. That array needs at least
                    // pugEyesRoom2.Length entries.
                    for (int j = 0; j < pugEyesRoom2.Length; j++)
                    {
                        // The purchase key has no room suffix, so one eyes purchase counts for
                        // both rooms and both passes drive the same buttons.
                        if (PlayerPrefs.GetInt("ispurchasedEyes" + j) == 0)
                        {
                            emporiumGlassesBtnShop[j].SetActive(true);
                            // Same 100-by-120 grid placement as in the room-1 pass.
                            emporiumGlassesBtnShop[j].transform.localPosition = new Vector3(100 * glassesXpos, -(120 * glassesYpos), 0);
                            glassesYpos++;
                            glassesXYpos++;
                            // Same column-wrap bands as in the room-1 pass: a new column every
                            // three buttons, up to 14 columns.
                            if (glassesXYpos >= 0 && glassesXYpos < 3)
                            {
                                glassesXpos = 0;
                            }
                            if (glassesXYpos >= 3 && glassesXYpos < 6)
                            {
                                glassesXpos = 1;
                                if (glassesXYpos == 3)
                                {
                                    glassesYpos = 0;
                                }
                            }
                            if (glassesXYpos >= 6 && glassesXYpos < 9)
                            {
                                glassesXpos = 2;
                                if (glassesXYpos == 6)
                                {
                                    glassesYpos = 0;
                                }
                            }
                            if (glassesXYpos >= 9 && glassesXYpos < 12)
                            {
                                glassesXpos = 3;
                                if (glassesXYpos == 9)
                                {
                                    glassesYpos = 0;
                                }
                            }
                            if (glassesXYpos >= 12 && glassesXYpos < 15)
                            {
                                glassesXpos = 4;
                                if (glassesXYpos == 12)
                                {
                                    glassesYpos = 0;
                                }
                            }
                            if (glassesXYpos >= 15 && glassesXYpos < 18)
                            {
                                glassesXpos = 5;
                                if (glassesXYpos == 15)
                                {
                                    glassesYpos = 0;
                                }
                            }
                            if (glassesXYpos >= 18 && glassesXYpos < 21)
                            {
                                glassesXpos = 6;
                                if (glassesXYpos == 18)
                                {
                                    glassesYpos = 0;
                                }
                            }
                            if (glassesXYpos >= 21 && glassesXYpos < 24)
                            {
                                glassesXpos = 7;
                                if (glassesXYpos == 21)
                                {
                                    glassesYpos = 0;
                                }
                            }
                            if (glassesXYpos >= 24 && glassesXYpos < 27)
                            {
                                glassesXpos = 8;
                                if (glassesXYpos == 24)
                                {
                                    glassesYpos = 0;
                                }
                            }
                            if (glassesXYpos >= 27 && glassesXYpos < 30)
                            {
                                glassesXpos = 9;
                                if (glassesXYpos == 27)
                                {
                                    glassesYpos = 0;
                                }
                            }
                            if (glassesXYpos >= 30 && glassesXYpos < 33)
                            {
                                glassesXpos = 10;
                                if (glassesXYpos == 30)
                                {
                                    glassesYpos = 0;
                                }
                            }
                            if (glassesXYpos >= 33 && glassesXYpos < 36)
                            {
                                glassesXpos = 11;
                                if (glassesXYpos == 33)
                                {
                                    glassesYpos = 0;
                                }
                            }
                            if (glassesXYpos >= 36 && glassesXYpos < 39)
                            {
                                glassesXpos = 12;
                                if (glassesXYpos == 36)
                                {
                                    glassesYpos = 0;
                                }
                            }
                            if (glassesXYpos >= 39 && glassesXYpos < 42)
                            {
                                glassesXpos = 13;
                                if (glassesXYpos == 39)
                                {
                                    glassesYpos = 0;
                                }
                            }
                        }
                        else
                        {
                            // Items with a nonzero purchase flag lose their button here as well.
                            emporiumGlassesBtnShop[j].SetActive(false);
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Opens the mustache tab of the wardrobe rather than the shop. It shows emporiumMustach and
    /// lists only mouth items whose purchase flag is 1. Each one is marked with whether the
    /// selected pug currently wears it.
    /// </summary>
    public void emporiumMustachTabClick()
    {
        // These six are the wardrobe panels, separate from the Shop-suffixed panels toggled by the
        // shop handlers. Only emporiumMustach stays on.
        emporiumcap.SetActive(false);
        emporiumGlass.SetActive(false);
        emporiumMustach.SetActive(true);
        emporiumNecklace.SetActive(false);
        emporiumTails.SetActive(false);
        emporiumCloths.SetActive(false);

        // Uses inactiveEmporiumItems, not the shop's array, and hides index 2 for the mustache
        // tab.
        inactiveEmporiumItems[0].gameObject.SetActive(true);
        inactiveEmporiumItems[1].gameObject.SetActive(true);

        inactiveEmporiumItems[2].gameObject.SetActive(false);

        inactiveEmporiumItems[3].gameObject.SetActive(true);
        inactiveEmporiumItems[4].gameObject.SetActive(true);
        inactiveEmporiumItems[5].gameObject.SetActive(true);

        // The mouth counters are shared with emporiumMustachTabShopClick. Each handler zeroes them
        // first, so neither depends on where the other left the grid.
        mouthXpos = mouthYpos = mouthXYpos = 0;
        if (room1.activeSelf)
        {
            for (int i = 0; i < pugtalogPugsSprite.Length; i++)
            {
                if (PlayerPrefs.GetInt("pugClicked" + i) == 1)
                {
                    // The loop bound is pugMouth.Length, while the body indexes four parallel
                    // arrays (remove labels, wear labels, blank sprites and buttons). Each of them
                    // needs at least that many entries.
                    for (int j = 0; j < pugMouth.Length; j++)
                    {
                        // This is the opposite filter to the shop: only items whose purchase flag
                        // is 1 appear here.
                        if (PlayerPrefs.GetInt("ispurchasedMouth" + j) == 1)
                        {
                            // The worn flag is keyed by both pug index i and item index j, so pug
                            // 2 with item 5 reads "pug2mouth5". A value of 1 shows the remove
                            // label. Any other value, including a missing key, shows the wear
                            // label.
                            if (PlayerPrefs.GetInt("pug" + i + "mouth" + j) == 1)
                            {
                                emporiumMustachRemoveLabel[j].gameObject.SetActive(true);
                                emporiumMustachWearLabel[j].gameObject.SetActive(false);
                                // The blank sprite behind the button gets one fixed tint when the
                                // item is worn, and the else branch gives it the other tint. The
                                // state can then be seen without reading the label.
                                emporiumMustachblankSprite[j].color = new Color(0.003921569f, 0.8862745f, 0.6509804f);
                            }
                            else
                            {
                                // Both labels are set on every pass, so exactly one of them is
                                // visible whatever the button showed before.
                                emporiumMustachRemoveLabel[j].gameObject.SetActive(false);
                                emporiumMustachWearLabel[j].gameObject.SetActive(true);
                                emporiumMustachblankSprite[j].color = new Color(0.8784314f, 0.4627451f, 0.48235294f);
                            }
                            // Label and tint are set before the button is activated and placed, so
                            // it appears already in its current state.
                            emporiumMustachBtn[j].SetActive(true);
                            // Placed on the same 100-by-120 grid as the glasses shop, driven by
                            // the mouth counters.
                            emporiumMustachBtn[j].transform.localPosition = new Vector3(100 * mouthXpos, -(120 * mouthYpos), 0);

                            mouthYpos++;
                            mouthXYpos++;
                            // The mouth bands stop at 30 placements, which is 10 columns of 3.
                            // Past that, mouthXpos stays 9 and the rows keep growing down the last
                            // column.
                            if (mouthXYpos >= 0 && mouthXYpos < 3)
                            {
                                mouthXpos = 0;
                            }
                            if (mouthXYpos >= 3 && mouthXYpos < 6)
                            {
                                mouthXpos = 1;
                                if (mouthXYpos == 3)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 6 && mouthXYpos < 9)
                            {
                                mouthXpos = 2;
                                if (mouthXYpos == 6)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 9 && mouthXYpos < 12)
                            {
                                mouthXpos = 3;
                                if (mouthXYpos == 9)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 12 && mouthXYpos < 15)
                            {
                                mouthXpos = 4;
                                if (mouthXYpos == 12)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 15 && mouthXYpos < 18)
                            {
                                mouthXpos = 5;
                                if (mouthXYpos == 15)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 18 && mouthXYpos < 21)
                            {
                                mouthXpos = 6;
                                if (mouthXYpos == 18)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 21 && mouthXYpos < 24)
                            {
                                mouthXpos = 7;
                                if (mouthXYpos == 21)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 24 && mouthXYpos < 27)
                            {
                                mouthXpos = 8;
                                if (mouthXYpos == 24)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 27 && mouthXYpos < 30)
                            {
                                mouthXpos = 9;
                                if (mouthXYpos == 27)
                                {
                                    mouthYpos = 0;
                                }
                            }
                        }
                        else
                        {
                            // Mouth items whose flag is not 1 are hidden, so the wardrobe shows
                            // only owned items.
                            emporiumMustachBtn[j].SetActive(false);
                        }
                    }
                }
            }
        }
        // This is the room-2 pass. It follows the same flow using the 2ndRoom key variants, and it
        // continues the counters if room 1 was also active.
        if (room2.activeSelf)
        {
            for (int i = 0; i < pugtalogPugsSpriteRoom2.Length; i++)
            {
                if (PlayerPrefs.GetInt("pugClicked2ndRoom" + i) == 1)
                {
                    // The bound is pugMouthRoom2.Length, while the same wardrobe label, sprite and
                    // button arrays are indexed.
                    for (int j = 0; j < pugMouthRoom2.Length; j++)
                    {
                        if (PlayerPrefs.GetInt("ispurchasedMouth" + j) == 1)
                        {
                            // For room 2 the worn key puts 2ndRoom between "mouth" and the index,
                            // so pug 0 with item 3 reads "pug0mouth2ndRoom3". What a pug wears is
                            // therefore stored per room, while ownership, read just above, is
                            // shared.
                            if (PlayerPrefs.GetInt("pug" + i + "mouth2ndRoom" + j) == 1)
                            {
                                emporiumMustachRemoveLabel[j].gameObject.SetActive(true);
                                emporiumMustachWearLabel[j].gameObject.SetActive(false);
                                emporiumMustachblankSprite[j].color = new Color(0.003921569f, 0.8862745f, 0.6509804f);
                            }
                            else
                            {
                                emporiumMustachRemoveLabel[j].gameObject.SetActive(false);
                                emporiumMustachWearLabel[j].gameObject.SetActive(true);
                                emporiumMustachblankSprite[j].color = new Color(0.8784314f, 0.4627451f, 0.48235294f);
                            }
                            emporiumMustachBtn[j].SetActive(true);
                            // Same grid placement as in the room-1 pass.
                            emporiumMustachBtn[j].transform.localPosition = new Vector3(100 * mouthXpos, -(120 * mouthYpos), 0);

                            mouthYpos++;
                            mouthXYpos++;
                            // Same 10-column wrap bands as in the room-1 pass.
                            if (mouthXYpos >= 0 && mouthXYpos < 3)
                            {
                                mouthXpos = 0;
                            }
                            if (mouthXYpos >= 3 && mouthXYpos < 6)
                            {
                                mouthXpos = 1;
                                if (mouthXYpos == 3)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 6 && mouthXYpos < 9)
                            {
                                mouthXpos = 2;
                                if (mouthXYpos == 6)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 9 && mouthXYpos < 12)
                            {
                                mouthXpos = 3;
                                if (mouthXYpos == 9)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 12 && mouthXYpos < 15)
                            {
                                mouthXpos = 4;
                                if (mouthXYpos == 12)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 15 && mouthXYpos < 18)
                            {
                                mouthXpos = 5;
                                if (mouthXYpos == 15)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 18 && mouthXYpos < 21)
                            {
                                mouthXpos = 6;
                                if (mouthXYpos == 18)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 21 && mouthXYpos < 24)
                            {
                                mouthXpos = 7;
                                if (mouthXYpos == 21)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 24 && mouthXYpos < 27)
                            {
                                mouthXpos = 8;
                                if (mouthXYpos == 24)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 27 && mouthXYpos < 30)
                            {
                                mouthXpos = 9;
                                if (mouthXYpos == 27)
                                {
                                    mouthYpos = 0;
                                }
                            }
                        }
                        else
                        {
                            // Mouth items whose flag is not 1 are hidden in the room-2 pass too.
                            emporiumMustachBtn[j].SetActive(false);
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// This is the shop counterpart of the mustache tab. It shows emporiumMustachShop and lists
    /// mouth items whose purchase flag is 0, with no wear or remove labels and no tint.
    /// </summary>
    public void emporiumMustachTabShopClick()
    {
        // Only emporiumMustachShop stays active among the six shop panels.
        emporiumcapShop.SetActive(false);
        emporiumGlassShop.SetActive(false);
        emporiumMustachShop.SetActive(true);
        emporiumNecklaceShop.SetActive(false);
        emporiumTailsShop.SetActive(false);
        emporiumClothsShop.SetActive(false);

        // Same pattern as the wardrobe mustache tab, applied to the shop array: only index 2 is
        // hidden.
        inactiveEmporiumItemsShop[0].gameObject.SetActive(true);
        inactiveEmporiumItemsShop[1].gameObject.SetActive(true);

        inactiveEmporiumItemsShop[2].gameObject.SetActive(false);

        inactiveEmporiumItemsShop[3].gameObject.SetActive(true);
        inactiveEmporiumItemsShop[4].gameObject.SetActive(true);
        inactiveEmporiumItemsShop[5].gameObject.SetActive(true);

        // Zeroes the mouth counters that the wardrobe tab also uses, so this grid starts at the
        // origin.
        mouthXpos = mouthYpos = mouthXYpos = 0;
        if (room1.activeSelf)
        {
            for (int i = 0; i < pugtalogPugsSprite.Length; i++)
            {
                // Same pug selection as the other room-1 passes: only flags equal to 1 count.
                if (PlayerPrefs.GetInt("pugClicked" + i) == 1)
                {
                    for (int j = 0; j < pugMouth.Length; j++)
                    {
                        // A flag of 0 or an unwritten key lists the item for sale. A flag of 1
                        // lists the item in the wardrobe tab instead.
                        if (PlayerPrefs.GetInt("ispurchasedMouth" + j) == 0)
                        {
                            // Uses emporiumMustachBtnShop, a separate button set from the
                            // wardrobe's emporiumMustachBtn. Both are indexed by the same mouth
                            // index j.
                            emporiumMustachBtnShop[j].SetActive(true);
                            emporiumMustachBtnShop[j].transform.localPosition = new Vector3(100 * mouthXpos, -(120 * mouthYpos), 0);
                            mouthYpos++;
                            mouthXYpos++;
                            // Trace of the wrap: after the sixth button, mouthXYpos becomes 6,
                            // which sets column 2 and row 0, so the seventh button is placed at
                            // (200, 0).
                            if (mouthXYpos >= 0 && mouthXYpos < 3)
                            {
                                mouthXpos = 0;
                            }
                            if (mouthXYpos >= 3 && mouthXYpos < 6)
                            {
                                mouthXpos = 1;
                                if (mouthXYpos == 3)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 6 && mouthXYpos < 9)
                            {
                                mouthXpos = 2;
                                if (mouthXYpos == 6)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 9 && mouthXYpos < 12)
                            {
                                mouthXpos = 3;
                                if (mouthXYpos == 9)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 12 && mouthXYpos < 15)
                            {
                                mouthXpos = 4;
                                if (mouthXYpos == 12)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 15 && mouthXYpos < 18)
                            {
                                mouthXpos = 5;
                                if (mouthXYpos == 15)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 18 && mouthXYpos < 21)
                            {
                                mouthXpos = 6;
                                if (mouthXYpos == 18)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 21 && mouthXYpos < 24)
                            {
                                mouthXpos = 7;
                                if (mouthXYpos == 21)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 24 && mouthXYpos < 27)
                            {
                                mouthXpos = 8;
                                if (mouthXYpos == 24)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            // This is the last mouth band. With 30 or more placements none of
                            // these conditions hold, and further buttons stack in column 9.
                            if (mouthXYpos >= 27 && mouthXYpos < 30)
                            {
                                mouthXpos = 9;
                                if (mouthXYpos == 27)
                                {
                                    mouthYpos = 0;
                                }
                            }
                        }
                        else
                        {
                            // Items with a nonzero purchase flag lose their shop button.
                            emporiumMustachBtnShop[j].SetActive(false);
                        }
                    }
                }
            }
        }
        // This is the room-2 pass, which keeps counting from the room-1 pass because the counters
        // are not zeroed between them.
        if (room2.activeSelf)
        {
            for (int i = 0; i < pugtalogPugsSpriteRoom2.Length; i++)
            {
                if (PlayerPrefs.GetInt("pugClicked2ndRoom" + i) == 1)
                {
                    // The loop bound is pugMouthRoom2.Length, but the buttons are the same
                    // emporiumMustachBtnShop array.
                    for (int j = 0; j < pugMouthRoom2.Length; j++)
                    {
                        // The room-less purchase key means one mouth purchase removes the item
                        // from the shop in both rooms.
                        if (PlayerPrefs.GetInt("ispurchasedMouth" + j) == 0)
                        {
                            emporiumMustachBtnShop[j].SetActive(true);
                            // Same grid placement as in the room-1 shop pass.
                            emporiumMustachBtnShop[j].transform.localPosition = new Vector3(100 * mouthXpos, -(120 * mouthYpos), 0);
                            mouthYpos++;
                            mouthXYpos++;
                            // Same column-wrap bands, a new column every three buttons, up to 10
                            // columns.
                            if (mouthXYpos >= 0 && mouthXYpos < 3)
                            {
                                mouthXpos = 0;
                            }
                            if (mouthXYpos >= 3 && mouthXYpos < 6)
                            {
                                mouthXpos = 1;
                                if (mouthXYpos == 3)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 6 && mouthXYpos < 9)
                            {
                                mouthXpos = 2;
                                if (mouthXYpos == 6)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 9 && mouthXYpos < 12)
                            {
                                mouthXpos = 3;
                                if (mouthXYpos == 9)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 12 && mouthXYpos < 15)
                            {
                                mouthXpos = 4;
                                if (mouthXYpos == 12)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 15 && mouthXYpos < 18)
                            {
                                mouthXpos = 5;
                                if (mouthXYpos == 15)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 18 && mouthXYpos < 21)
                            {
                                mouthXpos = 6;
                                if (mouthXYpos == 18)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 21 && mouthXYpos < 24)
                            {
                                mouthXpos = 7;
                                if (mouthXYpos == 21)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 24 && mouthXYpos < 27)
                            {
                                mouthXpos = 8;
                                if (mouthXYpos == 24)
                                {
                                    mouthYpos = 0;
                                }
                            }
                            if (mouthXYpos >= 27 && mouthXYpos < 30)
                            {
                                mouthXpos = 9;
                                if (mouthXYpos == 27)
                                {
                                    mouthYpos = 0;
                                }
                            }
                        }
                        else
                        {
                            // Items with a nonzero purchase flag are hidden in the room-2 shop
                            // pass as well.
                            emporiumMustachBtnShop[j].SetActive(false);
                        }
                    }
                }
            }
        }
    }
}
