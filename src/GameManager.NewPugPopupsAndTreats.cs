/*
 * Runs the pug-care popups: it reveals a newly generated pug after a delay, opens and closes the
 * new-pug, share, emporium and treat menus, and handles buying treats. Treat buying is a two-step
 * flow: a treat button stores a pending "treatClickN" flag in PlayerPrefs and shows
 * TreatYesNopopup, then TreatYesClick charges for and unlocks every flagged treat, or TreatNoClick
 * clears the flags. Coin and paw balances are read from and written back to PlayerPrefs on each
 * change, and the on-screen labels are refreshed from the stored value.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Prime31;


public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// After the delay, applies texture newPugGenerateValue to the main, minigame, emporium and
	/// outline sprites, then calls commonpug with it. firstTimePlayPoundPugGenerate limits the
	/// sound and particle burst to the first reveal; the burst follows one second later.
	/// </summary>
	IEnumerator waitToGoDownpugtranslateNormalnewgenerate(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		pugtranslateNormal = true;
		pugChangecolor.sprite2D = myTextures [newPugGenerateValue];
		pugChangecolorMinigame.sprite2D = myTextures [newPugGenerateValue];
		pugChangecolorEmporium.sprite2D = myTextures [newPugGenerateValue];
		newPugOutline.sprite2D = myTextures [newPugGenerateValue];
		commonpug (newPugGenerateValue);
		if (firstTimePlayPoundPugGenerate == true) {
			audio.PlayOneShot (IngameAudios [1]);
			StartCoroutine (WaitFornewpugblast (1.0f));
			firstTimePlayPoundPugGenerate = false;
		}
	}
	/// <summary>
	/// Room 2 counterpart using myTexturesRoom2. It writes the same minigame and outline sprites as
	/// the room 1 coroutine and shares its first-time flag, so a reveal in either room clears the
	/// flag for both.
	/// </summary>
	IEnumerator waitToGoDownpugtranslateNormalnewgenerateRoom2(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		pugtranslateNormalRoom2 = true;
		pugChangecolorRoom2.sprite2D = myTexturesRoom2[newPugGenerateValueRoom2];
		pugChangecolorMinigame.sprite2D = myTexturesRoom2[newPugGenerateValueRoom2];
		pugChangecolorEmporiumRoom2.sprite2D = myTexturesRoom2[newPugGenerateValueRoom2];
		newPugOutline.sprite2D = myTexturesRoom2[newPugGenerateValueRoom2];
		commonpugRoom2(newPugGenerateValueRoom2);
		if (firstTimePlayPoundPugGenerate == true) {
			audio.PlayOneShot (IngameAudios [1]);
			StartCoroutine (WaitFornewpugblast (1.0f));
			firstTimePlayPoundPugGenerate = false;
		}
	}
	/// <summary>
	/// Spawns the effect at this object's position, then parents it to myobjectpos and resets local
	/// scale and position so it sits at the parent's origin at unit scale.
	/// </summary>
	IEnumerator WaitFornewpugblast(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		GameObject myObject = (GameObject)Instantiate(pugParticleEffect, transform.position,Quaternion.identity);
		myObject.transform.parent = myobjectpos.transform;
		myObject.transform.localScale = new Vector3(1.0f,1.0f,1.0f);
		myObject.transform.localPosition = new Vector3 (0, 0, 0);
	}
	IEnumerator WaitFornewpug(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		newPugmenu.SetActive (true);
		StoreTweenScale(newPugmenu, new Vector3(1.1f,1.1f,1.1f), new Vector3(1f,1f,1f));
	}
	/// <summary>
	/// Closing also removes the TweenScale on the menu. If the share flag is set, 50 coins are
	/// added to the stored balance once and the flag is cleared, so closing again gives no second
	/// reward.
	/// </summary>
	public void NewpugPopUpClose()
	{
		newPugmenu.SetActive (false);
		Destroy(newPugmenu.GetComponent<TweenScale>());

		if (newPugshareClickBool == true) {
			gamescore = PlayerPrefs.GetInt ("gameCoins") + 50;
			PlayerPrefs.SetInt ("gameCoins", gamescore);
			coinsLabel.text = PlayerPrefs.GetInt ("gameCoins").ToString();  
			newPugshareClickBool = false;
		}
	}
	/// <summary>
	/// Keeps drawing from Random.Range(min, max), whose max is exclusive for ints, until the value
	/// is not in usedValues; at least one value in [min, max) must be missing from usedValues for
	/// the loop to end. The result is not added to usedValues here.
	/// </summary>
	public int UniqueRandomInt(int min, int max)
	{
		int rand = UnityEngine.Random.Range(min, max);
		while(usedValues.Contains(rand))
		{
			rand = UnityEngine.Random.Range(min, max);
		}
		return rand;
	} 
	/// <summary>
	/// Besides hiding the emporium, resets every category's coin and paw totals to 0, hides all
	/// shop items and zeroes the per-item "YesNo" and "btn" keys. Key loops use the current array
	/// lengths, so only indices 0 to Length-1 are cleared. An AdMob banner is shown only while
	/// purchasedpawnoads is 0.
	/// </summary>
	public void emporiumClose()
	{
		emporium.SetActive (false);
		Destroy(emporium.GetComponent<TweenScale>());

		PlayerPrefs.SetInt ("capTotalCoin", 0);
		PlayerPrefs.SetInt ("neckTotalCoin", 0);
		PlayerPrefs.SetInt ("mouthTotalCoin", 0);
		PlayerPrefs.SetInt ("eyesTotalCoin", 0);
		PlayerPrefs.SetInt ("tailTotalCoin", 0);
		PlayerPrefs.SetInt ("clothTotalCoin", 0);

		PlayerPrefs.SetInt ("capTotalPaw", 0);
		PlayerPrefs.SetInt ("neckTotalPaw", 0);
		PlayerPrefs.SetInt ("mouthTotalPaw", 0);
		PlayerPrefs.SetInt ("eyesTotalPaw", 0);
		PlayerPrefs.SetInt ("tailTotalPaw", 0);
		PlayerPrefs.SetInt ("clothTotalPaw", 0);


		for (int i = 0; i < pugEmporiumCapShop.Length; i++) {
			pugEmporiumCapShop [i].gameObject.SetActive (false);
		}
		for (int i = 0; i < pugEmporiumNeckShop.Length; i++) {
			pugEmporiumNeckShop [i].gameObject.SetActive (false);
		}
		for (int i = 0; i < pugEmporiumMouthShop.Length; i++) {
			pugEmporiumMouthShop [i].gameObject.SetActive (false);
		}
		for (int i = 0; i < pugEmporiumEyesShop.Length; i++) {
			pugEmporiumEyesShop [i].gameObject.SetActive (false);
		}
		for (int i = 0; i < pugEmporiumTailShop.Length; i++) {
			pugEmporiumTailShop [i].gameObject.SetActive (false);
		}
		for (int i = 0; i < pugEmporiumClothShop.Length; i++) {
			pugEmporiumClothShop [i].gameObject.SetActive (false);
		}

		for (var i = 0; i < pugEmporiumClothShop.Length; i++) {
			PlayerPrefs.SetInt ("ClothYesNo" + i, 0);
			PlayerPrefs.SetInt ("Clothbtn" + i, 0);
		}

		for (var i = 0; i < pugEmporiumTailShop.Length; i++) {
			PlayerPrefs.SetInt ("TailYesNo" + i, 0);
			PlayerPrefs.SetInt ("Tailbtn" + i, 0);
		}
		for (var i = 0; i < pugEmporiumEyesShop.Length; i++) {
			PlayerPrefs.SetInt ("EyesYesNo" + i, 0);
			PlayerPrefs.SetInt ("Eyesbtn" + i, 0);
		}
		for (var i = 0; i < pugEmporiumMouthShop.Length; i++) {
			PlayerPrefs.SetInt ("MouthYesNo" + i, 0);
			PlayerPrefs.SetInt ("Mouthbtn" + i, 0);
		}
		for (var i = 0; i < pugEmporiumNeckShop.Length; i++) {
			PlayerPrefs.SetInt ("NeckYesNo" + i, 0);
			PlayerPrefs.SetInt ("Neckbtn" + i, 0);
		}
		for (var i = 0; i < pugEmporiumCapShop.Length; i++) {
			PlayerPrefs.SetInt ("CapsYesNo" + i, 0);
			PlayerPrefs.SetInt ("Capsbtn" + i, 0);
		}


		if (PlayerPrefs.GetInt ("purchasedpawnoads") == 0) {
			AdMob.createBanner ("YOUR_ADMOB_BANNER_UNIT_ID_PHONE", "YOUR_ADMOB_BANNER_UNIT_ID_TABLET", AdMobBanner.SmartBanner, AdMobLocation.BottomCenter);
		}
	}

	/// <summary>
	/// shareClickCount toggles the share panel: 0 opens it and sets 1, 1 closes it and sets 0. The
	/// heart chat window is closed and its count reset on every call, whether the share panel
	/// opened or closed.
	/// </summary>
	public void shareClick()
	{
		if (shareClickCount == 0) {
			share.SetActive (true);
			StoreTweenScale(share, new Vector3(1.1f,1.1f,1.1f), new Vector3(1f,1f,1f));
			shareClickCount = 1;
		} 
		else if (shareClickCount == 1) {
			share.SetActive (false);
			Destroy(share.GetComponent<TweenScale>());
			shareClickCount = 0;
		}

		heartChatWindow.SetActive (false);
		Destroy(heartChatWindow.GetComponent<TweenScale>());
		heartChatWindowCount = 0;
	}

	/// <summary>
	/// Opening the treat menu clears all three bath flags, so pugtapBathClick does nothing until
	/// one is set again.
	/// </summary>
	public void pugtapTreatClick()
	{
		pugtapTreat.SetActive (true);
		StoreTweenScale(pugtapTreat, new Vector3(1.5f,1.5f,1.5f), new Vector3(1.4f,1.4f,1.4f));

		pugtapMenu.SetActive (false);
		Destroy(pugtapMenu.GetComponent<TweenScale>());

		status.SetActive (true);
		pugBathBool = pugBathHelper1Bool = pugBathHelper2Bool = false;

		// treatUnlock[i] is the lock for purchase key ispurchasedTreat(i+1), e.g. i = 0 checks
		// ispurchasedTreat1; locks of bought treats are hidden.
		for (var i = 0; i < 4; i++) {
			if (PlayerPrefs.GetInt ("ispurchasedTreat" + (i + 1)) == 1) {
				treatUnlock [i].SetActive (false);
			}
		}
	}
	/// <summary>
	/// Only the first set flag is handled, checked in the order pug, helper 1, helper 2. With none
	/// set, only status is shown and the tap menu stays open.
	/// </summary>
	public void pugtapBathClick()
	{
		status.SetActive (true);
		if (pugBathBool == true) {
			pugtapMenu.SetActive (false);
			Destroy(pugtapMenu.GetComponent<TweenScale>());
			Bath.SetActive (true);
			pugBathBool = false;
		} else if (pugBathHelper1Bool == true) {
			pugtapMenu.SetActive (false);
			Destroy(pugtapMenu.GetComponent<TweenScale>());
			helper1Bath.SetActive (true);
			pugBathHelper1Bool = false;
		} else if (pugBathHelper2Bool == true) {
			pugtapMenu.SetActive (false);
			Destroy(pugtapMenu.GetComponent<TweenScale>());
			helper2Bath.SetActive (true);
			pugBathHelper2Bool = false;
		}
	}

	/// <summary>
	/// The first treat has no purchase check and always opens treats[0].
	/// </summary>
	public void pugtapTreat1Click()
	{
		pugtapTreat.SetActive (false);
		Destroy(pugtapTreat.GetComponent<TweenScale>());
		treats [0].SetActive (true);
	}
	/// <summary>
	/// Button 2 maps to purchase key 1 and treats[1]. If it is unbought and the player has at least
	/// 150 coins, the confirm popup opens with treatClick1 pending; with fewer coins the store
	/// opens instead of the treat menu.
	/// </summary>
	public void pugtapTreat2Click()
	{
		if (PlayerPrefs.GetInt ("ispurchasedTreat1") == 0) {
			if (PlayerPrefs.GetInt ("gameCoins") >= 150) {
				PlayerPrefs.SetInt ("treatClick1", 1);
				TreatYesNopopup.SetActive (true);
			} else {
				storeMenu.SetActive (true);
				pugtapTreat.SetActive (false);

				StoreTweenScale (storeMenu, new Vector3 (1.5f, 1.5f, 1.5f), new Vector3 (1.4f, 1.4f, 1.4f));
				Destroy (pugtapTreat.GetComponent<TweenScale> ());
			}
		} else {
			pugtapTreat.SetActive (false);
			treats [1].SetActive (true);
			Destroy (pugtapTreat.GetComponent<TweenScale> ());
		}
	}
	/// <summary>
	/// Same pattern as button 2 for purchase key 2: price 400 coins, opens treats[2] once bought.
	/// </summary>
	public void pugtapTreat3Click()
	{
		if (PlayerPrefs.GetInt ("ispurchasedTreat2") == 0) {
			if (PlayerPrefs.GetInt ("gameCoins") >= 400) {
				PlayerPrefs.SetInt ("treatClick2", 1);
				TreatYesNopopup.SetActive (true);
			} else {
				storeMenu.SetActive (true);
				pugtapTreat.SetActive (false);

				StoreTweenScale (storeMenu, new Vector3 (1.5f, 1.5f, 1.5f), new Vector3 (1.4f, 1.4f, 1.4f));
				Destroy (pugtapTreat.GetComponent<TweenScale> ());
			}
		} else {
			pugtapTreat.SetActive (false);
			treats [2].SetActive (true);
			Destroy (pugtapTreat.GetComponent<TweenScale> ());

		}
	}
	/// <summary>
	/// Priced in paws rather than coins: needs at least 2 paws for purchase key 3 and opens
	/// treats[3] once bought.
	/// </summary>
	public void pugtapTreat4Click()
	{
		if (PlayerPrefs.GetInt ("ispurchasedTreat3") == 0) {
			if (PlayerPrefs.GetInt ("gamePaws") >= 2) {
				PlayerPrefs.SetInt ("treatClick3", 1);
				TreatYesNopopup.SetActive (true);
			} else {
				storeMenu.SetActive (true);
				pugtapTreat.SetActive (false);

				StoreTweenScale (storeMenu, new Vector3 (1.5f, 1.5f, 1.5f), new Vector3 (1.4f, 1.4f, 1.4f));
				Destroy (pugtapTreat.GetComponent<TweenScale> ());
			}
		} else {
			pugtapTreat.SetActive (false);
			treats [3].SetActive (true);
			Destroy (pugtapTreat.GetComponent<TweenScale> ());

		}
	}
	/// <summary>
	/// Needs at least 4 paws for purchase key 4 and opens treats[4] once bought.
	/// </summary>
	public void pugtapTreat5Click()
	{
		if (PlayerPrefs.GetInt ("ispurchasedTreat4") == 0) {
			if (PlayerPrefs.GetInt ("gamePaws") >= 4) {
				PlayerPrefs.SetInt ("treatClick4", 1);
				TreatYesNopopup.SetActive (true);
			} else {
				storeMenu.SetActive (true);
				pugtapTreat.SetActive (false);

				StoreTweenScale (storeMenu, new Vector3 (1.5f, 1.5f, 1.5f), new Vector3 (1.4f, 1.4f, 1.4f));
				Destroy (pugtapTreat.GetComponent<TweenScale> ());
			}
		} else {
			pugtapTreat.SetActive (false);
			treats [4].SetActive (true);
			Destroy (pugtapTreat.GetComponent<TweenScale> ());

		}
	}
	/// <summary>
	/// Balances are not checked again here; the check happened when the treat button set the flag.
	/// Each flag found at 1 is charged and cleared, so if two flags were pending, both treats are
	/// bought. Example: 500 coins with treatClick1 pending leaves 350 and sets ispurchasedTreat1 to
	/// 1.
	/// </summary>
	public void TreatYesClick()
	{
		if (PlayerPrefs.GetInt ("treatClick1") == 1) {
			
			treatUnlock [0].SetActive (false);
			gamescore = PlayerPrefs.GetInt ("gameCoins") - 150;
			PlayerPrefs.SetInt ("gameCoins", gamescore);
			coinsLabel.text = PlayerPrefs.GetInt ("gameCoins").ToString ();

			PlayerPrefs.SetInt ("ispurchasedTreat1", 1);
			PlayerPrefs.SetInt ("treatClick1", 0);
		}

		if (PlayerPrefs.GetInt ("treatClick2") == 1) {
			treatUnlock [1].SetActive (false);
			gamescore = PlayerPrefs.GetInt ("gameCoins") - 400;
			PlayerPrefs.SetInt ("gameCoins", gamescore);
			coinsLabel.text = PlayerPrefs.GetInt ("gameCoins").ToString ();

			PlayerPrefs.SetInt ("ispurchasedTreat2", 1);
			PlayerPrefs.SetInt ("treatClick2", 0);
		}

		if (PlayerPrefs.GetInt ("treatClick3") == 1) {
			treatUnlock [2].SetActive (false);

			// Paws are written to the label from the local value before being stored, unlike the
			// coin branches, which read the stored value back.
			gamePaws = PlayerPrefs.GetInt ("gamePaws") - 2;
			pawsLabel.text = gamePaws.ToString ();
			PlayerPrefs.SetInt ("gamePaws", gamePaws);

			PlayerPrefs.SetInt ("ispurchasedTreat3", 1);
			PlayerPrefs.SetInt ("treatClick3", 0);
		}

		if (PlayerPrefs.GetInt ("treatClick4") == 1) {
			treatUnlock [3].SetActive (false);

			gamePaws = PlayerPrefs.GetInt ("gamePaws") - 4;
			pawsLabel.text = gamePaws.ToString ();
			PlayerPrefs.SetInt ("gamePaws", gamePaws);

			PlayerPrefs.SetInt ("ispurchasedTreat4", 1);
			PlayerPrefs.SetInt ("treatClick4", 0);
		}

		TreatYesNopopup.SetActive (false);

	}

	/// <summary>
	/// Clears any pending purchase flag without charging, so the next TreatYesClick buys nothing
	/// unless a treat button sets a flag again.
	/// </summary>
	public void TreatNoClick()
	{

		if (PlayerPrefs.GetInt ("treatClick1") == 1) {
			PlayerPrefs.SetInt ("treatClick1", 0);
		}

		if (PlayerPrefs.GetInt ("treatClick2") == 1) {
			PlayerPrefs.SetInt ("treatClick2", 0);
		}

		if (PlayerPrefs.GetInt ("treatClick3") == 1) {
			PlayerPrefs.SetInt ("treatClick3", 0);
		}

		if (PlayerPrefs.GetInt ("treatClick4") == 1) {
			PlayerPrefs.SetInt ("treatClick4", 0);
		}
		TreatYesNopopup.SetActive (false);

	}

}
