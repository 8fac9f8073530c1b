/*
 * Opens an item's description popup when an inventory slot is clicked, but only if that item's
 * saved flag in PlayerPrefs is exactly 1. There are 44 handlers for ids 233 to 276, and each
 * passes its own id to commonInventoryPopup. There are 84 handlers for the room 2 slots, indices 0
 * to 83, and each passes its index to commonInventoryPopupRoom2. That method activates the room 2
 * popup and hides every flagged item graphic. It then shows the clicked item's graphic and
 * description, so each click replaces whatever the popup showed before.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// The handler reads the key "inGameItems233", and PlayerPrefs.GetInt returns 0 for a key that
	/// was never stored. The click therefore does nothing until that key has been saved as 1. Any
	/// other stored value, such as 2 or -1, is also ignored, because the test is for equality with
	/// 1 and not for being nonzero.
	/// </summary>
	public void inventoryBtnclick233 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems233") == 1) {
			commonInventoryPopup (233);
		}
	}

	/// <summary>
	/// The number in the key suffix and the number in the argument are the same literal. If a
	/// copied handler changes one without the other, it checks one item's flag but opens another
	/// item's entry.
	/// </summary>
	public void inventoryBtnclick234 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems234") == 1) {
			commonInventoryPopup (234);
		}
	}

	public void inventoryBtnclick235 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems235") == 1) {
			commonInventoryPopup (235);
		}
	}

	public void inventoryBtnclick236 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems236") == 1) {
			commonInventoryPopup (236);
		}
	}

	public void inventoryBtnclick237 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems237") == 1) {
			commonInventoryPopup (237);
		}
	}

	public void inventoryBtnclick238 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems238") == 1) {
			commonInventoryPopup (238);
		}
	}

	public void inventoryBtnclick239 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems239") == 1) {
			commonInventoryPopup (239);
		}
	}

	/// <summary>
	/// No handler in this file writes the inGameItems keys; each one only reads them. So whatever
	/// stores an item as 1 is what makes its slot respond.
	/// </summary>
	public void inventoryBtnclick240 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems240") == 1) {
			commonInventoryPopup (240);
		}
	}

	public void inventoryBtnclick241 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems241") == 1) {
			commonInventoryPopup (241);
		}
	}

	public void inventoryBtnclick242 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems242") == 1) {
			commonInventoryPopup (242);
		}
	}

	public void inventoryBtnclick243 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems243") == 1) {
			commonInventoryPopup (243);
		}
	}

	public void inventoryBtnclick244 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems244") == 1) {
			commonInventoryPopup (244);
		}
	}

	public void inventoryBtnclick245 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems245") == 1) {
			commonInventoryPopup (245);
		}
	}

	public void inventoryBtnclick246 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems246") == 1) {
			commonInventoryPopup (246);
		}
	}

	public void inventoryBtnclick247 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems247") == 1) {
			commonInventoryPopup (247);
		}
	}

	/// <summary>
	/// When the flag is not 1, control returns without touching any popup. Whatever was last opened
	/// stays as it was.
	/// </summary>
	public void inventoryBtnclick248 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems248") == 1) {
			commonInventoryPopup (248);
		}
	}

	public void inventoryBtnclick249 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems249") == 1) {
			commonInventoryPopup (249);
		}
	}

	public void inventoryBtnclick250 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems250") == 1) {
			commonInventoryPopup (250);
		}
	}

	public void inventoryBtnclick251 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems251") == 1) {
			commonInventoryPopup (251);
		}
	}

	public void inventoryBtnclick252 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems252") == 1) {
			commonInventoryPopup (252);
		}
	}

	public void inventoryBtnclick253 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems253") == 1) {
			commonInventoryPopup (253);
		}
	}

	public void inventoryBtnclick254 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems254") == 1) {
			commonInventoryPopup (254);
		}
	}

	/// <summary>
	/// The key is a fixed string literal here, unlike the room 2 loop, which builds its keys by
	/// concatenation. If the key prefix is renamed, every literal in this run must be changed one
	/// by one.
	/// </summary>
	public void inventoryBtnclick255 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems255") == 1) {
			commonInventoryPopup (255);
		}
	}

	public void inventoryBtnclick256 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems256") == 1) {
			commonInventoryPopup (256);
		}
	}

	public void inventoryBtnclick257 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems257") == 1) {
			commonInventoryPopup (257);
		}
	}

	public void inventoryBtnclick258 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems258") == 1) {
			commonInventoryPopup (258);
		}
	}

	public void inventoryBtnclick259 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems259") == 1) {
			commonInventoryPopup (259);
		}
	}

	public void inventoryBtnclick260 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems260") == 1) {
			commonInventoryPopup (260);
		}
	}

	public void inventoryBtnclick261 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems261") == 1) {
			commonInventoryPopup (261);
		}
	}

	public void inventoryBtnclick262 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems262") == 1) {
			commonInventoryPopup (262);
		}
	}

	public void inventoryBtnclick263 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems263") == 1) {
			commonInventoryPopup (263);
		}
	}

	/// <summary>
	/// Handlers are public and take no arguments. This is the shape a Unity UI Button's OnClick
	/// list can call directly from the Inspector.
	/// </summary>
	public void inventoryBtnclick264 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems264") == 1) {
			commonInventoryPopup (264);
		}
	}

	public void inventoryBtnclick265 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems265") == 1) {
			commonInventoryPopup (265);
		}
	}

	public void inventoryBtnclick266 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems266") == 1) {
			commonInventoryPopup (266);
		}
	}

	public void inventoryBtnclick267 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems267") == 1) {
			commonInventoryPopup (267);
		}
	}

	public void inventoryBtnclick268 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems268") == 1) {
			commonInventoryPopup (268);
		}
	}

	public void inventoryBtnclick269 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems269") == 1) {
			commonInventoryPopup (269);
		}
	}

	public void inventoryBtnclick270 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems270") == 1) {
			commonInventoryPopup (270);
		}
	}

	public void inventoryBtnclick271 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems271") == 1) {
			commonInventoryPopup (271);
		}
	}

	public void inventoryBtnclick272 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems272") == 1) {
			commonInventoryPopup (272);
		}
	}

	public void inventoryBtnclick273 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems273") == 1) {
			commonInventoryPopup (273);
		}
	}

	public void inventoryBtnclick274 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems274") == 1) {
			commonInventoryPopup (274);
		}
	}

	public void inventoryBtnclick275 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems275") == 1) {
			commonInventoryPopup (275);
		}
	}

	/// <summary>
	/// This is the last of the 44 handlers that forward their id to commonInventoryPopup. The room
	/// 2 handlers below use zero-based indices and call a different popup method.
	/// </summary>
	public void inventoryBtnclick276 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems276") == 1) {
			commonInventoryPopup (276);
		}
	}

	/// <summary>
	/// Builds the room 2 popup for one item index, and its steps must run in this order. First the
	/// popup object is activated and scaled. Next, the graphic of every item whose flag is 1 is
	/// hidden. Only then is the requested item's graphic shown and its description put in the
	/// label. Its handlers call it only after checking that item's own flag, so value always refers
	/// to an item whose flag is 1.
	/// </summary>
	void commonInventoryPopupRoom2 (int value)
	{
		// The popup is activated before the scale call, so the object is already active while
		// StoreTweenScale works on it. Both vectors are uniform, 1.1 and 1 on every axis, so the
		// popup's proportions do not change between the two scales.
		inventoryPopUpRoom2.SetActive (true);
		StoreTweenScale (inventoryPopUpRoom2, new Vector3 (1.1f, 1.1f, 1.1f), new Vector3 (1f, 1f, 1f));
		// The loop runs to inGameItemsRoom2.Length but indexes inGameMouthPopUpItemsRoom2. For
		// every i below that length whose flag is 1, the graphics array needs an entry, or the
		// assignment throws IndexOutOfRangeException.
		for (int i = 0; i < inGameItemsRoom2.Length; i++) {
			// The key is built by concatenating the index, so i = 3 reads "inGameItems2ndRoom3".
			// This is the same key the handler for slot 3 tests. Only graphics with a flag of 1
			// are hidden, and any others keep their current active state.
			if (PlayerPrefs.GetInt ("inGameItems2ndRoom" + i) == 1) {
				inGameMouthPopUpItemsRoom2 [i].SetActive (false);
			}
		}
		// This line must come after the loop. The clicked item's own flag is 1, so the loop has
		// just hidden its graphic too, and this line shows it again. For example, with items 2 and
		// 5 saved as 1, clicking slot 5 hides graphics 2 and 5 and then shows graphic 5 alone.
		inGameMouthPopUpItemsRoom2 [value].SetActive (true);	
		// The description is taken from inventoryDespRoom2 at the same index as the graphic. That
		// array therefore needs an entry at value, in the same order as
		// inGameMouthPopUpItemsRoom2.
		inventoryPopUpLabelRoom2.text = inventoryDespRoom2 [value];
	}

	/// <summary>
	/// Room 2 slots start at index 0. The literal key "inGameItems2ndRoom0" must match the key the
	/// popup loop builds for i = 0, or this check and the hiding loop would read different flags.
	/// </summary>
	public void inventoryBtn2ndRoomclick0 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom0") == 1) {
			commonInventoryPopupRoom2 (0);
		}
	}

	public void inventoryBtn2ndRoomclick1 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom1") == 1) {
			commonInventoryPopupRoom2 (1);
		}
	}

	public void inventoryBtn2ndRoomclick2 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom2") == 1) {
			commonInventoryPopupRoom2 (2);
		}
	}

	public void inventoryBtn2ndRoomclick3 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom3") == 1) {
			commonInventoryPopupRoom2 (3);
		}
	}

	public void inventoryBtn2ndRoomclick4 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom4") == 1) {
			commonInventoryPopupRoom2 (4);
		}
	}

	public void inventoryBtn2ndRoomclick5 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom5") == 1) {
			commonInventoryPopupRoom2 (5);
		}
	}

	public void inventoryBtn2ndRoomclick6 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom6") == 1) {
			commonInventoryPopupRoom2 (6);
		}
	}

	public void inventoryBtn2ndRoomclick7 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom7") == 1) {
			commonInventoryPopupRoom2 (7);
		}
	}

	public void inventoryBtn2ndRoomclick8 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom8") == 1) {
			commonInventoryPopupRoom2 (8);
		}
	}

	public void inventoryBtn2ndRoomclick9 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom9") == 1) {
			commonInventoryPopupRoom2 (9);
		}
	}

	/// <summary>
	/// When concatenated in the loop, index 10 gives "inGameItems2ndRoom10", the same as this
	/// literal. So a change to the "inGameItems2ndRoom" prefix has to be made both in the loop and
	/// in each handler.
	/// </summary>
	public void inventoryBtn2ndRoomclick10 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom10") == 1) {
			commonInventoryPopupRoom2 (10);
		}
	}

	public void inventoryBtn2ndRoomclick11 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom11") == 1) {
			commonInventoryPopupRoom2 (11);
		}
	}

	public void inventoryBtn2ndRoomclick12 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom12") == 1) {
			commonInventoryPopupRoom2 (12);
		}
	}

	public void inventoryBtn2ndRoomclick13 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom13") == 1) {
			commonInventoryPopupRoom2 (13);
		}
	}

	public void inventoryBtn2ndRoomclick14 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom14") == 1) {
			commonInventoryPopupRoom2 (14);
		}
	}

	public void inventoryBtn2ndRoomclick15 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom15") == 1) {
			commonInventoryPopupRoom2 (15);
		}
	}

	public void inventoryBtn2ndRoomclick16 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom16") == 1) {
			commonInventoryPopupRoom2 (16);
		}
	}

	public void inventoryBtn2ndRoomclick17 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom17") == 1) {
			commonInventoryPopupRoom2 (17);
		}
	}

	public void inventoryBtn2ndRoomclick18 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom18") == 1) {
			commonInventoryPopupRoom2 (18);
		}
	}

	public void inventoryBtn2ndRoomclick19 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom19") == 1) {
			commonInventoryPopupRoom2 (19);
		}
	}

	/// <summary>
	/// If slot 20's flag is not 1, nothing runs. The popup, if open, keeps showing the previously
	/// chosen item and description.
	/// </summary>
	public void inventoryBtn2ndRoomclick20 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom20") == 1) {
			commonInventoryPopupRoom2 (20);
		}
	}

	public void inventoryBtn2ndRoomclick21 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom21") == 1) {
			commonInventoryPopupRoom2 (21);
		}
	}

	public void inventoryBtn2ndRoomclick22 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom22") == 1) {
			commonInventoryPopupRoom2 (22);
		}
	}

	public void inventoryBtn2ndRoomclick23 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom23") == 1) {
			commonInventoryPopupRoom2 (23);
		}
	}

	public void inventoryBtn2ndRoomclick24 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom24") == 1) {
			commonInventoryPopupRoom2 (24);
		}
	}

	public void inventoryBtn2ndRoomclick25 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom25") == 1) {
			commonInventoryPopupRoom2 (25);
		}
	}

	public void inventoryBtn2ndRoomclick26 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom26") == 1) {
			commonInventoryPopupRoom2 (26);
		}
	}

	public void inventoryBtn2ndRoomclick27 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom27") == 1) {
			commonInventoryPopupRoom2 (27);
		}
	}

	public void inventoryBtn2ndRoomclick28 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom28") == 1) {
			commonInventoryPopupRoom2 (28);
		}
	}

	public void inventoryBtn2ndRoomclick29 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom29") == 1) {
			commonInventoryPopupRoom2 (29);
		}
	}

	/// <summary>
	/// Index 30 must be within both inGameMouthPopUpItemsRoom2 and inventoryDespRoom2. The popup
	/// method indexes both arrays with it directly and has no bounds check.
	/// </summary>
	public void inventoryBtn2ndRoomclick30 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom30") == 1) {
			commonInventoryPopupRoom2 (30);
		}
	}

	public void inventoryBtn2ndRoomclick31 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom31") == 1) {
			commonInventoryPopupRoom2 (31);
		}
	}

	public void inventoryBtn2ndRoomclick32 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom32") == 1) {
			commonInventoryPopupRoom2 (32);
		}
	}

	public void inventoryBtn2ndRoomclick33 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom33") == 1) {
			commonInventoryPopupRoom2 (33);
		}
	}

	public void inventoryBtn2ndRoomclick34 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom34") == 1) {
			commonInventoryPopupRoom2 (34);
		}
	}

	public void inventoryBtn2ndRoomclick35 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom35") == 1) {
			commonInventoryPopupRoom2 (35);
		}
	}

	public void inventoryBtn2ndRoomclick36 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom36") == 1) {
			commonInventoryPopupRoom2 (36);
		}
	}

	public void inventoryBtn2ndRoomclick37 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom37") == 1) {
			commonInventoryPopupRoom2 (37);
		}
	}

	public void inventoryBtn2ndRoomclick38 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom38") == 1) {
			commonInventoryPopupRoom2 (38);
		}
	}

	public void inventoryBtn2ndRoomclick39 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom39") == 1) {
			commonInventoryPopupRoom2 (39);
		}
	}

	/// <summary>
	/// Clicking another slot while the popup is open runs the whole popup method again. The earlier
	/// item's graphic is hidden only if its flag is still 1. If the flag was reset in between, that
	/// graphic stays active beside slot 40's.
	/// </summary>
	public void inventoryBtn2ndRoomclick40 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom40") == 1) {
			commonInventoryPopupRoom2 (40);
		}
	}

	public void inventoryBtn2ndRoomclick41 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom41") == 1) {
			commonInventoryPopupRoom2 (41);
		}
	}

	public void inventoryBtn2ndRoomclick42 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom42") == 1) {
			commonInventoryPopupRoom2 (42);
		}
	}

	public void inventoryBtn2ndRoomclick43 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom43") == 1) {
			commonInventoryPopupRoom2 (43);
		}
	}

	public void inventoryBtn2ndRoomclick44 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom44") == 1) {
			commonInventoryPopupRoom2 (44);
		}
	}

	public void inventoryBtn2ndRoomclick45 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom45") == 1) {
			commonInventoryPopupRoom2 (45);
		}
	}

	public void inventoryBtn2ndRoomclick46 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom46") == 1) {
			commonInventoryPopupRoom2 (46);
		}
	}

	public void inventoryBtn2ndRoomclick47 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom47") == 1) {
			commonInventoryPopupRoom2 (47);
		}
	}

	public void inventoryBtn2ndRoomclick48 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom48") == 1) {
			commonInventoryPopupRoom2 (48);
		}
	}

	public void inventoryBtn2ndRoomclick49 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom49") == 1) {
			commonInventoryPopupRoom2 (49);
		}
	}

	/// <summary>
	/// As with the first run of handlers, nothing here stores the flag. Slot 50 becomes clickable
	/// only after its key has been saved as 1.
	/// </summary>
	public void inventoryBtn2ndRoomclick50 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom50") == 1) {
			commonInventoryPopupRoom2 (50);
		}
	}

	public void inventoryBtn2ndRoomclick51 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom51") == 1) {
			commonInventoryPopupRoom2 (51);
		}
	}

	public void inventoryBtn2ndRoomclick52 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom52") == 1) {
			commonInventoryPopupRoom2 (52);
		}
	}

	public void inventoryBtn2ndRoomclick53 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom53") == 1) {
			commonInventoryPopupRoom2 (53);
		}
	}

	public void inventoryBtn2ndRoomclick54 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom54") == 1) {
			commonInventoryPopupRoom2 (54);
		}
	}

	public void inventoryBtn2ndRoomclick55 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom55") == 1) {
			commonInventoryPopupRoom2 (55);
		}
	}

	public void inventoryBtn2ndRoomclick56 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom56") == 1) {
			commonInventoryPopupRoom2 (56);
		}
	}

	public void inventoryBtn2ndRoomclick57 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom57") == 1) {
			commonInventoryPopupRoom2 (57);
		}
	}

	public void inventoryBtn2ndRoomclick58 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom58") == 1) {
			commonInventoryPopupRoom2 (58);
		}
	}

	public void inventoryBtn2ndRoomclick59 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom59") == 1) {
			commonInventoryPopupRoom2 (59);
		}
	}

	/// <summary>
	/// A saved value of 1 for slot 60 is enough for both things: this handler opens the popup, and
	/// the popup's loop hides graphic 60 whenever another slot is opened.
	/// </summary>
	public void inventoryBtn2ndRoomclick60 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom60") == 1) {
			commonInventoryPopupRoom2 (60);
		}
	}

	public void inventoryBtn2ndRoomclick61 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom61") == 1) {
			commonInventoryPopupRoom2 (61);
		}
	}

	public void inventoryBtn2ndRoomclick62 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom62") == 1) {
			commonInventoryPopupRoom2 (62);
		}
	}

	public void inventoryBtn2ndRoomclick63 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom63") == 1) {
			commonInventoryPopupRoom2 (63);
		}
	}

	public void inventoryBtn2ndRoomclick64 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom64") == 1) {
			commonInventoryPopupRoom2 (64);
		}
	}

	public void inventoryBtn2ndRoomclick65 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom65") == 1) {
			commonInventoryPopupRoom2 (65);
		}
	}

	public void inventoryBtn2ndRoomclick66 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom66") == 1) {
			commonInventoryPopupRoom2 (66);
		}
	}

	public void inventoryBtn2ndRoomclick67 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom67") == 1) {
			commonInventoryPopupRoom2 (67);
		}
	}

	public void inventoryBtn2ndRoomclick68 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom68") == 1) {
			commonInventoryPopupRoom2 (68);
		}
	}

	public void inventoryBtn2ndRoomclick69 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom69") == 1) {
			commonInventoryPopupRoom2 (69);
		}
	}

	/// <summary>
	/// The handler reads PlayerPrefs directly on each click rather than from a cached copy. So a
	/// flag saved just before the click is already seen.
	/// </summary>
	public void inventoryBtn2ndRoomclick70 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom70") == 1) {
			commonInventoryPopupRoom2 (70);
		}
	}

	public void inventoryBtn2ndRoomclick71 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom71") == 1) {
			commonInventoryPopupRoom2 (71);
		}
	}

	public void inventoryBtn2ndRoomclick72 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom72") == 1) {
			commonInventoryPopupRoom2 (72);
		}
	}

	public void inventoryBtn2ndRoomclick73 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom73") == 1) {
			commonInventoryPopupRoom2 (73);
		}
	}

	public void inventoryBtn2ndRoomclick74 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom74") == 1) {
			commonInventoryPopupRoom2 (74);
		}
	}

	public void inventoryBtn2ndRoomclick75 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom75") == 1) {
			commonInventoryPopupRoom2 (75);
		}
	}

	public void inventoryBtn2ndRoomclick76 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom76") == 1) {
			commonInventoryPopupRoom2 (76);
		}
	}

	public void inventoryBtn2ndRoomclick77 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom77") == 1) {
			commonInventoryPopupRoom2 (77);
		}
	}

	public void inventoryBtn2ndRoomclick78 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom78") == 1) {
			commonInventoryPopupRoom2 (78);
		}
	}

	public void inventoryBtn2ndRoomclick79 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom79") == 1) {
			commonInventoryPopupRoom2 (79);
		}
	}

	/// <summary>
	/// For index 80 to be covered by the hiding loop, inGameItemsRoom2 needs at least 81 entries. A
	/// shorter array leaves graphic 80 untouched by the loop on other slots' clicks.
	/// </summary>
	public void inventoryBtn2ndRoomclick80 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom80") == 1) {
			commonInventoryPopupRoom2 (80);
		}
	}

	public void inventoryBtn2ndRoomclick81 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom81") == 1) {
			commonInventoryPopupRoom2 (81);
		}
	}

	public void inventoryBtn2ndRoomclick82 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom82") == 1) {
			commonInventoryPopupRoom2 (82);
		}
	}

	public void inventoryBtn2ndRoomclick83 ()
	{
		if (PlayerPrefs.GetInt ("inGameItems2ndRoom83") == 1) {
			commonInventoryPopupRoom2 (83);
		}
	}
}
