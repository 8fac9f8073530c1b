/*
 * Brings helper pugs into the active room, lets a returning helper deliver a mouth item and coin,
 * and toggles or dispatches helpers when they are tapped. selecthelperPug reads PlayerPrefs
 * send-out, item and room flags together with in-memory busy flags. Those flags decide whether a
 * helper appears, whether it delivers, or whether a popup offers a room switch. PugHelper1Click
 * and PugHelper2Click either toggle the shared pugtapMenu or send a helper out by storing a
 * countdown, a timestamp and a "heler…room1" flag. The pugBath…Bool flags set while that menu is
 * open block selecthelperPug, and petPugClick clears them.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Runs the helper flow for whichever room is active: spawn a waiting helper, then handle
	/// pending deliveries for helper 1 and then helper 2.
	/// </summary>
	public void selecthelperPug()
	{
		// Hides the heart chat window, removes its TweenScale component and resets
		// heartChatWindowCount before any helper logic runs.
		heartChatWindow.SetActive (false);
		Destroy (heartChatWindow.GetComponent<TweenScale> ());
		heartChatWindowCount = 0;
		pugChatWindow2.SetActive (false);
		// In room1, helper2 is chosen only when the main pug and helper1 are both sent out and
		// helper2 is not. Otherwise helper1 is chosen if it has not been sent. Both cases need no
		// pending item for either helper, no mouth item held and no bath or menu flag set. Because
		// of the else-if, at most one helper appears per call in this room.
		if (room1.activeSelf) {
			if (PlayerPrefs.GetInt ("mainpugsendout") == 1 && PlayerPrefs.GetInt ("helper1pugsendout") == 1 && PlayerPrefs.GetInt ("helper2pugsendout") == 0 
				&& PlayerPrefs.GetInt ("helper1Item") == 0 && PlayerPrefs.GetInt ("helper2Item") == 0 && helper1pugMouthItem == false && helper2pugMouthItem == false
				&& pugBathBool == false && pugBathHelper1Bool == false && pugBathHelper2Bool == false) {
				pugtranslateHelper2start = true;
				helper2.SetActive (true);
				pugtranslateHelper2startOnce = true;
				// The "pugChatWindow4" key is a one-time flag: the first spawn shows the window
				// and stores 1, so later spawns skip it.
				if (PlayerPrefs.GetInt ("pugChatWindow4") == 0) {
					pugChatWindow4.SetActive (true);
					pugChatWindow5.SetActive (false);
					myani.enabled = false;
					PlayerPrefs.SetInt ("pugChatWindow4", 1);
				}
				status.SetActive (true);
				videoAdPopup.SetActive (false);
				// A stored "pugBathhelper2" of 1 means the helper got dirty on an earlier
				// delivery, so the dirt overlay is restored on each spawn.
				if (PlayerPrefs.GetInt ("pugBathhelper2") == 1) {
				
					pugbathHelper2color.gameObject.SetActive(true);
					pugbathHelper2color.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_1");
				}

		} else if (PlayerPrefs.GetInt ("mainpugsendout") == 1 && PlayerPrefs.GetInt ("helper1pugsendout") == 0 && PlayerPrefs.GetInt ("helper1Item") == 0 && PlayerPrefs.GetInt ("helper2Item") == 0 && helper1pugMouthItem == false && helper2pugMouthItem == false
				&& pugBathBool == false && pugBathHelper1Bool == false && pugBathHelper2Bool == false) {
				pugtranslateHelper1start = true;
				pugtranslateHelper1startOnce = true;
				helper1.SetActive (true);
				if (PlayerPrefs.GetInt ("pugChatWindow3") == 0) {
					pugChatWindow3.SetActive (true);
					myani.enabled = false;
					PlayerPrefs.SetInt ("pugChatWindow3", 1);
				}
				status.SetActive (true);
				videoAdPopup.SetActive (false);
				if (PlayerPrefs.GetInt ("pugBathhelper1") == 1) {
					
					pugbathHelper1color.gameObject.SetActive(true);
					pugbathHelper1color.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_1");
				}
		}
		}
		// Same as the room1 block, except that the main pug's send-out state is read from
		// "mainpugsendoutroom2".
		if (room2.activeSelf) {
			if (PlayerPrefs.GetInt ("mainpugsendoutroom2") == 1 && PlayerPrefs.GetInt ("helper1pugsendout") == 1 && PlayerPrefs.GetInt ("helper2pugsendout") == 0 
				&& PlayerPrefs.GetInt ("helper1Item") == 0 && PlayerPrefs.GetInt ("helper2Item") == 0 && helper1pugMouthItem == false && helper2pugMouthItem == false
				&& pugBathBool == false && pugBathHelper1Bool == false && pugBathHelper2Bool == false) {
				pugtranslateHelper2start = true;
				helper2.SetActive (true);
				pugtranslateHelper2startOnce = true;
				if (PlayerPrefs.GetInt ("pugChatWindow4") == 0) {
					pugChatWindow4.SetActive (true);
					pugChatWindow5.SetActive (false);
					myani.enabled = false;
					PlayerPrefs.SetInt ("pugChatWindow4", 1);
				}
				status.SetActive (true);
				videoAdPopup.SetActive (false);
				if (PlayerPrefs.GetInt ("pugBathhelper2") == 1) {

					pugbathHelper2color.gameObject.SetActive(true);
					pugbathHelper2color.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_1");
				}
			
			} else if (PlayerPrefs.GetInt ("mainpugsendoutroom2") == 1 && PlayerPrefs.GetInt ("helper1pugsendout") == 0 && PlayerPrefs.GetInt ("helper1Item") == 0 
				&& PlayerPrefs.GetInt ("helper2Item") == 0 && helper1pugMouthItem == false && helper2pugMouthItem == false && pugBathBool == false && pugBathHelper1Bool == false && pugBathHelper2Bool == false) {
				pugtranslateHelper1start = true;
				pugtranslateHelper1startOnce = true;
				helper1.SetActive (true);
				if (PlayerPrefs.GetInt ("pugChatWindow3") == 0) {
					pugChatWindow3.SetActive (true);
					myani.enabled = false;
					PlayerPrefs.SetInt ("pugChatWindow3", 1);
				}
				status.SetActive (true);
				videoAdPopup.SetActive (false);
				if (PlayerPrefs.GetInt ("pugBathhelper1") == 1) {
					
					pugbathHelper1color.gameObject.SetActive(true);
					pugbathHelper1color.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_1");
				}
			}
	}
// Delivery path for helper1: a pending item ("helper1Item" is 1), and neither helper2 nor the
// player already holding an item. The stored room flag must also match the active room before the
// helper can deliver.
if (PlayerPrefs.GetInt ("helper1Item") == 1 && helper2pugMouthItem == false && playerMouthitem == false
			&& pugBathBool == false && pugBathHelper1Bool == false && pugBathHelper2Bool == false) {
			
			// "heler1room1" is set to 1 when helper1 is sent out from PugHelper1Click, so it marks
			// a delivery owed in room1.
			if (PlayerPrefs.GetInt ("heler1room1") == 1 && room1.activeSelf) {

				// The helper is moved to local y -400 at once, and pugOrgPoshelper1Waiting is set
				// only after the 1-second coroutine finishes.
				StartCoroutine (waitToGoDownhelper1Waiting (1));
				pugOrgPoshelper1WaitingPlayerprefs = true;
				helper1child.transform.localPosition = new Vector3 (0, -400, 0);
				pugtranslate = true;
				// UniqueRandomInt picks an index in the room's mouth-item array, and that item
				// object is switched on as the helper's carried item.
				value = UniqueRandomInt (0, inGameMouthItemsHelper1.Length);
				inGameMouthItemsHelper1 [value].SetActive (true);
				helper1pugMouthItem = true;
				(helper1child.transform.GetComponent<BoxCollider> () as BoxCollider).enabled = false;
				pugtranslateHelper2 = true;
				helper1pugcoins = true;
				videoAdPopup.SetActive (false);
				helper1BringCoin.gameObject.SetActive (true);
				// Random.Range with int arguments excludes the upper bound, so i is 1 to 4 and
				// selects face_1 through face_4.
				int i = UnityEngine.Random.Range (1, 5);
				helper1PugOutline.sprite2D = Resources.Load<Sprite> ("pugs/Pug_Expression/Stolen_item_Exp/face_" + i);
				if (PlayerPrefs.GetInt ("pugChatWindow2") == 0) {
					pugChatWindow6.SetActive (false);
					pugChatWindow7.SetActive (true);
					PlayerPrefs.SetInt ("pugChatWindow2", 1);
				}
				// Each delivery adds one to helper1bathCount. Once the count exceeds 5 (for
				// example 5 becomes 6), the dirt overlay is shown and "pugBathhelper1" is stored
				// so later spawns stay dirty.
				PlayerPrefs.SetInt ("helper1bathCount", PlayerPrefs.GetInt ("helper1bathCount") + 1);
				if (PlayerPrefs.GetInt ("helper1bathCount") > 5) {
				
					pugbathHelper1color.gameObject.SetActive(true);
					pugbathHelper1color.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_1");
					PlayerPrefs.SetInt ("pugBathhelper1", 1);
				}
				// Range(2, 4) yields 2 or 3, so one of IngameAudios[2] or IngameAudios[3] plays.
				int i1 = UnityEngine.Random.Range (2, 4);
				audio.PlayOneShot (IngameAudios [i1]);
				// Clearing the room flag stops the same delivery from happening again on the next
				// call.
				PlayerPrefs.SetInt ("heler1room1", 0);
			} else if (PlayerPrefs.GetInt ("heler1room2") == 1 && room2.activeSelf) {

				// Room2 version of the delivery, using inGameMouthItemsHelper1Room2 and
				// pugtranslateroom2 instead of the room1 array and pugtranslate.
				StartCoroutine (waitToGoDownhelper1Waiting (1));
				pugOrgPoshelper1WaitingPlayerprefs = true;
				helper1child.transform.localPosition = new Vector3 (0, -400, 0);
				pugtranslateroom2 = true;
				value = UniqueRandomInt (0, inGameMouthItemsHelper1Room2.Length);
				inGameMouthItemsHelper1Room2 [value].SetActive (true);
				helper1pugMouthItem = true;
				(helper1child.transform.GetComponent<BoxCollider> () as BoxCollider).enabled = false;
				pugtranslateHelper2 = true;
				helper1pugcoins = true;
				videoAdPopup.SetActive (false);
				helper1BringCoin.gameObject.SetActive (true);
				int i = UnityEngine.Random.Range (1, 5);
				helper1PugOutline.sprite2D = Resources.Load<Sprite> ("pugs/Pug_Expression/Stolen_item_Exp/face_" + i);
				if (PlayerPrefs.GetInt ("pugChatWindow2") == 0) {
					pugChatWindow6.SetActive (false);
					pugChatWindow7.SetActive (true);
					PlayerPrefs.SetInt ("pugChatWindow2", 1);
				}
				PlayerPrefs.SetInt ("helper1bathCount", PlayerPrefs.GetInt ("helper1bathCount") + 1);
				if (PlayerPrefs.GetInt ("helper1bathCount") > 5) {
					
					pugbathHelper1color.gameObject.SetActive(true);
					pugbathHelper1color.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_1");
					PlayerPrefs.SetInt ("pugBathhelper1", 1);
				}
				int i1 = UnityEngine.Random.Range (2, 4);
				audio.PlayOneShot (IngameAudios [i1]);
				PlayerPrefs.SetInt ("heler1room2", 0);
			} else {
				// The item is pending but was owed to the other room. For example, "heler1room1"
				// is 1 while room2 is showing, which opens Room2HelperPopup to offer a switch back
				// to room1.
				if (PlayerPrefs.GetInt ("heler1room1") == 1 && room2.activeSelf) {
					Room2HelperPopup.SetActive (true);
					StoreTweenScale (Room2HelperPopup, new Vector3 (1.5f, 1.5f, 1.5f), new Vector3 (1.4f, 1.4f, 1.4f));
				}
				if (PlayerPrefs.GetInt ("heler1room2") == 1 && room1.activeSelf) {
					Room1HelperPopup.SetActive (true);
					StoreTweenScale (Room1HelperPopup, new Vector3 (1.5f, 1.5f, 1.5f), new Vector3 (1.4f, 1.4f, 1.4f));
				}
			}

		}

		// Also requires "helper1Item" to be 0 and helper1 to hold no item. When both helpers have
		// items, helper1 delivers first, and the helper1pugMouthItem it sets stops this block in
		// the same call.
		if (PlayerPrefs.GetInt ("helper2Item") == 1 && PlayerPrefs.GetInt ("helper1Item") == 0 && helper1pugMouthItem == false && playerMouthitem == false
			&& pugBathBool == false && pugBathHelper1Bool == false && pugBathHelper2Bool == false) {
			
			// Mirrors helper1's delivery, using helper2's array, collider, coin, bath counter and
			// room flags.
			if (PlayerPrefs.GetInt ("heler2room1") == 1 && room1.activeSelf) {

				StartCoroutine (waitToGoDownhelper2Waiting (1));
				pugOrgPoshelper2WaitingPlayerprefs = true;
				helper2child.transform.localPosition = new Vector3 (0, -400, 0);
				pugtranslate = true;
				value = UniqueRandomInt (0, inGameMouthItemsHelper2.Length);
				inGameMouthItemsHelper2 [value].SetActive (true);
				pugtranslateHelper1 = true;
				helper2pugMouthItem = true;
				videoAdPopup.SetActive (false);
				(helper2child.transform.GetComponent<BoxCollider> () as BoxCollider).enabled = false;
				helper2pugcoins = true;
				helper2BringCoin.gameObject.SetActive (true);
				int i = UnityEngine.Random.Range (1, 5);
				helper2PugOutline.sprite2D = Resources.Load<Sprite> ("pugs/Pug_Expression/Stolen_item_Exp/face_" + i);
				// Same dirt rule as helper1: on the sixth and later deliveries, "pugBathhelper2"
				// is stored as 1.
				PlayerPrefs.SetInt ("helper2bathCount", PlayerPrefs.GetInt ("helper2bathCount") + 1);
				if (PlayerPrefs.GetInt ("helper2bathCount") > 5) {
					
					pugbathHelper2color.gameObject.SetActive(true);
					pugbathHelper2color.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_1");
					PlayerPrefs.SetInt ("pugBathhelper2", 1);
				}
				int i1 = UnityEngine.Random.Range (2, 4);
				audio.PlayOneShot (IngameAudios [i1]);
				PlayerPrefs.SetInt ("heler2room1", 0);
			} else if (PlayerPrefs.GetInt ("heler2room2") == 1 && room2.activeSelf) {

				StartCoroutine (waitToGoDownhelper2Waiting (1));
				pugOrgPoshelper2WaitingPlayerprefs = true;
				helper2child.transform.localPosition = new Vector3 (0, -400, 0);
				pugtranslateroom2 = true;
				value = UniqueRandomInt (0, inGameMouthItemsHelper2Room2.Length);
				inGameMouthItemsHelper2Room2 [value].SetActive (true);
				pugtranslateHelper1 = true;
				helper2pugMouthItem = true;
				videoAdPopup.SetActive (false);
				(helper2child.transform.GetComponent<BoxCollider> () as BoxCollider).enabled = false;
				helper2pugcoins = true;
				helper2BringCoin.gameObject.SetActive (true);
				int i = UnityEngine.Random.Range (1, 5);
				helper2PugOutline.sprite2D = Resources.Load<Sprite> ("pugs/Pug_Expression/Stolen_item_Exp/face_" + i);
				PlayerPrefs.SetInt ("helper2bathCount", PlayerPrefs.GetInt ("helper2bathCount") + 1);
				if (PlayerPrefs.GetInt ("helper2bathCount") > 5) {
					
					pugbathHelper2color.gameObject.SetActive(true);
					pugbathHelper2color.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_1");
					PlayerPrefs.SetInt ("pugBathhelper2", 1);
				}
				int i1 = UnityEngine.Random.Range (2, 4);
				audio.PlayOneShot (IngameAudios [i1]);
				PlayerPrefs.SetInt ("heler2room2", 0);
			} else {
				// A room mismatch for helper2 opens the same popups as for helper1.
				if (PlayerPrefs.GetInt ("heler2room1") == 1 && room2.activeSelf) {
					Room2HelperPopup.SetActive (true);
					StoreTweenScale (Room2HelperPopup, new Vector3 (1.5f, 1.5f, 1.5f), new Vector3 (1.4f, 1.4f, 1.4f));
				}
				if (PlayerPrefs.GetInt ("heler2room2") == 1 && room1.activeSelf) {
					Room1HelperPopup.SetActive (true);
					StoreTweenScale (Room1HelperPopup, new Vector3 (1.5f, 1.5f, 1.5f), new Vector3 (1.4f, 1.4f, 1.4f));
				}
			}
		}

	}
	/// <summary>
	/// Room1HelperPopup appears when an item is owed to room2 while room1 is showing, so Yes hides
	/// it, removes its tween and switches to room2.
	/// </summary>
	public void Room1HelperPopupYesClick(){
		Room1HelperPopup.SetActive (false);
		Destroy (Room1HelperPopup.GetComponent<TweenScale> ());
		newRoom2Click ();
	}
	public void Room1HelperPopupNoClick(){
		Room1HelperPopup.SetActive (false);
		Destroy (Room1HelperPopup.GetComponent<TweenScale> ());
	}
	/// <summary>
	/// Mirror of the room1 handler: Yes switches from room2 back to room1 through newRoom1Click.
	/// </summary>
	public void Room2HelperPopupYesClick(){
		Room2HelperPopup.SetActive (false);
		Destroy (Room2HelperPopup.GetComponent<TweenScale> ());
		newRoom1Click ();
	}
	public void Room2HelperPopupNoClick(){
		Room2HelperPopup.SetActive (false);
		Destroy (Room2HelperPopup.GetComponent<TweenScale> ());
	}
	/// <summary>
	/// Waits waitTime seconds, called with 1 above, then raises the flag that is read outside this
	/// file.
	/// </summary>
	IEnumerator waitToGoDownhelper1Waiting(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		pugOrgPoshelper1Waiting = true;
	}
	IEnumerator waitToGoDownhelper2Waiting(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		pugOrgPoshelper2Waiting = true;
	}
	/// <summary>
	/// Once "pugsentfirsttime" is 1, a tap toggles the shared pug menu for helper1. Before that, a
	/// tap sends helper1 out.
	/// </summary>
	public void PugHelper1Click()
	{
		if (PlayerPrefs.GetInt ("pugsentfirsttime") == 1) {
			heartChatWindow.SetActive (false);
			Destroy (heartChatWindow.GetComponent<TweenScale> ());
			heartChatWindowCount = 0;
			// The menu toggles only when helper1 holds no item and no treat, pet hand or bath UI
			// is active, so it cannot open over those interactions.
			if (helper1pugMouthItem == false && !pugtapTreat.activeSelf && !petHand.activeSelf && !treats [0].activeSelf && !treats [1].activeSelf && !treats [2].activeSelf && !treats [3].activeSelf && !treats [4].activeSelf && !Bath.activeSelf && !helper1Bath.activeSelf && !helper2Bath.activeSelf) {

				// pugMenuOpenCount alternates between 0 and 1. Opening sets pugBathHelper1Bool,
				// which blocks every spawn and delivery branch in selecthelperPug until the menu
				// is closed or petPugClick clears it.
				if (pugMenuOpenCount == 0) {
					pugtapMenu.SetActive (true);
					pugBathHelper1Bool = true;
					StoreTweenScale (pugtapMenu, new Vector3 (1.5f, 1.5f, 1.5f), new Vector3 (1.4f, 1.4f, 1.4f));
					pugMenuOpenCount = 1;
					StoreTweenScale (helper1child, new Vector3 (1.1f, 1.1f, 1.1f), new Vector3 (1, 1, 1));
				} else if (pugMenuOpenCount == 1) {
					pugtapMenu.SetActive (false);
					Destroy (pugtapMenu.GetComponent<TweenScale> ());
					pugBathHelper1Bool = false;
					pugMenuOpenCount = 0;
					Destroy (helper1child.GetComponent<TweenScale> ());
				}
				// The label is set whenever the guard passes, on both open and close, so the
				// shared menu names helper 1.
				tapmenulabel.text = "Helper 1";
			}
		} else {
		// Send-out path: it marks helper1 as out, starts a 100-unit countdown and stores the
		// current time as a ToBinary string. It also re-enables myani, swaps chat window 3 for 5
		// and flags a delivery owed in room1.
		PlayerPrefs.SetInt ("helper1pugsendout", 1);
		pugtranslateHelper1 = true;
		PlayerPrefs.SetInt ("helper1Pugtime", 100);
		CountDownTimerHelper1.instance.counterValue = PlayerPrefs.GetInt ("helper1Pugtime");
		PlayerPrefs.SetString ("help1String", (System.DateTime.Now.ToBinary ()).ToString ());
		CountDownTimerHelper1.instance.activatetimerh1 = true;
		myani.enabled = true;
		pugtranslateHelper1startOnce = false;
		pugChatWindow3.SetActive (false);
		pugChatWindow5.SetActive (true);
			PlayerPrefs.SetInt ("heler1room1", 1);
		}


	}
	public void PugHelper2Click()
	{
		// Same toggle-or-send logic as PugHelper1Click, but for helper2.
		if (PlayerPrefs.GetInt ("pugsentfirsttime") == 1) {
			heartChatWindow.SetActive (false);
			Destroy (heartChatWindow.GetComponent<TweenScale> ());
			heartChatWindowCount = 0;
			if (helper2pugMouthItem == false && !pugtapTreat.activeSelf && !petHand.activeSelf && !treats [0].activeSelf && !treats [1].activeSelf && !treats [2].activeSelf && !treats [3].activeSelf && !treats [4].activeSelf && !Bath.activeSelf && !helper1Bath.activeSelf && !helper2Bath.activeSelf) {

				if (pugMenuOpenCount == 0) {
					pugtapMenu.SetActive (true);
					StoreTweenScale (pugtapMenu, new Vector3 (1.5f, 1.5f, 1.5f), new Vector3 (1.4f, 1.4f, 1.4f));
					// Sets pugBathHelper2Bool, which blocks selecthelperPug while the menu is open
					// for helper2.
					pugBathHelper2Bool = true;
					pugMenuOpenCount = 1;
					StoreTweenScale (helper2child, new Vector3 (1.1f, 1.1f, 1.1f), new Vector3 (1, 1, 1));
				} else if (pugMenuOpenCount == 1) {
					pugtapMenu.SetActive (false);
					Destroy (pugtapMenu.GetComponent<TweenScale> ());
					pugBathHelper2Bool = false;
					pugMenuOpenCount = 0;
					Destroy (helper2child.GetComponent<TweenScale> ());
				}
				tapmenulabel.text = "Helper 2";
			}
		} else {
		// Sends helper2 out with a countdown of 2. It also resets helper1's countdown to 1 and
		// helper1's stored timestamp, but leaves helper1's activatetimerh1 unchanged.
		PlayerPrefs.SetInt ("helper2pugsendout", 1);
		pugtranslateHelper2 = true;
		PlayerPrefs.SetInt ("helper2Pugtime", 2);
		CountDownTimerHelper2.instance.counterValue = PlayerPrefs.GetInt ("helper2Pugtime");
		PlayerPrefs.SetString ("help2String", (System.DateTime.Now.ToBinary ()).ToString ());
		CountDownTimerHelper2.instance.activatetimerh2 = true;
		PlayerPrefs.SetInt ("helper1Pugtime", 1);
		CountDownTimerHelper1.instance.counterValue = PlayerPrefs.GetInt ("helper1Pugtime");
		PlayerPrefs.SetString ("help1String", (System.DateTime.Now.ToBinary ()).ToString ());
		pugtranslateHelper2startOnce = false;
		pugChatWindow4.SetActive (false);
			// Flags helper2's delivery as owed in room1. This is the key that the room1 branch of
			// the helper2 delivery checks.
			PlayerPrefs.SetInt ("heler2room1", 1);
		}
	}
	/// <summary>
	/// Hides the pug menu and removes its TweenScale component. pugMenuOpenCount and the bath flags
	/// are left as they are.
	/// </summary>
	public void PugMenuClose()
	{
		pugtapMenu.SetActive (false);
		Destroy (pugtapMenu.GetComponent<TweenScale> ());
	}
	/// <summary>
	/// Hides the treat panel and removes its TweenScale component. PugHelper1Click and
	/// PugHelper2Click refuse to toggle the menu while this panel is active.
	/// </summary>
	public void PugmenuTreatClose()
	{
		pugtapTreat.SetActive (false);
		Destroy (pugtapTreat.GetComponent<TweenScale> ());
	}
	/// <summary>
	/// Closes the menu, shows the pet hand and status, and clears all three bath flags, so
	/// selecthelperPug is no longer blocked. The active pet hand then blocks the helper-click
	/// guards instead.
	/// </summary>
	public void petPugClick()
	{
		pugtapMenu.SetActive (false);
		Destroy (pugtapMenu.GetComponent<TweenScale> ());
		petHand.SetActive (true);
		status.SetActive (true);
		pugBathBool  = pugBathHelper1Bool = pugBathHelper2Bool = false;


	}

}
