/*
 * Drives the wardrobe screen of the pug game: it swaps the store panel for a wear/remove panel and
 * lays out a button for each purchased cap for the selected pug in whichever room is active. It
 * also restores that pug's textures, bath overlay and name from PlayerPrefs. All selection and
 * purchase state lives in PlayerPrefs keys built from a prefix plus an index, so the methods share
 * state only through those keys and the scene objects. The per-category YesNo helpers and the
 * InventoryClose methods work as a pair: a shop button marks one item as selected and stores a
 * pending coin or paw total, and closing that category clears the flags and zeroes the totals.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;



public partial class GameManager : MonoBehaviour
{
	

	/// <summary>
	/// Opens the cap wear/remove view, then rebuilds it from saved state. It toggles panels, places
	/// a button for each purchased cap, and refreshes the pug displays for room1 and/or room2,
	/// depending on which room object is active.
	/// </summary>
	public void StorePurcahseClick ()
	{
		StorePurcahse.SetActive (false);
		wearRemovePurcahse.SetActive (true);
		// Only the cap category panel is left visible; the other five category panels are hidden.
		emporiumcap.SetActive(true);
		emporiumGlass.SetActive(false);
		emporiumMustach.SetActive(false);
		emporiumNecklace.SetActive(false);
		emporiumTails.SetActive(false);
		emporiumCloths.SetActive(false);
		// Index 0 of inactiveEmporiumItems is hidden and indices 1 to 5 are shown, which matches
		// the cap category being the one opened.
		inactiveEmporiumItems [0].gameObject.SetActive (false);
		inactiveEmporiumItems [1].gameObject.SetActive (true);
		inactiveEmporiumItems [2].gameObject.SetActive (true);
		inactiveEmporiumItems [3].gameObject.SetActive (true);
		inactiveEmporiumItems [4].gameObject.SetActive (true);
		inactiveEmporiumItems [5].gameObject.SetActive (true);

		// The three layout counters are reset once here and then shared by both room blocks below.
		// If both rooms were active, room2's buttons would continue from where room1's left off.
		capXpos=capYpos=CapXYpos=0;
		// A pug counts as selected when its "pugClicked" flag is 1. The inner loop runs for each
		// such pug, so if several flags were set, the buttons would be placed again with the
		// counters still advancing.
		if(room1.activeSelf==true)
		{
			for (int i=0; i < pugtalogPugsSprite.Length; i++) {
				if (PlayerPrefs.GetInt ("pugClicked" + i) == 1) {
					for(int j=0;j<pugCap.Length;j++)
					{
						// A cap needs its "ispurchasedCaps" flag set to get a button. Unpurchased
						// caps have their button hidden by the else branch, so they take no grid
						// slot.
						if (PlayerPrefs.GetInt ("ispurchasedCaps" + j) == 1) {
							// The per-pug key combines pug index and cap index, so "wearing" is
							// tracked separately for every pug and cap pair. Worn caps show the
							// Remove label and one tint; others show the Wear label and a
							// different tint.
							if (PlayerPrefs.GetInt ("pug" + i + "caps" + j) == 1) {
								emporiumcapsRemoveLabel [j].gameObject.SetActive (true);
								emporiumcapsWearLabel [j].gameObject.SetActive (false);
								emporiumcapsblankSprite [j].color = new Color (0.003921569f, 0.8862745f, 0.6509804f);
							} else {
								emporiumcapsRemoveLabel [j].gameObject.SetActive (false);
								emporiumcapsWearLabel [j].gameObject.SetActive (true);
								emporiumcapsblankSprite [j].color = new Color (0.8784314f, 0.4627451f, 0.48235294f);
							}
							emporiumcapsBtn [j].SetActive (true);
							// Each column is 100 units wide and each row 120 units tall, with rows
							// going downward. For example, the first three purchased caps land at
							// (0,0), (0,-120) and (0,-240), and the fourth starts a new column at
							// (100,0).
							emporiumcapsBtn [j].transform.localPosition = new Vector3 ((100*capXpos), (-(120*capYpos)), 0);
							// After a button is placed, capYpos moves to the next row and CapXYpos
							// counts the buttons placed so far. The chain below maps that count to
							// a column: count / 3, rounded down.
							capYpos++;
							CapXYpos++;
							if(CapXYpos>=0 && CapXYpos <3){capXpos=0;
							}
							// When the count reaches a multiple of 3, the column advances and the
							// row resets to 0, giving three rows per column. For example, after
							// the third button CapXYpos becomes 3, so capXpos becomes 1 and
							// capYpos becomes 0.
							if(CapXYpos>=3 && CapXYpos <6){
								capXpos=1;
								if(CapXYpos==3)
								{capYpos=0;
								}
							}
							if(CapXYpos>=6 && CapXYpos <9){capXpos=2;
								if(CapXYpos==6)
								{capYpos=0;
								}}
							if(CapXYpos>=9 && CapXYpos <12){capXpos=3;
								if(CapXYpos==9)
								{capYpos=0;
								}}
							if(CapXYpos>=12 && CapXYpos <15){capXpos=4;
								if(CapXYpos==12)
								{capYpos=0;
								}}
							if(CapXYpos>=15 && CapXYpos <18){capXpos=5;
								if(CapXYpos==15)
								{capYpos=0;
								}}
							if(CapXYpos>=18 && CapXYpos <21){capXpos=6;
								if(CapXYpos==18)
								{capYpos=0;
								}}
							if(CapXYpos>=21 && CapXYpos <24){capXpos=7;
								if(CapXYpos==21)
								{capYpos=0;
								}}
							if(CapXYpos>=24 && CapXYpos <27){capXpos=8;
								if(CapXYpos==24)
								{capYpos=0;
								}}
							if(CapXYpos>=27 && CapXYpos <30){capXpos=9;
								if(CapXYpos==27)
								{capYpos=0;
								}}
							if(CapXYpos>=30 && CapXYpos <33){capXpos=10;
								if(CapXYpos==30)
								{capYpos=0;
								}}
							if(CapXYpos>=33 && CapXYpos <36){capXpos=11;
								if(CapXYpos==33)
								{capYpos=0;
								}}
							if(CapXYpos>=36 && CapXYpos <39){capXpos=12;
								if(CapXYpos==36)
								{capYpos=0;
								}}
							if(CapXYpos>=39 && CapXYpos <42){capXpos=13;
								if(CapXYpos==39)
								{capYpos=0;
								}}
							if(CapXYpos>=42 && CapXYpos <45){capXpos=14;
								if(CapXYpos==42)
								{capYpos=0;
								}}
							if(CapXYpos>=45 && CapXYpos <48){capXpos=15;
								if(CapXYpos==45)
								{capYpos=0;
								}}
							if(CapXYpos>=48 && CapXYpos <51){capXpos=16;
								if(CapXYpos==48)
								{capYpos=0;
								}}
							if(CapXYpos>=51 && CapXYpos <54){capXpos=17;
								if(CapXYpos==51)
								{capYpos=0;
								}}
							if(CapXYpos>=54 && CapXYpos <57){capXpos=18;
								if(CapXYpos==54)
								{capYpos=0;
								}}
							if(CapXYpos>=57 && CapXYpos <60){capXpos=19;
								if(CapXYpos==57)
								{capYpos=0;
								}}
							if(CapXYpos>=60 && CapXYpos <63){capXpos=20;
								if(CapXYpos==60)
								{capYpos=0;
								}}
							if(CapXYpos>=63 && CapXYpos <66){capXpos=21;
								if(CapXYpos==63)
								{capYpos=0;
								}}
							if(CapXYpos>=66 && CapXYpos <69){capXpos=22;
								if(CapXYpos==66)
								{capYpos=0;
								}}
							if(CapXYpos>=69 && CapXYpos <72){capXpos=23;
								if(CapXYpos==69)
								{capYpos=0;
								}}
							if(CapXYpos>=72 && CapXYpos <75){capXpos=24;
								if(CapXYpos==72)
								{capYpos=0;
								}}
							if(CapXYpos>=75 && CapXYpos <78){capXpos=25;
								if(CapXYpos==75)
								{capYpos=0;
								}}
							if(CapXYpos>=78 && CapXYpos <81){capXpos=26;
								if(CapXYpos==78)
								{capYpos=0;
								}}
							if(CapXYpos>=81 && CapXYpos <84){capXpos=27;
								if(CapXYpos==81)
								{capYpos=0;
								}}
							if(CapXYpos>=84 && CapXYpos <87){capXpos=28;
								if(CapXYpos==84)
								{capYpos=0;
								}}
							if(CapXYpos>=87 && CapXYpos <90){capXpos=29;
								if(CapXYpos==87)
								{capYpos=0;
								}}
							if(CapXYpos>=90 && CapXYpos <93){capXpos=30;
								if(CapXYpos==90)
								{capYpos=0;
								}}
							if(CapXYpos>=93 && CapXYpos <96){capXpos=31;
								if(CapXYpos==93)
								{capYpos=0;
								}}
							if(CapXYpos>=96 && CapXYpos <99){capXpos=32;
								if(CapXYpos==96)
								{capYpos=0;
								}}
							if(CapXYpos>=99 && CapXYpos <102){capXpos=33;
								if(CapXYpos==99)
								{capYpos=0;
								}}
							if(CapXYpos>=102 && CapXYpos <105){capXpos=34;
								if(CapXYpos==102)
								{capYpos=0;
								}}
							if(CapXYpos>=105 && CapXYpos <108){capXpos=35;
								if(CapXYpos==105)
								{capYpos=0;
								}}
							if(CapXYpos>=108 && CapXYpos <111){capXpos=36;
								if(CapXYpos==108)
								{capYpos=0;
								}}
							if(CapXYpos>=111 && CapXYpos <114){capXpos=37;
								if(CapXYpos==111)
								{capYpos=0;
								}}
							if(CapXYpos>=114 && CapXYpos <117){capXpos=38;
								if(CapXYpos==114)
								{capYpos=0;
								}}
							if(CapXYpos>=117 && CapXYpos <120){capXpos=39;
								if(CapXYpos==117)
								{capYpos=0;
								}}
							if(CapXYpos>=120 && CapXYpos <123){capXpos=40;
								if(CapXYpos==120)
								{capYpos=0;
								}}
							if(CapXYpos>=123 && CapXYpos <126){capXpos=41;
								if(CapXYpos==123)
								{capYpos=0;
								}}
							if(CapXYpos>=126 && CapXYpos <129){capXpos=42;
								if(CapXYpos==126)
								{capYpos=0;
								}}
							if(CapXYpos>=129 && CapXYpos <132){capXpos=43;
								if(CapXYpos==129)
								{capYpos=0;
								}}
							if(CapXYpos>=132 && CapXYpos <135){capXpos=44;
								if(CapXYpos==132)
								{capYpos=0;
								}}
							if(CapXYpos>=135 && CapXYpos <138){capXpos=45;
								if(CapXYpos==135)
								{capYpos=0;
								}}
							if(CapXYpos>=138 && CapXYpos <141){capXpos=46;
								if(CapXYpos==138)
								{capYpos=0;
								}}
							if(CapXYpos>=141 && CapXYpos <144){capXpos=47;
								if(CapXYpos==141)
								{capYpos=0;
								}}
							// This is the last range in the chain, covering counts 144 to 146
							// (column 48). For higher counts no branch matches, so capXpos stays
							// 48 while capYpos keeps growing.
							if(CapXYpos>=144 && CapXYpos <147){capXpos=48;
								if(CapXYpos==144)
								{capYpos=0;
								}}
						}
						else{emporiumcapsBtn [j].SetActive (false);}}}}}

		// This is the room2 version of the layout. It reads "pugClicked2ndRoom" and the per-pug
		// "caps2ndRoom" keys, but still checks the shared "ispurchasedCaps" key and writes to the
		// same emporiumcaps label, sprite and button arrays as room1.
		if(room2.activeSelf==true)
		{
			for (int i=0; i < pugtalogPugsSpriteRoom2.Length; i++) {
				if (PlayerPrefs.GetInt ("pugClicked2ndRoom" + i) == 1) {
					// The inner bound here is pugCapRoom2.Length rather than pugCap.Length. The
					// emporiumcaps arrays are indexed by j, so they must be at least that long.
					for(int j=0;j<pugCapRoom2.Length;j++)
					{
						if (PlayerPrefs.GetInt ("ispurchasedCaps" + j) == 1) {
							if (PlayerPrefs.GetInt ("pug" + i + "caps2ndRoom" + j) == 1) {
								emporiumcapsRemoveLabel [j].gameObject.SetActive (true);
								emporiumcapsWearLabel [j].gameObject.SetActive (false);
								emporiumcapsblankSprite [j].color = new Color (0.003921569f, 0.8862745f, 0.6509804f);
							} else {
								emporiumcapsRemoveLabel [j].gameObject.SetActive (false);
								emporiumcapsWearLabel [j].gameObject.SetActive (true);
								emporiumcapsblankSprite [j].color = new Color (0.8784314f, 0.4627451f, 0.48235294f);
							}
							emporiumcapsBtn [j].SetActive (true);
							emporiumcapsBtn [j].transform.localPosition = new Vector3 ((100*capXpos), (-(120*capYpos)), 0);
							capYpos++;
							CapXYpos++;
							if(CapXYpos>=0 && CapXYpos <3){capXpos=0;
							}
							if(CapXYpos>=3 && CapXYpos <6){
								capXpos=1;
								if(CapXYpos==3)
								{capYpos=0;
								}
							}
							if(CapXYpos>=6 && CapXYpos <9){capXpos=2;
								if(CapXYpos==6)
								{capYpos=0;
								}}
							if(CapXYpos>=9 && CapXYpos <12){capXpos=3;
								if(CapXYpos==9)
								{capYpos=0;
								}}
							if(CapXYpos>=12 && CapXYpos <15){capXpos=4;
								if(CapXYpos==12)
								{capYpos=0;
								}}
							if(CapXYpos>=15 && CapXYpos <18){capXpos=5;
								if(CapXYpos==15)
								{capYpos=0;
								}}
							if(CapXYpos>=18 && CapXYpos <21){capXpos=6;
								if(CapXYpos==18)
								{capYpos=0;
								}}
							if(CapXYpos>=21 && CapXYpos <24){capXpos=7;
								if(CapXYpos==21)
								{capYpos=0;
								}}
							if(CapXYpos>=24 && CapXYpos <27){capXpos=8;
								if(CapXYpos==24)
								{capYpos=0;
								}}
							if(CapXYpos>=27 && CapXYpos <30){capXpos=9;
								if(CapXYpos==27)
								{capYpos=0;
								}}
							if(CapXYpos>=30 && CapXYpos <33){capXpos=10;
								if(CapXYpos==30)
								{capYpos=0;
								}}
							if(CapXYpos>=33 && CapXYpos <36){capXpos=11;
								if(CapXYpos==33)
								{capYpos=0;
								}}
							if(CapXYpos>=36 && CapXYpos <39){capXpos=12;
								if(CapXYpos==36)
								{capYpos=0;
								}}
							if(CapXYpos>=39 && CapXYpos <42){capXpos=13;
								if(CapXYpos==39)
								{capYpos=0;
								}}
							if(CapXYpos>=42 && CapXYpos <45){capXpos=14;
								if(CapXYpos==42)
								{capYpos=0;
								}}
							if(CapXYpos>=45 && CapXYpos <48){capXpos=15;
								if(CapXYpos==45)
								{capYpos=0;
								}}
							if(CapXYpos>=48 && CapXYpos <51){capXpos=16;
								if(CapXYpos==48)
								{capYpos=0;
								}}
							if(CapXYpos>=51 && CapXYpos <54){capXpos=17;
								if(CapXYpos==51)
								{capYpos=0;
								}}
							if(CapXYpos>=54 && CapXYpos <57){capXpos=18;
								if(CapXYpos==54)
								{capYpos=0;
								}}
							if(CapXYpos>=57 && CapXYpos <60){capXpos=19;
								if(CapXYpos==57)
								{capYpos=0;
								}}
							if(CapXYpos>=60 && CapXYpos <63){capXpos=20;
								if(CapXYpos==60)
								{capYpos=0;
								}}
							if(CapXYpos>=63 && CapXYpos <66){capXpos=21;
								if(CapXYpos==63)
								{capYpos=0;
								}}
							if(CapXYpos>=66 && CapXYpos <69){capXpos=22;
								if(CapXYpos==66)
								{capYpos=0;
								}}
							if(CapXYpos>=69 && CapXYpos <72){capXpos=23;
								if(CapXYpos==69)
								{capYpos=0;
								}}
							if(CapXYpos>=72 && CapXYpos <75){capXpos=24;
								if(CapXYpos==72)
								{capYpos=0;
								}}
							if(CapXYpos>=75 && CapXYpos <78){capXpos=25;
								if(CapXYpos==75)
								{capYpos=0;
								}}
							if(CapXYpos>=78 && CapXYpos <81){capXpos=26;
								if(CapXYpos==78)
								{capYpos=0;
								}}
							if(CapXYpos>=81 && CapXYpos <84){capXpos=27;
								if(CapXYpos==81)
								{capYpos=0;
								}}
							if(CapXYpos>=84 && CapXYpos <87){capXpos=28;
								if(CapXYpos==84)
								{capYpos=0;
								}}
							if(CapXYpos>=87 && CapXYpos <90){capXpos=29;
								if(CapXYpos==87)
								{capYpos=0;
								}}
							if(CapXYpos>=90 && CapXYpos <93){capXpos=30;
								if(CapXYpos==90)
								{capYpos=0;
								}}
							if(CapXYpos>=93 && CapXYpos <96){capXpos=31;
								if(CapXYpos==93)
								{capYpos=0;
								}}
							if(CapXYpos>=96 && CapXYpos <99){capXpos=32;
								if(CapXYpos==96)
								{capYpos=0;
								}}
							if(CapXYpos>=99 && CapXYpos <102){capXpos=33;
								if(CapXYpos==99)
								{capYpos=0;
								}}
							if(CapXYpos>=102 && CapXYpos <105){capXpos=34;
								if(CapXYpos==102)
								{capYpos=0;
								}}
							if(CapXYpos>=105 && CapXYpos <108){capXpos=35;
								if(CapXYpos==105)
								{capYpos=0;
								}}
							if(CapXYpos>=108 && CapXYpos <111){capXpos=36;
								if(CapXYpos==108)
								{capYpos=0;
								}}
							if(CapXYpos>=111 && CapXYpos <114){capXpos=37;
								if(CapXYpos==111)
								{capYpos=0;
								}}
							if(CapXYpos>=114 && CapXYpos <117){capXpos=38;
								if(CapXYpos==114)
								{capYpos=0;
								}}
							if(CapXYpos>=117 && CapXYpos <120){capXpos=39;
								if(CapXYpos==117)
								{capYpos=0;
								}}
							if(CapXYpos>=120 && CapXYpos <123){capXpos=40;
								if(CapXYpos==120)
								{capYpos=0;
								}}
							if(CapXYpos>=123 && CapXYpos <126){capXpos=41;
								if(CapXYpos==123)
								{capYpos=0;
								}}
							if(CapXYpos>=126 && CapXYpos <129){capXpos=42;
								if(CapXYpos==126)
								{capYpos=0;
								}}
							if(CapXYpos>=129 && CapXYpos <132){capXpos=43;
								if(CapXYpos==129)
								{capYpos=0;
								}}
							if(CapXYpos>=132 && CapXYpos <135){capXpos=44;
								if(CapXYpos==132)
								{capYpos=0;
								}}
							if(CapXYpos>=135 && CapXYpos <138){capXpos=45;
								if(CapXYpos==135)
								{capYpos=0;
								}}
							if(CapXYpos>=138 && CapXYpos <141){capXpos=46;
								if(CapXYpos==138)
								{capYpos=0;
								}}
							if(CapXYpos>=141 && CapXYpos <144){capXpos=47;
								if(CapXYpos==141)
								{capYpos=0;
								}}
							if(CapXYpos>=144 && CapXYpos <147){capXpos=48;
								if(CapXYpos==144)
								{capYpos=0;
								}}
						}else{emporiumcapsBtn [j].SetActive (false);}}}}}

		// Restores the room1 pug display. Pugs with their activate flag are shown in the scene,
		// and the selected pug is then hidden there because its texture is shown on the three
		// color-change displays instead.
		if (room1.activeSelf == true) {
			for (int i = 0; i < pugtalogPugsSprite.Length; i++) {
				if (PlayerPrefs.GetInt ("ingamepugActiate" + i) == 1) {
					ingamePugs [i].SetActive (true);
				}
				if (PlayerPrefs.GetInt ("pugClicked" + i) == 1) {
					pugChangecolor.sprite2D = myTextures [i];
					pugChangecolorMinigame.sprite2D = myTextures [i];
					pugChangecolorEmporium.sprite2D = myTextures[i];
					ingamePugs [i].SetActive (false);
					// The dirt sprite is loaded from Resources each time this runs. If the
					// selected pug's bath flag is 0, its overlay is left in whatever state it was
					// already in.
					if (PlayerPrefs.GetInt ("pugBath" + i) == 1) {
						pugbathcolor [i].gameObject.SetActive (true);
						pugbathcolor [i].sprite2D = Resources.Load<Sprite> ("pugs/Pug_Expression/bathing/dirt_1");
					}
				} else {
					// Bath overlays are hidden for pugs that are not selected. This requires
					// pugbathcolor to have at least as many entries as pugtalogPugsSprite.
					pugbathcolor [i].gameObject.SetActive (false);
				}
			}
			// Takes the name label from the selected pug's saved name. If several pugs were
			// flagged, the highest index wins. If none were flagged, the label keeps its previous
			// text.
			for (int i = 0; i < pugtalogPugsSprite.Length; i++) {
				if (PlayerPrefs.GetInt ("pugClicked" + i) == 1) {
					WaitTimerNameLabel.text = PlayerPrefs.GetString ("pug" + i + "name");
				}
			}
		}

		// Room2 mirrors the room1 restore using its own arrays and "2ndRoom" keys.
		// pugChangecolorMinigame is shared, so if both rooms were active, room2's texture would be
		// the one left on it.
		if(room2.activeSelf==true)
		{
			for (int i = 0; i < pugtalogPugsSpriteRoom2.Length; i++) {
				if (PlayerPrefs.GetInt ("ingamepugActiate2ndRoom" + i) == 1) {
					ingamePugsRoom2 [i].SetActive (true);
				}
				if (PlayerPrefs.GetInt ("pugClicked2ndRoom" + i) == 1) {
					pugChangecolorRoom2.sprite2D = myTexturesRoom2 [i];
					pugChangecolorMinigame.sprite2D = myTexturesRoom2 [i];
					pugChangecolorEmporiumRoom2.sprite2D = myTexturesRoom2[i];
					ingamePugsRoom2 [i].SetActive (false);
					if (PlayerPrefs.GetInt ("pugBath2ndRoom" + i) == 1) {
						pugbathcolorRoom2 [i].gameObject.SetActive (true);
						pugbathcolorRoom2 [i].sprite2D = Resources.Load<Sprite> ("pugs/Pug_Expression/bathing/dirt_1");
					}
				} else {
					pugbathcolorRoom2 [i].gameObject.SetActive (false);
				}
			}
			// As in room1, the last flagged pug's saved "name2ndRoom" string becomes the label
			// text.
			for (int i = 0; i < pugtalogPugsSpriteRoom2.Length; i++) {
				if (PlayerPrefs.GetInt ("pugClicked2ndRoom" + i) == 1) {
					WaitTimerNameLabelRoom2.text = PlayerPrefs.GetString ("pug" + i + "name2ndRoom");
				}
			}
		}

	}

	/// <summary>
	/// Reverses the panel swap done at the start of StorePurcahseClick. It does not reset any of
	/// the layout or PlayerPrefs state.
	/// </summary>
	public void wearRemovePurcahseClick ()
	{
		StorePurcahse.SetActive (true);
		wearRemovePurcahse.SetActive (false);
	}

	/// <summary>
	/// Makes cap `value` the only selected cap. Every index is cleared first and then `value` is
	/// set, so exactly one CapsYesNo/Capsbtn pair is 1 when `value` is in range. An out-of-range
	/// `value` still gets its keys written, leaving every in-range flag at 0.
	/// </summary>
	void EmporiumCapYesNoPlayerprefs (int value)
	{
		int i;
		for (i = 0; i < pugEmporiumCapShop.Length; i++) {
			PlayerPrefs.SetInt ("CapsYesNo" + i, 0);
			PlayerPrefs.SetInt ("Capsbtn" + i, 0);
		}

		PlayerPrefs.SetInt ("CapsYesNo" + value, 1);
		PlayerPrefs.SetInt ("Capsbtn" + value, 1);
	}

	/// <summary>
	/// Same clear-then-set pattern as the cap helper, applied to the neck keys and sized by
	/// pugEmporiumNeckShop.
	/// </summary>
	void EmporiumNeckYesNoPlayerprefs (int value)
	{
		int i;
		for (i = 0; i < pugEmporiumNeckShop.Length; i++) {
			PlayerPrefs.SetInt ("NeckYesNo" + i, 0);
			PlayerPrefs.SetInt ("Neckbtn" + i, 0);
		}

		PlayerPrefs.SetInt ("NeckYesNo" + value, 1);
		PlayerPrefs.SetInt ("Neckbtn" + value, 1);
	}

	/// <summary>
	/// Same clear-then-set pattern as the cap helper, applied to the mouth keys.
	/// </summary>
	void EmporiumMouthYesNoPlayerprefs (int value)
	{
		int i;
		for (i = 0; i < pugEmporiumMouthShop.Length; i++) {
			PlayerPrefs.SetInt ("MouthYesNo" + i, 0);
			PlayerPrefs.SetInt ("Mouthbtn" + i, 0);
		}

		PlayerPrefs.SetInt ("MouthYesNo" + value, 1);
		PlayerPrefs.SetInt ("Mouthbtn" + value, 1);
	}

	/// <summary>
	/// Same clear-then-set pattern as the cap helper, applied to the eyes keys, which the glasses
	/// category uses.
	/// </summary>
	void EmporiumEyesYesNoPlayerprefs (int value)
	{
		int i;
		for (i = 0; i < pugEmporiumEyesShop.Length; i++) {
			PlayerPrefs.SetInt ("EyesYesNo" + i, 0);
			PlayerPrefs.SetInt ("Eyesbtn" + i, 0);
		}

		PlayerPrefs.SetInt ("EyesYesNo" + value, 1);
		PlayerPrefs.SetInt ("Eyesbtn" + value, 1);
	}

	/// <summary>
	/// Same clear-then-set pattern as the cap helper, applied to the tail keys.
	/// </summary>
	void EmporiumTailYesNoPlayerprefs (int value)
	{
		int i;
		for (i = 0; i < pugEmporiumTailShop.Length; i++) {
			PlayerPrefs.SetInt ("TailYesNo" + i, 0);
			PlayerPrefs.SetInt ("Tailbtn" + i, 0);
		}

		PlayerPrefs.SetInt ("TailYesNo" + value, 1);
		PlayerPrefs.SetInt ("Tailbtn" + value, 1);
	}

	/// <summary>
	/// Same clear-then-set pattern as the cap helper, applied to the cloth keys.
	/// </summary>
	void EmporiumClothYesNoPlayerprefs (int value)
	{
		int i;
		for (i = 0; i < pugEmporiumClothShop.Length; i++) {
			PlayerPrefs.SetInt ("ClothYesNo" + i, 0);
			PlayerPrefs.SetInt ("Clothbtn" + i, 0);
		}

		PlayerPrefs.SetInt ("ClothYesNo" + value, 1);
		PlayerPrefs.SetInt ("Clothbtn" + value, 1);
	}

	/// <summary>
	/// Cancels a pending cap selection. It hides the price label in slot 0 and all cap previews,
	/// clears the CapsYesNo flags and zeroes the stored totals. The Capsbtn flags set by the helper
	/// are not cleared here.
	/// </summary>
	public void EmporiumCapInventoryClose ()
	{
		int i;
		smallLabelShopsObjects [0].SetActive (false);
		for (i = 0; i < pugEmporiumCapShop.Length; i++) {
			pugEmporiumCapShop [i].gameObject.SetActive (false);
			PlayerPrefs.SetInt ("CapsYesNo" + i, 0);
		}

		// These totals are the values a cap shop button stores, such as 50 coins in
		// EmporiumCapBtn0. Zeroing them means no price stays pending after the category is closed.
		PlayerPrefs.SetInt ("capTotalCoin", 0);
		PlayerPrefs.SetInt ("capTotalPaw", 0);
	}

	/// <summary>
	/// Neck version of the close routine, using price-label slot 1 and the neck keys and totals.
	/// </summary>
	public void EmporiumNeckInventoryClose ()
	{
		int i;
		smallLabelShopsObjects [1].SetActive (false);
		for (i = 0; i < pugEmporiumNeckShop.Length; i++) {
			pugEmporiumNeckShop [i].gameObject.SetActive (false);
			PlayerPrefs.SetInt ("NeckYesNo" + i, 0);
		}

		PlayerPrefs.SetInt ("neckTotalCoin", 0);
		PlayerPrefs.SetInt ("neckTotalPaw", 0);
	}

	/// <summary>
	/// Mouth version of the close routine, using price-label slot 2.
	/// </summary>
	public void EmporiumMouthInventoryClose ()
	{
		int i;
		smallLabelShopsObjects [2].SetActive (false);
		for (i = 0; i < pugEmporiumMouthShop.Length; i++) {
			pugEmporiumMouthShop [i].gameObject.SetActive (false);
			PlayerPrefs.SetInt ("MouthYesNo" + i, 0);
		}

		PlayerPrefs.SetInt ("mouthTotalCoin", 0);
		PlayerPrefs.SetInt ("mouthTotalPaw", 0);
	}

	/// <summary>
	/// Glasses version of the close routine, using price-label slot 3 with the eyes keys and
	/// totals.
	/// </summary>
	public void EmporiumGlassesInventoryClose ()
	{
		int i;
		smallLabelShopsObjects [3].SetActive (false);
		for (i = 0; i < pugEmporiumEyesShop.Length; i++) {
			pugEmporiumEyesShop [i].gameObject.SetActive (false);
			PlayerPrefs.SetInt ("EyesYesNo" + i, 0);
		}

		PlayerPrefs.SetInt ("eyesTotalCoin", 0);
		PlayerPrefs.SetInt ("eyesTotalPaw", 0);
	}

	/// <summary>
	/// Tail version of the close routine, using price-label slot 4.
	/// </summary>
	public void EmporiumTailInventoryClose ()
	{
		int i;
		smallLabelShopsObjects [4].SetActive (false);
		for (i = 0; i < pugEmporiumTailShop.Length; i++) {
			pugEmporiumTailShop [i].gameObject.SetActive (false);
			PlayerPrefs.SetInt ("TailYesNo" + i, 0);
		}

		PlayerPrefs.SetInt ("tailTotalCoin", 0);
		PlayerPrefs.SetInt ("tailTotalPaw", 0);
	}

	/// <summary>
	/// Cloth version of the close routine, using price-label slot 5.
	/// </summary>
	public void EmporiumClothsInventoryClose ()
	{
		int i;
		smallLabelShopsObjects [5].SetActive (false);
		for (i = 0; i < pugEmporiumClothShop.Length; i++) {
			pugEmporiumClothShop [i].gameObject.SetActive (false);
			PlayerPrefs.SetInt ("ClothYesNo" + i, 0);
		}

		PlayerPrefs.SetInt ("clothTotalCoin", 0);
		PlayerPrefs.SetInt ("clothTotalPaw", 0);
	}

	/// <summary>
	/// Shop button for cap 0. If the cap is not yet purchased, it selects the cap, shows its
	/// 50-coin price in the slot-0 label and previews only cap 0. If the cap is already purchased,
	/// it hands off to commonEmporiumCap with index 0.
	/// </summary>
	public void EmporiumCapBtn0 ()
	{	
		if (PlayerPrefs.GetInt ("ispurchasedCaps0") == 0) {
			EmporiumCapYesNoPlayerprefs (0);
			smallLabelShopsObjects [0].SetActive (true);
			smallLabelShopLabels [0].text = "50";
			smallLabelShopSprites [0].spriteName = "coins";
			// All previews are hidden before index 0 is shown, so only one cap preview is visible
			// at a time.
			for (int i = 0; i < pugEmporiumCapShop.Length; i++) {
				pugEmporiumCapShop [i].gameObject.SetActive (false);
			}
			pugEmporiumCapShop [0].gameObject.SetActive (true);
			// The pending cost is saved to PlayerPrefs, where EmporiumCapInventoryClose zeroes it
			// again. The paw total is set to 0 because this cap costs coins only.
			PlayerPrefs.SetInt ("capTotalCoin", 50);
			PlayerPrefs.SetInt ("capTotalPaw", 0);
		} 
		else {
			commonEmporiumCap (0);
		}
	}
}
