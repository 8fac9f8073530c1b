/*
 * Toggles one tail or one cloth item on the pugs selected in whichever room is showing, keeping at
 * most one item of each kind worn per pug. For each pug whose selection flag in PlayerPrefs is 1,
 * both methods first take off every other slot of that kind, then flip the chosen slot between
 * worn and not worn. Worn state is kept per pug, per slot and per room as PlayerPrefs integers,
 * and the emporium labels, button tint and the pug's visible item objects are switched to match.
 * Tail and cloth follow the same steps with separate arrays and keys.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// btn is the tail slot index to toggle; it must be a valid index into the emporium tail arrays
	/// and into pugTail or pugTailRoom2, or the indexers throw. Room 1 and room 2 are checked
	/// separately, so if both were active both blocks would run.
	/// </summary>
	private void commonEmporiumTail(int btn)
	{
		if (room1.activeSelf)
		{
			// Visits every room-1 pug, and only those whose "pugClicked" flag is 1 are changed.
			// PlayerPrefs.GetInt yields 0 for an absent key, so a pug never clicked is skipped.
			for (int i = 0; i < pugtalogPugsSprite.Length; i++){
				if (PlayerPrefs.GetInt("pugClicked" + i) == 1){
					// Clearing the slots below btn here and those above it in the next loop leaves
					// btn itself untouched, so its stored value still decides the toggle at the
					// end. Example: btn 2 with five slots clears 0, 1, 3 and 4, each only if its
					// key such as "pug0tail3" holds 1.
					for (int j = 0; j < btn; j++)
					{
						if (PlayerPrefs.GetInt("pug" + i + "tail" + j) == 1){
							// Taking a slot off shows Wear, hides Remove, tints the button back to
							// the pink tone and hides both the room copy and the emporium preview
							// of the item.
							emporiumTailRemoveLabel[j].gameObject.SetActive (false);
							emporiumTailWearLabel[j].gameObject.SetActive (true);
							emporiumTailblankSprite[j].color = new UnityEngine.Color(224f / 255f, 118f / 255f, 123f / 255f, 1f);
							pugTail[j].gameObject.SetActive(false);
							pugEmporiumTail[j].gameObject.SetActive(false);

							PlayerPrefs.SetInt ("pug" + i + "tail" + j, 0);
						}
					}
					// The upper bound comes from the button sprite array, so pugTail,
					// pugEmporiumTail and the label arrays need at least as many entries.
					for (int j = (btn + 1); j < emporiumTailblankSprite.Length; j++)
					{
						if (PlayerPrefs.GetInt("pug" + i + "tail" + j) == 1)
						{
							emporiumTailRemoveLabel[j].gameObject.SetActive (false);
							emporiumTailWearLabel[j].gameObject.SetActive (true);
							emporiumTailblankSprite[j].color = new UnityEngine.Color(224f / 255f, 118f / 255f, 123f / 255f, 1f);
							pugTail[j].gameObject.SetActive(false);
							pugEmporiumTail[j].gameObject.SetActive(false);

							PlayerPrefs.SetInt ("pug" + i + "tail" + j, 0);
						}
					}
						
						// A stored 0, or no key yet, means not worn: the item is put on, Remove is
						// shown and the button turns green. A stored 1 means this click takes it
						// off, leaving the pug with no tail.
						if (PlayerPrefs.GetInt ("pug" + i + "tail" + btn) == 0) {
							emporiumTailRemoveLabel[btn].gameObject.SetActive (true);
							emporiumTailWearLabel[btn].gameObject.SetActive (false);
							emporiumTailblankSprite[btn].color = new UnityEngine.Color(1f / 255f, 226f / 255f, 166f / 255f, 1f);
							pugTail[btn].gameObject.SetActive(true);
							pugEmporiumTail[btn].gameObject.SetActive(true);

							PlayerPrefs.SetInt ("pug" + i + "tail" + btn, 1);
						} 
						else {
							emporiumTailRemoveLabel[btn].gameObject.SetActive (false);
							emporiumTailWearLabel[btn].gameObject.SetActive (true);
							emporiumTailblankSprite[btn].color = new UnityEngine.Color(224f / 255f, 118f / 255f, 123f / 255f, 1f);
							pugTail[btn].gameObject.SetActive(false);
							pugEmporiumTail[btn].gameObject.SetActive(false);

							PlayerPrefs.SetInt ("pug" + i + "tail" + btn, 0);
						}
				}
			}
		}


		// Room 2 repeats the same steps with its own selection flag, its own "tail2ndRoom" keys
		// and pugTailRoom2, so room-1 and room-2 pugs with the same index keep separate outfits.
		// The emporium label, tint and preview arrays are shared by both rooms.
		if (room2.activeSelf)
		{
			for (int i = 0;i<pugtalogPugsSpriteRoom2.Length;i++){

				if (PlayerPrefs.GetInt ("pugClicked2ndRoom" + i) == 1) {
					for (int j = 0; j < btn; j++) {
						if (PlayerPrefs.GetInt ("pug" + i + "tail2ndRoom" + j) == 1) {
							emporiumTailRemoveLabel[j].gameObject.SetActive (false);
							emporiumTailWearLabel[j].gameObject.SetActive (true);
						emporiumTailblankSprite[j].color = new UnityEngine.Color(224f / 255f, 118f / 255f, 123f / 255f, 1f);
							pugTailRoom2[j].gameObject.SetActive(false);
							pugEmporiumTail[j].gameObject.SetActive(false);

							PlayerPrefs.SetInt ("pug" + i + "tail2ndRoom" + j, 0);
						}
					}
					for (int j = (btn + 1); j < emporiumTailblankSprite.Length; j++) {
						if (PlayerPrefs.GetInt ("pug" + i + "tail2ndRoom" + j) == 1) {
							emporiumTailRemoveLabel[j].gameObject.SetActive (false);
							emporiumTailWearLabel[j].gameObject.SetActive (true);
							emporiumTailblankSprite[j].color = new UnityEngine.Color(224f / 255f, 118f / 255f, 123f / 255f, 1f);
							pugTailRoom2[j].gameObject.SetActive(false);

							pugEmporiumTail[j].gameObject.SetActive(false);

							PlayerPrefs.SetInt ("pug" + i + "tail2ndRoom" + j, 0);
						}
					}

						if (PlayerPrefs.GetInt ("pug" + i + "tail2ndRoom" + btn) == 0) {
							emporiumTailRemoveLabel[btn].gameObject.SetActive (true);
							emporiumTailWearLabel[btn].gameObject.SetActive (false);
							emporiumTailblankSprite[btn].color = new UnityEngine.Color(1f / 255f, 226f / 255f, 166f / 255f, 1f);
							pugTailRoom2[btn].gameObject.SetActive(true);
							pugEmporiumTail[btn].gameObject.SetActive(true);

							PlayerPrefs.SetInt ("pug" + i + "tail2ndRoom" + btn, 1);
						} 
						else {
							emporiumTailRemoveLabel[btn].gameObject.SetActive (false);
							emporiumTailWearLabel[btn].gameObject.SetActive (true);
							emporiumTailblankSprite[btn].color = new UnityEngine.Color(224f / 255f, 118f / 255f, 123f / 255f, 1f);
							pugTailRoom2[btn].gameObject.SetActive(false);
							pugEmporiumTail[btn].gameObject.SetActive(false);

							PlayerPrefs.SetInt ("pug" + i + "tail2ndRoom" + btn, 0);
						}
				}
			}
		}
    }

	/// <summary>
	/// Same toggle as commonEmporiumTail, for clothing: btn indexes the emporium cloth arrays and
	/// pugCloth or pugClothRoom2, and keys use "Cloth" rather than "tail", so tail and cloth worn
	/// state never share a key.
	/// </summary>
	private void commonEmporiumCloth(int btn){
		if (room1.activeSelf)
		{
			for (int i = 0;i<pugtalogPugsSprite.Length;i++){
				// When several pugs are selected, each is processed in turn, and the Remove/Wear
				// labels and tint for btn end up showing the outcome for the last of them.
				if (PlayerPrefs.GetInt ("pugClicked" + i) == 1) {
					for (int j = 0; j < btn; j++) {
						if (PlayerPrefs.GetInt ("pug" + i + "Cloth" + j) == 1) {
							emporiumClothRemoveLabel[j].gameObject.SetActive (false);
							emporiumClothWearLabel[j].gameObject.SetActive (true);
							emporiumClothblankSprite[j].color = new UnityEngine.Color(224f / 255f, 118f / 255f, 123f / 255f, 1f);
							pugCloth[j].gameObject.SetActive(false);
							pugEmporiumCloth[j].gameObject.SetActive(false);

							PlayerPrefs.SetInt ("pug" + i + "Cloth" + j, 0);
						}
					}
					for (int j = (btn + 1); j < emporiumClothblankSprite.Length; j++) {
						if (PlayerPrefs.GetInt ("pug" + i + "Cloth" + j) == 1) {
							emporiumClothRemoveLabel[j].gameObject.SetActive (false);
							emporiumClothWearLabel[j].gameObject.SetActive (true);
							emporiumClothblankSprite[j].color = new UnityEngine.Color(224f / 255f, 118f / 255f, 123f / 255f, 1f);
							pugCloth[j].gameObject.SetActive(false);
							pugEmporiumCloth[j].gameObject.SetActive(false);

							PlayerPrefs.SetInt ("pug" + i + "Cloth" + j, 0);
						}
					}

						// Example: key "pug0Cloth3" holding 1 becomes 0 and cloth 3 is hidden;
						// holding 0 becomes 1 and cloth 3 is shown with a green button.
						if (PlayerPrefs.GetInt ("pug" + i + "Cloth" + btn) == 0) {
							emporiumClothRemoveLabel[btn].gameObject.SetActive (true);
							emporiumClothWearLabel[btn].gameObject.SetActive (false);
						emporiumClothblankSprite[btn].color = new UnityEngine.Color(1f / 255f, 226f / 255f, 166f / 255f, 1f);
							pugCloth[btn].gameObject.SetActive(true);
							pugEmporiumCloth[btn].gameObject.SetActive(true);

							PlayerPrefs.SetInt ("pug" + i + "Cloth" + btn, 1);
						} 
						else {
							emporiumClothRemoveLabel[btn].gameObject.SetActive (false);
							emporiumClothWearLabel[btn].gameObject.SetActive (true);
						emporiumClothblankSprite[btn].color = new UnityEngine.Color(224f / 255f, 118f / 255f, 123f / 255f, 1f);
							pugCloth[btn].gameObject.SetActive(false);
							pugEmporiumCloth[btn].gameObject.SetActive(false);

							PlayerPrefs.SetInt ("pug" + i + "Cloth" + btn, 0);
						}
				}
			}
		}

		// Room-2 clothing uses "Cloth2ndRoom" keys and pugClothRoom2, mirroring the room-1 block
		// above, while the emporium cloth arrays stay shared.
		if (room2.activeSelf)
		{
			for (int i = 0;i<pugtalogPugsSpriteRoom2.Length;i++){
				if (PlayerPrefs.GetInt ("pugClicked2ndRoom" + i) == 1) {
					for (int j = 0; j < btn; j++) {
						if (PlayerPrefs.GetInt ("pug" + i + "Cloth2ndRoom" + j) == 1) {
							emporiumClothRemoveLabel[j].gameObject.SetActive (false);
							emporiumClothWearLabel[j].gameObject.SetActive (true);
						emporiumClothblankSprite[j].color = new UnityEngine.Color(224f / 255f, 118f / 255f, 123f / 255f, 1f);
							pugClothRoom2[j].gameObject.SetActive(false);
							pugEmporiumCloth[j].gameObject.SetActive(false);

							PlayerPrefs.SetInt ("pug" + i + "Cloth2ndRoom" + j, 0);
						}
					}
					for (int j = (btn + 1); j < emporiumClothblankSprite.Length; j++) {
						if (PlayerPrefs.GetInt ("pug" + i + "Cloth2ndRoom" + j) == 1) {
							emporiumClothRemoveLabel[j].gameObject.SetActive (false);
							emporiumClothWearLabel[j].gameObject.SetActive (true);
						emporiumClothblankSprite[j].color = new UnityEngine.Color(224f / 255f, 118f / 255f, 123f / 255f, 1f);
							pugClothRoom2[j].gameObject.SetActive(false);

							pugEmporiumCloth[j].gameObject.SetActive(false);

							PlayerPrefs.SetInt ("pug" + i + "Cloth2ndRoom" + j, 0);
						}
					}

						// The same worn/not-worn flip as in room 1, written to this pug's room-2
						// key.
						if (PlayerPrefs.GetInt ("pug" + i + "Cloth2ndRoom" + btn) == 0) {
							emporiumClothRemoveLabel[btn].gameObject.SetActive (true);
							emporiumClothWearLabel[btn].gameObject.SetActive (false);
						emporiumClothblankSprite[btn].color = new UnityEngine.Color(1f / 255f, 226f / 255f, 166f / 255f, 1f);
							pugClothRoom2[btn].gameObject.SetActive(true);
							pugEmporiumCloth[btn].gameObject.SetActive(true);

							PlayerPrefs.SetInt ("pug" + i + "Cloth2ndRoom" + btn, 1);
						} 
						else {
							emporiumClothRemoveLabel[btn].gameObject.SetActive (false);
							emporiumClothWearLabel[btn].gameObject.SetActive (true);
						emporiumClothblankSprite[btn].color = new UnityEngine.Color(224f / 255f, 118f / 255f, 123f / 255f, 1f);
							pugClothRoom2[btn].gameObject.SetActive(false);
							pugEmporiumCloth[btn].gameObject.SetActive(false);

							PlayerPrefs.SetInt ("pug" + i + "Cloth2ndRoom" + btn, 0);
						}
				}
			}
		}
    }
}
