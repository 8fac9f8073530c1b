/*
 * Handles the daily login reward and the minigame and ad flows, keeping all progress in
 * PlayerPrefs. dayCheck compares the saved "PlayDate" with now and either advances the "mucount"
 * streak (paying coins or paws through giveGiftwithCoinandPaw) or resets it to 1. Each minigame
 * has a Click method that opens it and hides the pugs, and a Close method that converts its stored
 * score into coins, adds it to a running total and reports that total. Rewarded video ads pay 50
 * coins through HandleShowResult, and reopening the daily panel from the menu may show an ad
 * unless "purchasedpawnoads" is nonzero.
 */
using UnityEngine;
using Prime31;
using UnityEngine.Advertisements;
using System;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Checks the time since the last saved visit and decides whether today continues the streak or
    /// restarts it. If less than one whole day has passed, or the clock went backwards, neither
    /// branch runs and nothing changes.
    /// </summary>
    public void dayCheck()
	{
        stringDate = PlayerPrefs.GetString("PlayDate"); //retrieve saved DateTime
		// The date is parsed with the en-US format because it is also written with en-US below.
		// Parsing and writing must use the same culture, or the saved string may fail to parse or
		// be read wrongly.
		DateTime oldDate = System.Convert.ToDateTime(stringDate,System.Globalization.CultureInfo.GetCultureInfo("en-US").DateTimeFormat);
		DateTime currentDateTime = System.DateTime.Now;

		// TimeSpan.Days counts whole days and drops the remainder. For example, 47 hours gives 1,
		// which continues the streak, and 49 hours gives 2, which resets it.
		System.TimeSpan difference = currentDateTime.Subtract (oldDate);
			
        // Exactly one whole day has passed: the streak continues.
        if (difference.Days >= 1 && difference.Days < 2)
        {
				string datetime = System.Convert.ToString(currentDateTime, System.Globalization.CultureInfo.GetCultureInfo("en-US"));
				// The new timestamp is saved before any reward is given, so a second call in the
				// same session sees Days == 0 and pays nothing.
				PlayerPrefs.SetString("PlayDate",datetime);
                
				// The streak counter is stored in PlayerPrefs under "mucount". For example, a
				// saved value of 4 becomes 5 here, and giveGiftwithCoinandPaw then pays 48 coins.
				dailyrewardcount = PlayerPrefs.GetInt("mucount") + 1;

                audio.PlayOneShot(IngameAudios[4]);

				PlayerPrefs.SetInt("mucount",dailyrewardcount);
				dailyRewards.SetActive(true);
                audio.PlayOneShot(IngameAudios[4]);
                StoreTweenScale(dailyRewards, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));

                // Chooses which reward page to show: days 1 to 15 use dailyreward115, and anything
                // above 15 uses dailyreward1630.
                if (PlayerPrefs.GetInt("mucount") <= 15)
                {
                    dailyreward115.SetActive(true);
                }
                else
                {
                    dailyreward1630.SetActive(true);
                }

				// This runs after "mucount" has been saved, because giveGiftwithCoinandPaw reads
				// the count from PlayerPrefs and not from dailyrewardcount.
				giveGiftwithCoinandPaw();

                // The "pugChatWindow11" flag makes this chat window appear only on the first
                // streak continuation ever. Closing it is done by poofpopupClose.
                if (PlayerPrefs.GetInt("pugChatWindow11") == 0)
                {
                    pugChatWindow11.SetActive(true);
                    PlayerPrefs.SetInt("pugChatWindow11", 1);
                }


                // Spawns 13 poof effects under myobjectposPoof at random local positions, with x
                // in [-5, 2.3) and y in [-14, -6).
                for (int i = 0; i < 13; i++)
                {
                    GameObject myobject = (GameObject)Instantiate(Pugpoof, transform.position, Quaternion.identity);
                    myobject.transform.parent = myobjectposPoof.transform;
                    myobject.transform.localScale = new Vector3(1, 1, 1);
                    myobject.transform.localPosition = new Vector3(UnityEngine.Random.Range(-5f, 2.3f), UnityEngine.Random.Range(-14f, -6f), 0);

                }

        }
        else if (difference.Days >= 2)
        {

				string datetime = System.Convert.ToString(currentDateTime, System.Globalization.CultureInfo.GetCultureInfo("en-US"));
				PlayerPrefs.SetString("PlayDate",datetime);
				PlayerPrefs.SetInt("mucount",1);
				dailyRewards.SetActive (true);
                audio.PlayOneShot(IngameAudios[4]);
                StoreTweenScale (dailyRewards, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
				dailyreward115.SetActive(true);

				// Only giveGift is called on this path, so it lights the day-one sprite but adds
				// no coins or paws.
				giveGift();


            for (int i = 0; i < 13; i++)
            {
                GameObject myobject = (GameObject)Instantiate(Pugpoof, transform.position, Quaternion.identity);
                myobject.transform.parent = myobjectposPoof.transform;
                myobject.transform.localScale = new Vector3(1, 1, 1);
                myobject.transform.localPosition = new Vector3(UnityEngine.Random.Range(-5f, 2.3f), UnityEngine.Random.Range(-14f, -6f), 0);
            }

        }

	}


    public void poofpopupClose()
    {
        pugChatWindow11.SetActive(false);
    }



	/// <summary>
	/// Lights one sprite for each streak day, then pays the reward for the current day. Coin days
	/// pay 12 times the coin day's position, capped at 180: day 1 pays 12, day 2 pays 24, day 4
	/// pays 36, and so on up to 180 from day 22. Every third day pays paws instead: 1, 2, 3, 6, 9,
	/// 10, 10, 10, 10 and then 15 on day 30. A count of 0 or above 30 matches no branch and pays
	/// nothing.
	/// </summary>
	private void giveGiftwithCoinandPaw()
	{
		// The loop indexes dailyRewardsSprites from 0 to mucount-1, so the array must hold at
		// least mucount entries.
		for(int i = 0; i < PlayerPrefs.GetInt("mucount");i++)
		{
			dailyRewardsSprites[i].gameObject.SetActive(true);
		}
		if(PlayerPrefs.GetInt("mucount") == 1){
			// Each branch adds to the saved total, updates the matching label, and writes the
			// total back so the label and storage stay in sync.
			gamescore = PlayerPrefs.GetInt("gameCoins") + 12;
			coinsLabel.text = gamescore.ToString();
			PlayerPrefs.SetInt("gameCoins",gamescore);
		}else if(PlayerPrefs.GetInt("mucount") == 2){
			gamescore = PlayerPrefs.GetInt("gameCoins") + 24;
			coinsLabel.text = gamescore.ToString();
			PlayerPrefs.SetInt("gameCoins",gamescore);
		}else if(PlayerPrefs.GetInt("mucount") == 3){
			gamePaws = PlayerPrefs.GetInt("gamePaws") + 1;
			pawsLabel.text = gamePaws.ToString();
			PlayerPrefs.SetInt("gamePaws",gamePaws);
		}else if(PlayerPrefs.GetInt("mucount") == 4){
			gamescore = PlayerPrefs.GetInt("gameCoins") + 36;
			coinsLabel.text = gamescore.ToString();
			PlayerPrefs.SetInt("gameCoins",gamescore);
		}else if(PlayerPrefs.GetInt("mucount") == 5){
			gamescore = PlayerPrefs.GetInt("gameCoins") + 48;
			coinsLabel.text = gamescore.ToString();
			PlayerPrefs.SetInt("gameCoins",gamescore);
		}else if(PlayerPrefs.GetInt("mucount") == 6){
			gamePaws = PlayerPrefs.GetInt("gamePaws") + 2;
			pawsLabel.text = gamePaws.ToString();
			PlayerPrefs.SetInt("gamePaws",gamePaws);
		}else if(PlayerPrefs.GetInt("mucount") == 7){
			gamescore = PlayerPrefs.GetInt("gameCoins") + 60;
			coinsLabel.text = gamescore.ToString();
			PlayerPrefs.SetInt("gameCoins",gamescore);
		}else if(PlayerPrefs.GetInt("mucount") == 8){
			gamescore = PlayerPrefs.GetInt("gameCoins") + 72;
			coinsLabel.text = gamescore.ToString();
			PlayerPrefs.SetInt("gameCoins",gamescore);
		}else if(PlayerPrefs.GetInt("mucount") == 9){
			gamePaws = PlayerPrefs.GetInt("gamePaws") + 3;
			pawsLabel.text = gamePaws.ToString();
			PlayerPrefs.SetInt("gamePaws",gamePaws);
		}else if(PlayerPrefs.GetInt("mucount") == 10){
			gamescore = PlayerPrefs.GetInt("gameCoins") + 84;
			coinsLabel.text = gamescore.ToString();
			PlayerPrefs.SetInt("gameCoins",gamescore);
		}else if(PlayerPrefs.GetInt("mucount") == 11){
			gamescore = PlayerPrefs.GetInt("gameCoins") + 96;
			coinsLabel.text = gamescore.ToString();
			PlayerPrefs.SetInt("gameCoins",gamescore);
		}else if(PlayerPrefs.GetInt("mucount") == 12){
			gamePaws = PlayerPrefs.GetInt("gamePaws") + 6;
			pawsLabel.text = gamePaws.ToString();
			PlayerPrefs.SetInt("gamePaws",gamePaws);
		}else if(PlayerPrefs.GetInt("mucount") == 13){
			gamescore = PlayerPrefs.GetInt("gameCoins") + 108;
			coinsLabel.text = gamescore.ToString();
			PlayerPrefs.SetInt("gameCoins",gamescore);
		}else if(PlayerPrefs.GetInt("mucount") == 14){
			gamescore = PlayerPrefs.GetInt("gameCoins") + 120;
			coinsLabel.text = gamescore.ToString();
			PlayerPrefs.SetInt("gameCoins",gamescore);
		}else if(PlayerPrefs.GetInt("mucount") == 15){
			gamePaws = PlayerPrefs.GetInt("gamePaws") + 9;
			pawsLabel.text = gamePaws.ToString();
			PlayerPrefs.SetInt("gamePaws",gamePaws);
		}else if(PlayerPrefs.GetInt("mucount") == 16){
			gamescore = PlayerPrefs.GetInt("gameCoins") + 132;
			coinsLabel.text = gamescore.ToString();
			PlayerPrefs.SetInt("gameCoins",gamescore);
		}else if(PlayerPrefs.GetInt("mucount") == 17){
			gamescore = PlayerPrefs.GetInt("gameCoins") + 144;
			coinsLabel.text = gamescore.ToString();
			PlayerPrefs.SetInt("gameCoins",gamescore);
		}else if(PlayerPrefs.GetInt("mucount") == 18){
			gamePaws = PlayerPrefs.GetInt("gamePaws") + 10;
			pawsLabel.text = gamePaws.ToString();
			PlayerPrefs.SetInt("gamePaws",gamePaws);
		}else if(PlayerPrefs.GetInt("mucount") == 19){
			gamescore = PlayerPrefs.GetInt("gameCoins") + 156;
			coinsLabel.text = gamescore.ToString();
			PlayerPrefs.SetInt("gameCoins",gamescore);
		}else if(PlayerPrefs.GetInt("mucount") == 20){
			gamescore = PlayerPrefs.GetInt("gameCoins") + 168;
			coinsLabel.text = gamescore.ToString();
			PlayerPrefs.SetInt("gameCoins",gamescore);
		}else if(PlayerPrefs.GetInt("mucount") == 21){
			gamePaws = PlayerPrefs.GetInt("gamePaws") + 10;
			pawsLabel.text = gamePaws.ToString();
			PlayerPrefs.SetInt("gamePaws",gamePaws);
		}else if(PlayerPrefs.GetInt("mucount") == 22){
			gamescore = PlayerPrefs.GetInt("gameCoins") + 180;
			coinsLabel.text = gamescore.ToString();
			PlayerPrefs.SetInt("gameCoins",gamescore);
		}else if(PlayerPrefs.GetInt("mucount") == 23){
			gamescore = PlayerPrefs.GetInt("gameCoins") + 180;
			coinsLabel.text = gamescore.ToString();
			PlayerPrefs.SetInt("gameCoins",gamescore);
		}else if(PlayerPrefs.GetInt("mucount") == 24){
			gamePaws = PlayerPrefs.GetInt("gamePaws") + 10;
			pawsLabel.text = gamePaws.ToString();
			PlayerPrefs.SetInt("gamePaws",gamePaws);
		}else if(PlayerPrefs.GetInt("mucount") == 25){
			gamescore = PlayerPrefs.GetInt("gameCoins") + 180;
			coinsLabel.text = gamescore.ToString();
			PlayerPrefs.SetInt("gameCoins",gamescore);
		}else if(PlayerPrefs.GetInt("mucount") == 26){
			gamescore = PlayerPrefs.GetInt("gameCoins") + 180;
			coinsLabel.text = gamescore.ToString();
			PlayerPrefs.SetInt("gameCoins",gamescore);
		}else if(PlayerPrefs.GetInt("mucount") == 27){
			gamePaws = PlayerPrefs.GetInt("gamePaws") + 10;
			pawsLabel.text = gamePaws.ToString();
			PlayerPrefs.SetInt("gamePaws",gamePaws);
		}else if(PlayerPrefs.GetInt("mucount") == 28){
			gamescore = PlayerPrefs.GetInt("gameCoins") + 180;
			coinsLabel.text = gamescore.ToString();
			PlayerPrefs.SetInt("gameCoins",gamescore);
		}else if(PlayerPrefs.GetInt("mucount") == 29){
			gamescore = PlayerPrefs.GetInt("gameCoins") + 180;
			coinsLabel.text = gamescore.ToString();
			PlayerPrefs.SetInt("gameCoins",gamescore);
		}else if(PlayerPrefs.GetInt("mucount") == 30){
			gamePaws = PlayerPrefs.GetInt("gamePaws") + 15;
			pawsLabel.text = gamePaws.ToString();
			PlayerPrefs.SetInt("gamePaws",gamePaws);
		}		
	}

	/// <summary>
	/// Used when the streak resets and when the panel is reopened from the menu. It only shows the
	/// earned day sprites and never pays out.
	/// </summary>
	private void giveGift()
	{
		for(int i = 0; i < PlayerPrefs.GetInt("mucount");i++)
		{
			dailyRewardsSprites[i].gameObject.SetActive(true);
		}
	}
	


	/// <summary>
	/// Opens the minigame selection panel with a scale tween. It also hides the heart chat window,
	/// removes that window's TweenScale and resets heartChatWindowCount to 0.
	/// </summary>
	public void minigameClick()
	{
        minigame.SetActive(true);
        StoreTweenScale (minigame, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));

        heartChatWindow.SetActive (false);
		Destroy (heartChatWindow.GetComponent<TweenScale>());

		heartChatWindowCount = 0;
		
	}

	/// <summary>
	/// Closing removes the panel's TweenScale component. The opening paths call StoreTweenScale
	/// again each time the panel is shown.
	/// </summary>
	public void minigameClose()
	{
		minigame.SetActive (false);
        Destroy (minigame.GetComponent<TweenScale>());
	}

	/// <summary>
	/// Restores the pug only in whichever room is currently active, which undoes minigameOneClick
	/// hiding both rooms' pugs.
	/// </summary>
	public void minigameOneClose()
	{
		minigameOne.SetActive (false);
		minigame.SetActive (false);

        Destroy (minigame.GetComponent<TweenScale>());
        if(room1.activeSelf){pugDeactivate.SetActive (true);}

        if (room2.activeSelf) { pugRoom2Deactivate.SetActive(true); }

		// The score is converted to coins with integer division by 10. For example, a stored score
		// of 57 pays 5 coins.
		minigameOnescore = PlayerPrefs.GetInt("minigameone")/10;
		gamescore = PlayerPrefs.GetInt("gameCoins") + (int)minigameOnescore;
		PlayerPrefs.SetInt("gameCoins",gamescore);
		coinsLabel.text = PlayerPrefs.GetInt("gameCoins").ToString();
		// The raw score, not the coin amount, is added to "totalminigamescore". This must happen
		// before "minigameone" is zeroed on the next line, or the run would be lost from the
		// total.
		int tempcoin = PlayerPrefs.GetInt("minigameone") + PlayerPrefs.GetInt("totalminigamescore");
		PlayerPrefs.SetInt("totalminigamescore",tempcoin);
		PlayerPrefs.SetInt("minigameone",0);
		long increment = PlayerPrefs.GetInt("totalminigamescore");
		// Reports the cumulative total across all three minigames, not just this run, to the
		// leaderboard through Unity's Social API.
		Social.ReportScore (increment, "YOUR_LEADERBOARD_ID", success => Debug.Log ("score reported: " + success));
	}

	/// <summary>
	/// Same flow as minigameOneClose, but it reads and clears the "minigametwo" key.
	/// </summary>
	public void minigameTwoClose()
	{
		minigameTwo.SetActive (false);
		minigame.SetActive (false);

        Destroy (minigame.GetComponent<TweenScale>());

        if(room1.activeSelf){pugDeactivate.SetActive (true);}

        if (room2.activeSelf) { pugRoom2Deactivate.SetActive(true); }

		minigameTwoscore = PlayerPrefs.GetInt("minigametwo")/10;
		gamescore = PlayerPrefs.GetInt("gameCoins") + (int)minigameTwoscore;
		PlayerPrefs.SetInt("gameCoins",gamescore);
		coinsLabel.text = PlayerPrefs.GetInt("gameCoins").ToString();
		int tempcoin = PlayerPrefs.GetInt("minigametwo") + PlayerPrefs.GetInt("totalminigamescore");
		PlayerPrefs.SetInt("totalminigamescore",tempcoin);
		PlayerPrefs.SetInt("minigametwo",0);
		long increment = PlayerPrefs.GetInt("totalminigamescore");
		Social.ReportScore (increment, "YOUR_LEADERBOARD_ID", success => Debug.Log ("score reported: " + success));
	}

	/// <summary>
	/// Same flow as minigameOneClose for "minigamethree", except that it first sets the game state
	/// back to Intro.
	/// </summary>
	public void minigameThreeClose()
	{
        GameStateManager.GameState = GameState.Intro; 
        minigameThree.SetActive (false);
		minigame.SetActive (false);

        Destroy (minigame.GetComponent<TweenScale>());

		if(room1.activeSelf){pugDeactivate.SetActive (true);}

        if (room2.activeSelf) { pugRoom2Deactivate.SetActive(true); }
                
        minigameThreescore = PlayerPrefs.GetInt("minigamethree")/10;
		gamescore = PlayerPrefs.GetInt("gameCoins") + (int)minigameThreescore;
		PlayerPrefs.SetInt("gameCoins",gamescore);
		coinsLabel.text = PlayerPrefs.GetInt("gameCoins").ToString();
		int tempcoin = PlayerPrefs.GetInt("minigamethree") + PlayerPrefs.GetInt("totalminigamescore");
		PlayerPrefs.SetInt("totalminigamescore",tempcoin);
		PlayerPrefs.SetInt("minigamethree",0);
		long increment = PlayerPrefs.GetInt("totalminigamescore");
		Social.ReportScore (increment, "YOUR_LEADERBOARD_ID", success => Debug.Log ("score reported: " + success));
	}

	/// <summary>
	/// Shows minigame one, closes the selection panel, hides the pugs in both rooms and the video
	/// ad popup, and resets the static ActivateFood.timer to 0.
	/// </summary>
	public void minigameOneClick()
	{
		minigameOne.SetActive (true);
		minigame.SetActive (false);
        Destroy (minigame.GetComponent<TweenScale>());

		pugDeactivate.SetActive (false);
        pugRoom2Deactivate.SetActive(false);

        ActivateFood.timer = 0;
		videoAdPopup.SetActive(false);
	}

	/// <summary>
	/// Same as minigameOneClick for minigame two, except that it resets ActivateItems.timer
	/// instead.
	/// </summary>
	public void minigameTwoClick()
	{
		minigameTwo.SetActive (true);
		minigame.SetActive (false);
        Destroy (minigame.GetComponent<TweenScale>());

        pugDeactivate.SetActive (false);
        pugRoom2Deactivate.SetActive(false);

        ActivateItems.timer = 0;
		videoAdPopup.SetActive(false);
	}

	/// <summary>
	/// Same as the other Click methods, but it resets no timer.
	/// </summary>
	public void minigameThreeClick()
	{
		minigameThree.SetActive (true);
		minigame.SetActive (false);
        Destroy (minigame.GetComponent<TweenScale>());

        pugDeactivate.SetActive (false);
        pugRoom2Deactivate.SetActive(false);

        videoAdPopup.SetActive(false);
    }


    /// <summary>
    /// The wait flag blocks a second Unity rewarded ad while one is showing. HandleShowResult
    /// clears it for every outcome.
    /// </summary>
    public void WatchanAd()
    {
        if (wait == false)
        {
            if (Advertisement.IsReady("rewarded"))
            {
                ShowOptions options = new ShowOptions();
                options.resultCallback = HandleShowResult;
                Advertisement.Show("rewarded", options);
                wait = true;
            }
            else if (AdMob.isRewardBasedAdReady())
            {
                AdMob.showRewardBasedAd();
            }
        }
    }

    /// <summary>
    /// Only ShowResult.Finished pays out, adding 50 coins to the saved total and the label. Skipped
    /// and Failed only log and clear wait, so the player can try again.
    /// </summary>
    void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("Video completed. User rewarded 50 cash.");
                gamescore = PlayerPrefs.GetInt("gameCoins") + 50;
                PlayerPrefs.SetInt("gameCoins", gamescore);
                coinsLabel.text = PlayerPrefs.GetInt("gameCoins").ToString();
                wait = false;
                break;
            case ShowResult.Skipped:
                Debug.LogWarning("Video was skipped.");
                wait = false;
                break;
            case ShowResult.Failed:
                Debug.LogError("Video failed to show.");
                wait = false;
                break;
        }
    }


    /// <summary>
    /// Reopens the daily reward panel from the menu without changing "mucount" or paying anything.
    /// It picks the same page split at 15 that dayCheck uses.
    /// </summary>
    public void daliyRewardsClick()
	{
		dailyRewards.SetActive(true);
        StoreTweenScale (dailyRewards, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f,1.4f,1.4f));
		menu.SetActive(false);
        Destroy (menu.GetComponent<TweenScale>());

		if(PlayerPrefs.GetInt("mucount") <= 15)
		{
			dailyreward115.SetActive(true);
		}
		else
		{
			dailyreward1630.SetActive(true);
		}

		giveGift();
        // A "purchasedpawnoads" value of 0 means ads are shown here. The Unity "dailygifts"
        // placement is tried first, then an AdMob interstitial if one is loaded. If neither is
        // ready, nothing is shown.
        if(PlayerPrefs.GetInt("purchasedpawnoads") == 0)
        {
            // Unused assets are unloaded before the ad is shown.
            Resources.UnloadUnusedAssets();
            if (Advertisement.IsReady("dailygifts"))
            {
                ShowOptions options = new ShowOptions();
                Advertisement.Show("dailygifts", options);
            }
            else
            {
                bool _isAdminterstelLoad = AdMob.isInterstitialReady();
                if (_isAdminterstelLoad)
                {
                    AdMob.displayInterstitial();
                }
            }
        }
	}

	/// <summary>
	/// Hides the daily reward panel and removes its TweenScale so the next opening can tween it
	/// again.
	/// </summary>
	public void daliyRewardsClose()
	{
		dailyRewards.SetActive(false);
        Destroy (dailyRewards.GetComponent<TweenScale>());
	}

}
