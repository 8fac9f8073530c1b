/*
 * Part of GameManager handling the end of the pug puff animation, ad callbacks, screenshot
 * sharing, and the audio and menu settings. waitTillPuff is the main state step: after its delay
 * it clears whichever pug or helper carried a mouth item, re-enables that pug's collider, and
 * advances one-time tutorial flags kept in PlayerPrefs. The three screenshot methods hide UI and
 * hand a completion callback to saveScreenshotToSDCard, which captures the frame and returns the
 * file path for native sharing before the callback restores the UI. OnEnable and OnDisable add and
 * remove the same handlers, so they are attached only while this component is enabled.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using System;
using Prime31;
using UnityEngine.SceneManagement;
using System.Collections.Generic;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Removes the player's TweenScale at once, then after waitTime resets each mouth-item flag
	/// that is set; the tail always clears pufAnimOnceBool and sets reapprarPug.
	/// </summary>
	IEnumerator waitTillPuff(float waitTime){
		Destroy (player.GetComponent<TweenScale>());
		yield return new WaitForSeconds(waitTime);

		if (playerMouthitem) {
			playerMouthitem = false;
			player.transform.GetComponent<BoxCollider> ().enabled = true;
			PlayerPrefs.SetInt ("pugmouthitem", 0);
			// Runs once: secondtime moves from 1 to 4, so this block cannot match again; it marks
			// the first send and starts waitforIAPGameLaunch five seconds later.
			if (PlayerPrefs.GetInt ("secondtime") == 1) {
				PlayerPrefs.SetInt ("pugsentfirsttime", 1);
				StartCoroutine (waitforIAPGameLaunch(5.0f));
				PlayerPrefs.SetInt ("secondtime", 4);
			}
		}
		if (playerMouthitemRoom2) {
			playerMouthitemRoom2 = false;
			playerRoom2.transform.GetComponent<BoxCollider> ().enabled = true;
			PlayerPrefs.SetInt ("pugmouthitemroom2", 0);
		}

		// pugsentfirsttime may have been set just above, so the menu can appear on the same call;
		// the helper button shows its unlocked or locked form by purchasedhelperPugs, and the
		// heart chat window opens only while its key is 0.
		if (PlayerPrefs.GetInt ("pugsentfirsttime") == 1) {
			mainMenu.SetActive (true);
			if (PlayerPrefs.GetInt ("purchasedhelperPugs") == 1) {
				helperpugs.SetActive (true);
				helperpugsLocked.SetActive (false);
			} else {
				helperpugs.SetActive (false);
				helperpugsLocked.SetActive (true);
			}
			if (PlayerPrefs.GetInt ("heartChatWindow") == 0) {
				heartChatWindow.SetActive (true);
				StoreTweenScale (heartChatWindow, new Vector3 (1.5f,1.5f,1.5f), new Vector3 (1.4f,1.4f,1.4f));
				PlayerPrefs.SetInt ("heartChatWindow", 1);
			}
		}
		// Shown once, because the key is set to 1 right after the window opens.
		if (PlayerPrefs.GetInt ("pugChatWindow1") == 0) {
			pugChatWindow1.SetActive (true);
			PlayerPrefs.SetInt ("pugChatWindow1", 1);

		}
		// The two sendout checks are separate ifs, so when neither the room 1 nor the room 2 main
		// pug is out, both translate coroutines start one second later.
		if (helper1pugMouthItem) {
			if (PlayerPrefs.GetInt ("mainpugsendout") == 0) {
				StartCoroutine (waitToGoDownpugtranslateNormal (1.0f));
				pugtranslateHelper1 = true;
			}
			if (PlayerPrefs.GetInt ("mainpugsendoutroom2") == 0) {
				StartCoroutine (waitToGoDownpugtranslateNormalRoom2 (1.0f));
				pugtranslateHelper1 = true;
			}
			// The first helper 1 return swaps tutorial chat window 7 for window 8, once.
			if (PlayerPrefs.GetInt ("pugtranslateHelper1") == 0) {
				pugtranslateHelper1 = true;
				pugChatWindow7.SetActive (false);
				pugChatWindow8.SetActive (true);
				PlayerPrefs.SetInt ("pugtranslateHelper1", 1);
			}
			helper1child.transform.GetComponent<BoxCollider> ().enabled = true;
			helper1pugMouthItem = false;

		}

		if (helper2pugMouthItem) {
			if (PlayerPrefs.GetInt ("mainpugsendout") == 0) {
				StartCoroutine (waitToGoDownpugtranslateNormal (1.0f));
				pugtranslateHelper2 = true;
			} else {
				// With the room's main pug out, helper 2 is flagged only when helper 1 is not out;
				// the room 2 block below repeats this with the same helper1pugsendout key.
				if (PlayerPrefs.GetInt ("helper1pugsendout") == 0) {
					pugtranslateHelper2 = true;
				}
			}

			if (PlayerPrefs.GetInt ("mainpugsendoutroom2") == 0) {
				StartCoroutine (waitToGoDownpugtranslateNormalRoom2 (1.0f));
				pugtranslateHelper2 = true;
			} else {
				if (PlayerPrefs.GetInt ("helper1pugsendout") == 0) {
					pugtranslateHelper2 = true;
				}
			}
			// First helper 2 return: sets playerPugtime to 2, copies it into the CountDownTimer
			// singleton, and stores the current time as a DateTime.ToBinary string under
			// sysString.
			if (PlayerPrefs.GetInt ("help2firsttime") == 0) {
				PlayerPrefs.SetInt ("playerPugtime", 2);
				CountDownTimer.instance.counterValue = PlayerPrefs.GetInt ("playerPugtime");
				PlayerPrefs.SetString ("sysString", System.DateTime.Now.ToBinary ().ToString ());
				PlayerPrefs.SetInt ("help2firsttime", 1);
				pugChatWindow8.SetActive (false);
			}
			helper2child.transform.GetComponent<BoxCollider> ().enabled = true;
			helper2pugMouthItem = false;
		}

		// Reached on every path, including when no mouth-item flag was set.
		pufAnimOnceBool = false;
		reapprarPug = true;
	}
	IEnumerator waitToGoDownpugtranslateNormal(float waitTime){
		yield return new WaitForSeconds (waitTime);
		pugtranslateNormal = true;
	}
	IEnumerator waitToGoDownpugtranslateNormalRoom2(float waitTime){
		yield return new WaitForSeconds (waitTime);
		pugtranslateNormalRoom2 = true;
	}

	/// <summary>
	/// Fades the player from alpha 1 to 0.2 over 3 seconds with no delay; makeTweentonormal below
	/// is the reverse, 0.2 back to 1.
	/// </summary>
	void makeTween(){
		player.AddComponent<TweenAlpha> ();
		player.GetComponent<TweenAlpha> ().from = 1;
		player.GetComponent<TweenAlpha> ().to = 0.2f;
		player.GetComponent<TweenAlpha> ().duration = 3f;
		player.GetComponent<TweenAlpha> ().delay = 0.0f;

	}
	void makeTweentonormal(){
		player.AddComponent<TweenAlpha> ();
		player.GetComponent<TweenAlpha> ().from = 0.2f;
		player.GetComponent<TweenAlpha> ().to = 1f;
		player.GetComponent<TweenAlpha> ().duration = 3f;
		player.GetComponent<TweenAlpha> ().delay = 0.0f;

	}

	/// <summary>
	/// Static, so its subscriber list is shared by every GameManager; OnEnable and OnDisable attach
	/// and detach ScreenshotSaved in pairs.
	/// </summary>
	public static event Action ScreenshotFinishedSaving;

	void ScreenshotSaved(){
	}

	/// <summary>
	/// The AdMob events are static, so each += here is undone in OnDisable; without that, a
	/// disabled or destroyed GameManager would keep receiving callbacks and each re-enable would
	/// add another copy.
	/// </summary>
	public void OnEnable(){
		ScreenshotFinishedSaving += ScreenshotSaved;

		AdMob.receivedAdEvent += receivedAdEvent;
		AdMob.failedToReceiveAdEvent += failedToReceiveAdEvent;
		AdMob.interstitialReceivedAdEvent += interstitialReceivedAdEvent;
		AdMob.interstitialFailedToReceiveAdEvent += interstitialFailedToReceiveAdEvent;
		AdMob.rewardBasedAdReceivedEvent += rewardBasedAdReceivedEvent;
		AdMob.rewardBasedAdFailedEvent += rewardBasedAdFailedEvent;
		AdMob.rewardBasedAdRewardedUserEvent += rewardBasedAdRewardedUserEvent;
	}

	private void OnDisable(){
		ScreenshotFinishedSaving -= ScreenshotSaved;
		AdMob.receivedAdEvent -= receivedAdEvent;
		AdMob.failedToReceiveAdEvent -= failedToReceiveAdEvent;
		AdMob.interstitialReceivedAdEvent -= interstitialReceivedAdEvent;
		AdMob.interstitialFailedToReceiveAdEvent -= interstitialFailedToReceiveAdEvent;
		AdMob.rewardBasedAdReceivedEvent -= rewardBasedAdReceivedEvent;
		AdMob.rewardBasedAdFailedEvent -= rewardBasedAdFailedEvent;
		AdMob.rewardBasedAdRewardedUserEvent -= rewardBasedAdRewardedUserEvent;
	}

	/// <summary>
	/// On a failed ad load this falls back to showApplovin.
	/// </summary>
	public void HandleOnAdFailedToLoad(object sender, System.EventArgs args)
	{
		print("OnAdLoaded event received.");
		showApplovin ();
	}

	void receivedAdEvent(){
		Debug.Log("receivedAdEvent");
	}

	void failedToReceiveAdEvent( string error ){
		Debug.Log("failedToReceiveAdEvent: " + error);
	}

	void interstitialReceivedAdEvent(){
		Debug.Log("interstitialReceivedAdEvent");
	}

	void interstitialFailedToReceiveAdEvent( string error ){
		Debug.Log("interstitialFailedToReceiveAdEvent: " + error);
	}

	void interstitialPresentingScreenEvent(){
		Debug.Log("interstitialPresentingScreenEvent");
	}

	void interstitialDismissingScreenEvent(){
		Debug.Log("interstitialDismissingScreenEvent");
	}

	void interstitialLeavingApplicationEvent(){
		Debug.Log("interstitialLeavingApplicationEvent");
	}

	void rewardBasedAdReceivedEvent(){
		Debug.Log("rewardBasedAdReceivedEvent");
	}
		
	void rewardBasedAdFailedEvent( string error ){
		Debug.Log("rewardBasedAdFailedEvent: " + error);
	}

	/// <summary>
	/// Grants a fixed 50 coins whatever type and amount say, since they are only logged: a stored
	/// gameCoins of 120 becomes 170, the label is refreshed from PlayerPrefs, and wait is cleared.
	/// </summary>
	void rewardBasedAdRewardedUserEvent( string type, float amount ){
		Debug.Log("rewardBasedAdRewardedUserEvent. type: " + type + ", amount: " + amount);
		gamescore = PlayerPrefs.GetInt("gameCoins") + 50;
		PlayerPrefs.SetInt("gameCoins", gamescore);
		coinsLabel.text = PlayerPrefs.GetInt("gameCoins").ToString();
		wait = false;
	}
		



	/// <summary>
	/// pufAnimOnceBool is held true while the menus are hidden, so the capture leaves them out; the
	/// callback shares the saved path, restores the menu and the locked or unlocked helper button,
	/// then clears the flag.
	/// </summary>
	public void takeScreenshot(){
		pufAnimOnceBool = true;

		mainMenu.SetActive (false);
		helperpugs.SetActive (false);
		helperpugsLocked.SetActive (false);
		StartCoroutine(saveScreenshotToSDCard(path =>
			{
				EtceteraAndroid.shareWithNativeShareIntent("Here's my cute pug from the game Virtual Pet Pugs, get it free! - http://pugs.example/get #virtualpetpugs #game #android", string.Empty, "Share", path);
				mainMenu.SetActive (true);
				if (PlayerPrefs.GetInt ("purchasedhelperPugs") == 1) {
					helperpugs.SetActive (true);
					helperpugsLocked.SetActive (false);
				} else {
					helperpugs.SetActive (false);
					helperpugsLocked.SetActive (true);
				}
				pufAnimOnceBool = false;
			}));
	}

	/// <summary>
	/// WaitForEndOfFrame makes ReadPixels copy the finished frame rather than a partly drawn one;
	/// the full screen is read into an RGB24 texture, so with no alpha, then encoded to PNG and
	/// written, and the path is passed to completionHandler in the same coroutine.
	/// </summary>
	IEnumerator saveScreenshotToSDCard(System.Action<string> completionHandler)
	{
		// wait for rendering to finish
		yield return new WaitForEndOfFrame();

		// create a texture to pass to encoding
		Texture2D tex = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);

		// put buffer into texture
		tex.ReadPixels(new Rect(0f, 0f, Screen.width, Screen.height), 0, 0);

		// convert texture to PNG
		byte[] bytes = tex.EncodeToPNG();
		// The PNG bytes are already encoded, so the texture can be freed before the write.
		Destroy(tex);

		// Named to the second with yyyy-MM-dd_HH-mm-ss, so two captures within one second get the
		// same path and File.WriteAllBytes replaces the first.
		string path = Path.Combine( Application.persistentDataPath, "Screenshot_" + System.DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ".png" );

		// write to the device
		File.WriteAllBytes(path, bytes);

		completionHandler (path);

	}

	/// <summary>
	/// Covers the screen with blackScreen and hides the close and share buttons during the capture,
	/// then shows them again and removes the cover after sharing.
	/// </summary>
	public void takeScreenshotNewPug(){
		blackScreen.SetActive (true);
		NewPugClose.SetActive (false);
		NewPugCloseShareButton.SetActive(false);
		newPugshareClickBool = true;
		StartCoroutine(saveScreenshotToSDCard(path =>
			{
				EtceteraAndroid.shareWithNativeShareIntent("Here's my cute pug from the game Virtual Pet Pugs, get it free! - http://pugs.example/get #virtualpetpugs #game #android", string.Empty, "Share", path);
				NewPugClose.SetActive(true);
				NewPugCloseShareButton.SetActive(true);
				pufAnimOnceBool = false;
				blackScreen.SetActive(false);
			}));
	}

	/// <summary>
	/// Zooms the camera out to fit the whole room, moves each visible pug up and halves its scale,
	/// captures, then restores the normal zoom for the same aspect and resets the pugs to the
	/// origin at scale 1.
	/// </summary>
	public void takeScreenshotEntireRoom(){
		pufAnimOnceBool = true;

		mainMenu.SetActive (false);
		helperpugs.SetActive (false);
		helperpugsLocked.SetActive (false);

		// 0.75 is a 3:4 screen, for example 1536 by 2048; 0.75 and 0.625 are exact in binary
		// floating point, so equality can match them.
		if (Camera.main.aspect == 0.75) {
			cam.transform.localPosition = new Vector3 (0f, 0f, 0f);
			cam.GetComponent<Camera> ().orthographicSize = 20f;
			if (room1.activeSelf) {
				player.transform.localPosition = new Vector3 (0f, 123f, 0f);
				player.transform.localScale = new Vector3 (0.5f, 0.5f, 0.5f);
			}
			if (room2.activeSelf) {
				playerRoom2.transform.localPosition = new Vector3 (0f, 123f, 0f);
				playerRoom2.transform.localScale = new Vector3 (0.5f, 0.5f, 0.5f);
			}
			helper1child.transform.localPosition = new Vector3 (0f, 123f, 0f);
			helper1child.transform.localScale = new Vector3 (0.5f, 0.5f, 0.5f);
			helper2child.transform.localPosition = new Vector3 (0f, 123f, 0f);
			helper2child.transform.localScale = new Vector3 (0.5f, 0.5f, 0.5f);
		} else if ((Camera.main.aspect >= 0.666) && (Camera.main.aspect <= 0.667)) {
			cam.transform.localPosition = new Vector3 (0f, 0f, 0f);
			cam.GetComponent<Camera> ().orthographicSize = 22.5f;
			if (room1.activeSelf) {
				player.transform.localPosition = new Vector3 (0f, 115f, 0f);
				player.transform.localScale = new Vector3 (0.5f, 0.5f, 0.5f);
			}
			if (room2.activeSelf) {
				playerRoom2.transform.localPosition = new Vector3 (0f, 115f, 0f);
				playerRoom2.transform.localScale = new Vector3 (0.5f, 0.5f, 0.5f);
			}
			helper1child.transform.localPosition = new Vector3 (0f, 115f, 0f);
			helper1child.transform.localScale = new Vector3 (0.5f, 0.5f, 0.5f);
			helper2child.transform.localPosition = new Vector3 (0f, 115f, 0f);
			helper2child.transform.localScale = new Vector3 (0.5f, 0.5f, 0.5f);
		} else if (Camera.main.aspect == 0.625) {
			cam.transform.localPosition = new Vector3 (0f, 0f, 0f);
			cam.GetComponent<Camera> ().orthographicSize = 24f;
			if (room1.activeSelf) {
				player.transform.localPosition = new Vector3 (0f, 165f, 0f);
				player.transform.localScale = new Vector3 (0.5f, 0.5f, 0.5f);
			}
			if (room2.activeSelf) {
				playerRoom2.transform.localPosition = new Vector3 (0f, 165f, 0f);
				playerRoom2.transform.localScale = new Vector3 (0.5f, 0.5f, 0.5f);
			}
			helper1child.transform.localPosition = new Vector3 (0f, 165f, 0f);
			helper1child.transform.localScale = new Vector3 (0.5f, 0.5f, 0.5f);
			helper2child.transform.localPosition = new Vector3 (0f, 165f, 0f);
			helper2child.transform.localScale = new Vector3 (0.5f, 0.5f, 0.5f);
		} else {
			// Any other aspect, such as 9:16 at 0.5625, uses the widest zoom.
			cam.transform.localPosition = new Vector3 (0f, 0f, 0f);
			cam.GetComponent<Camera> ().orthographicSize = 26.7f;
			if (room1.activeSelf) {
				player.transform.localPosition = new Vector3 (0f, 164f, 0f);
				player.transform.localScale = new Vector3 (0.5f, 0.5f, 0.5f);
			}
			if (room2.activeSelf) {
				playerRoom2.transform.localPosition = new Vector3 (0f, 164f, 0f);
				playerRoom2.transform.localScale = new Vector3 (0.5f, 0.5f, 0.5f);
			}
			helper1child.transform.localPosition = new Vector3 (0f, 164f, 0f);
			helper1child.transform.localScale = new Vector3 (0.5f, 0.5f, 0.5f);
			helper2child.transform.localPosition = new Vector3 (0f, 164f, 0f);
			helper2child.transform.localScale = new Vector3 (0.5f, 0.5f, 0.5f);
		}

		// Shown only for the capture and hidden again in the callback.
		takeEntireScreentBlackLabel.SetActive (true);
		StartCoroutine(saveScreenshotToSDCard(path =>
			{
				EtceteraAndroid.shareWithNativeShareIntent("Here's my cute pug from the game Virtual Pet Pugs, get it free! - http://pugs.example/get #virtualpetpugs #game #android", string.Empty, "Share", path);
				// The normal zoom per aspect is 11, 12.5, 13.3 or 14.5, in the same order as the
				// capture sizes 20, 22.5, 24 and 26.7.
				if (Camera.main.aspect == 0.75) {
					cam.GetComponent<Camera> ().orthographicSize = 11f;
				} else if ((Camera.main.aspect >= 0.666) && (Camera.main.aspect <= 0.667)) {
					cam.GetComponent<Camera> ().orthographicSize = 12.5f;
				} else if (Camera.main.aspect == 0.625) {
					cam.GetComponent<Camera> ().orthographicSize = 13.3f;
				} else {
					cam.GetComponent<Camera> ().orthographicSize = 14.5f;
				}
				if (room1.activeSelf) {
					player.transform.localPosition = new Vector3 (0f, 0f, 0f);
					player.transform.localScale = new Vector3 (1f, 1f, 1f);
				}
				if (room2.activeSelf) {
					playerRoom2.transform.localPosition = new Vector3 (0f, 0f, 0f);
					playerRoom2.transform.localScale = new Vector3 (1f, 1f, 1f);
				}
				helper1child.transform.localPosition = new Vector3 (0f, 0f, 0f);
				helper1child.transform.localScale = new Vector3 (1f, 1f, 1f);
				helper2child.transform.localPosition = new Vector3 (0f, 0f, 0f);
				helper2child.transform.localScale = new Vector3 (1f, 1f, 1f);
				takeEntireScreentBlackLabel.SetActive(false);
				mainMenu.SetActive (true);
				if (PlayerPrefs.GetInt ("purchasedhelperPugs") == 1) {
					helperpugs.SetActive (true);
					helperpugsLocked.SetActive (false);
				} else {
					helperpugs.SetActive (false);
					helperpugsLocked.SetActive (true);
				}
				pufAnimOnceBool = false;
			}));
	}


	/// <summary>
	/// The sound key is inverted, with 0 meaning on and 1 off, and the music key below follows the
	/// same rule; the visible button switches to the opposite action.
	/// </summary>
	public void SoundOn(){
		PlayerPrefs.SetInt ("sound", 0);
		soundon.SetActive (false);
		soundoff.SetActive (true);
		// Sound covers both the camera's AudioSource and the aud object, while music uses only
		// mainaud.
		cam.GetComponent<AudioSource> ().enabled = true;
		aud.SetActive (true);
	}
	public void SoundOff(){
		PlayerPrefs.SetInt ("sound", 1);
		soundon.SetActive (true);
		soundoff.SetActive (false);
		cam.GetComponent<AudioSource> ().enabled = false;
		aud.SetActive (false);
	}

	public void MusicOn(){
		PlayerPrefs.SetInt ("music", 0);
		musicon.SetActive (false);
		musicoff.SetActive (true);
		mainaud.SetActive (true);
	}
	public void MusicOff(){
		PlayerPrefs.SetInt ("music", 1);
		musicon.SetActive (true);
		musicoff.SetActive (false);
		mainaud.SetActive (false);
	}
	public void FBlike(){
		Application.OpenURL ("https://www.facebook.com/petgamesmaker/");
	}
	public void Notification(){
		EtceteraAndroid.showEmailComposer ("info@petgames.example","Tell us what you think - Virtual Pet Pugs", string.Empty, false);
	}

	public void rateUs(){
		EtceteraAndroid.openReviewPageInPlayStore(false);
	}
	public void feedback(){
		Application.OpenURL ("http://feedback.example/form");
	}
	/// <summary>
	/// Closes the native inline web view and hides the panel that holds it.
	/// </summary>
	public void feedbackClose(){
		Prime31.EtceteraAndroid.inlineWebViewClose();
		inlinewebView.SetActive (false);
	}
	public void CoinsPopupclose(){
		pugChatWindow10.SetActive (false);
		Destroy (pugChatWindow10.GetComponent<TweenScale> ());
	}
	public void videoAdPopupClose(){
		videoAdPopup.SetActive (false);
	}
	/// <summary>
	/// Opens the leaderboard of the active Social platform.
	/// </summary>
	public void ShowLeaderBoard(){
		Social.ShowLeaderboardUI ();
	}
}
