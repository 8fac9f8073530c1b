/*
 * Sets up the game at launch from saved PlayerPrefs state. Awake picks the quality level and
 * camera framing for the device, then restores the menu, carried-item and audio state, seeds timer
 * timestamps and places the ad banners. Start seeds first-run names and index lists, fills the
 * labels and starts the ad, purchase and analytics services. Unity runs Awake before Start, so
 * when Awake wipes the save, firsttimescore reads 0 and Start's first-run block runs on that same
 * launch. One-time upgrades are guarded by flag keys that only move forward, so each block runs
 * once per save.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Prime31;
using UnityEngine;

using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{	
	void Awake(){
		// Stores this object in instance before any other setup step runs.
		instance = this;
		
		// systemMemorySize is in megabytes. Devices with 2200 or more keep whatever quality level
		// is already set, because none of these branches matches them.
		if(SystemInfo.systemMemorySize<600){
			QualitySettings.SetQualityLevel(0);
		}
		if(SystemInfo.systemMemorySize>=600 && SystemInfo.systemMemorySize<1200){
			QualitySettings.SetQualityLevel(0);
		}
		if(SystemInfo.systemMemorySize>=1200 && SystemInfo.systemMemorySize<2200){
			QualitySettings.SetQualityLevel(2);
		}
		
		// The aspect is width over height, so portrait screens give values below 1. The first and
		// third branches use exact float equality, so a screen has to report exactly 0.75 or 0.625
		// to match them. For example, 9:16 gives 0.5625 and falls to the last branch: scale 0.85
		// and size 14.5. The test reads Camera.main, but the size is written to cam's Camera.
		if(Camera.main.aspect == 0.75f){//4:3
			
			mainPanel.transform.localScale = new Vector3 (1, 1, 1);
			cam.GetComponent<Camera>().orthographicSize = 11;	
			
		}else if(Camera.main.aspect >= 0.666f && Camera.main.aspect <= 0.667f){//3:2
			
			mainPanel.transform.localScale = new Vector3 (0.85f, 0.85f, 0.85f);
			cam.GetComponent<Camera>().orthographicSize = 12.5f;
			
		}else if(Camera.main.aspect == 0.625f){//16:10				
			
			mainPanel.transform.localScale = new Vector3 (0.85f, 0.85f, 0.85f);
			cam.GetComponent<Camera>().orthographicSize = 13.3f;	
			
		}else{
			
			mainPanel.transform.localScale = new Vector3 (0.85f, 0.85f, 0.85f);
			cam.GetComponent<Camera>().orthographicSize = 14.5f;	
			
		}
		
		// Without this flag the menu stays hidden and every saved key is deleted. From here on,
		// missing keys read as 0, which is what makes the later one-time blocks in Awake and Start
		// run again.
		if(PlayerPrefs.GetInt("pugsentfirsttime") == 1){
			
			mainMenu.SetActive(true);
			
			if(PlayerPrefs.GetInt("purchasedhelperPugs") == 1){						
				helperpugs.SetActive(true);
				helperpugsLocked.SetActive(false);			
			}else{
				helperpugs.SetActive(false);
				helperpugsLocked.SetActive(true);
			}			
			// This enables the player collider, but the carried-item block below can turn it off
			// again on the same launch, so these two steps must stay in this order.
			player.GetComponent<BoxCollider>().enabled = true;
			
		}else{
			
			mainMenu.SetActive(false);
			PlayerPrefs.DeleteAll();
			
		}
		
		
		if(PlayerPrefs.GetInt("selectpugdone") == 1){
			selectPug.SetActive(false);	
		}else{
			selectPug.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("pugmouthitem") == 1){
			// The saved index has to fall inside inGameMouthItems, or this line throws.
			inGameMouthItems[PlayerPrefs.GetInt("pugmouthitemvalue")].SetActive(true);
			pugBringCoin.gameObject.SetActive(true);
			playerMouthitem = true;
			PugCoins = true;
			player.transform.GetComponent<BoxCollider>().enabled = false;
		}
		if(PlayerPrefs.GetInt("pugmouthitemroom2") == 1){
			// This is the room-2 version of the block above, and it uses its own index key and
			// array.
			inGameMouthItemsRoom2[PlayerPrefs.GetInt("pugmouthitemvalueroom2")].SetActive(true);
			pugBringCoinRoom2.gameObject.SetActive(true);
			playerMouthitemRoom2 = true;
			PugCoins = true;
			playerRoom2.transform.GetComponent<BoxCollider>().enabled = false;
		}				
		// A stored 0 means on and 1 means off. Any other value leaves the objects as they are in
		// the scene.
		if(PlayerPrefs.GetInt("music") == 0){
			mainaud.SetActive(true);
		}else if(PlayerPrefs.GetInt("music") == 1){
			mainaud.SetActive(false);
		}
		if(PlayerPrefs.GetInt("sound") == 0){
			cam.GetComponent<AudioSource>().enabled = true;
			aud.SetActive(true);
		}else if(PlayerPrefs.GetInt("sound") == 1){
			cam.GetComponent<AudioSource>().enabled = false;
			aud.SetActive(false);
		}

		// The store is initialised here so that waitforIAPGameLaunch can request product data
		// later.
		IAP.init("YOUR_GOOGLE_PLAY_LICENSE_KEY");

		// Trace for a fresh save: this block stores the current time in binary form and sets both
		// flags to 1. The next block is skipped because timeronlyonce2nd is already 1. The third
		// block then sets the special-food timers and moves the flag to 2, so none of the three
		// blocks runs on later launches.
		if(PlayerPrefs.GetInt("timeronlyonce") == 0){
			PlayerPrefs.SetInt("playerPugtime",0);
			PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetString("help1String", System.DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetString("help2String", System.DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetString("sysStringroom2", System.DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetInt("helper1Pugtime",0);
			PlayerPrefs.SetInt("helper2Pugtime",0);
			PlayerPrefs.SetInt("timeronlyonce",1);
			PlayerPrefs.SetInt("playerPugtimeroom2",0);
			PlayerPrefs.SetInt("timeronlyonce2nd",1);
		}

		// A save that has timeronlyonce at 1 but timeronlyonce2nd at 0 gets its room-2 timer reset
		// here. The string is set to "0" rather than a timestamp. The flag then becomes 1, so the
		// special-food block below runs in the same call.
		if(PlayerPrefs.GetInt("timeronlyonce") == 1 && PlayerPrefs.GetInt("timeronlyonce2nd") == 0){			
			PlayerPrefs.SetString("sysStringroom2", "0");
			PlayerPrefs.SetInt("playerPugtimeroom2",0);
			PlayerPrefs.SetInt("timeronlyonce2nd",1);
		}

		if(PlayerPrefs.GetInt("timeronlyonce2nd") == 1){			
			PlayerPrefs.SetInt("specialfoodtimer",0);
			PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetInt("specialtwofoodtimer",0);
			PlayerPrefs.SetString("sysStringspecialtwofood", System.DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetInt("timeronlyonce2nd",2);
		}
		
		// Banners are moved off screen to y -100 when purchasedpawnoads is 0. When it is 1, they
		// sit at the origin except on screens with an aspect between 0.46 and 0.47. Any other
		// value leaves them where they are.
		if(PlayerPrefs.GetInt("purchasedpawnoads") == 0){
			for(int i=0; i<bannerGameobjects.Length; i++){
				bannerGameobjects[i].transform.localPosition = new Vector3(0,-100,0);
			}
		}else if(PlayerPrefs.GetInt("purchasedpawnoads") == 1){
			for(int i=0; i<bannerGameobjects.Length; i++){
				if(mycamera.aspect >= 0.46f && mycamera.aspect < 0.47f){				
					bannerGameobjects[i].transform.localPosition = new Vector3(0,-100,0);
				}else{
					bannerGameobjects[i].transform.localPosition = new Vector3(0,0,0);
				}
			}
		}

		// Pending local notifications are cleared every time the game launches.
		EtceteraAndroid.cancelAllNotifications();
		
		// This runs only for saves created before firsttimescoreonlyonce existed, because Start's
		// first-run block sets both keys together. It appends every index whose "pug"+i key is 0
		// to numberofpugs. For example, if only pug0 and pug2 are 0, the result is "0,2,". It ends
		// with a comma unless index 99 is included.
		if(PlayerPrefs.GetInt("firsttimescore") == 1 && PlayerPrefs.GetInt("firsttimescoreonlyonce") == 0){
			for(int i = 0; i < 100; i++){					
				if(PlayerPrefs.GetInt("pug"+i) == 0){						
					if(i<99){
						numberofpugs = numberofpugs+i + ",";						
					}else{
						numberofpugs = numberofpugs+i;
					}
				}													
			}
			PlayerPrefs.SetString("StoreObj",numberofpugs);
			PlayerPrefs.SetInt("firsttimescoreonlyonce",1);
		}
	}
	
	/// <summary>
	/// After the delay, the AdMob interstitial is shown if it is ready. Otherwise readiness is
	/// checked on the "gamelaunch" placement and "dailygifts" is shown. If neither is available,
	/// the code falls through to AppLovin.
	/// </summary>
	IEnumerator waitforadmob(float wait){
		
		yield return new WaitForSeconds(wait);
		Resources.UnloadUnusedAssets();		
		bool isReady  = AdMob.isInterstitialReady();
		
		if (isReady){
			AdMob.displayInterstitial();
		}else{
			if(Advertisement.IsReady("gamelaunch")){
				var options = new ShowOptions();
				Advertisement.Show("dailygifts", options);	
			}else{
				showApplovin();
			}
		}
	}
	/// <summary>
	/// This sets the key, initialises, preloads and shows, all in one synchronous sequence on each
	/// call.
	/// </summary>
	private void showApplovin(){
		AppLovin.SetSdkKey("YOUR_APPLOVIN_SDK_KEY");
		AppLovin.InitializeSdk();
		AppLovin.PreloadInterstitial(null);
		AppLovin.ShowInterstitial();
	}
	
	/// <summary>
	/// This wipes the whole save and quits. On the next launch Awake sees no pugsentfirsttime flag,
	/// deletes everything again and hides the main menu.
	/// </summary>
	public void restart(){		
		PlayerPrefs.DeleteAll();
		Application.Quit();		
	}
	
	void Start(){		
					
		// This runs on a new or wiped save. It zeroes the currencies, builds the index lists,
		// writes every default name and sets all of the firsttimescore flags. Setting those flags
		// keeps the two blocks below and the older-save block in Awake from running.
		if(PlayerPrefs.GetInt("firsttimescore") == 0)
		{
			PlayerPrefs.SetInt("gameCoins",0);
			PlayerPrefs.SetInt("gamePaws",0);
			PlayerPrefs.SetString("PlayDate","05/05/2016");
			
			if(PlayerPrefs.GetInt("randompuggenerate") == 0){
				// The loop appends to the current value of numberofpugs and produces "0,1,...,99"
				// with no trailing comma. The second loop does the same for room 2 and gives
				// "0,...,40".
				for(int i = 0; i < 100; i++){					
					if(i<99){
						numberofpugs = numberofpugs+i + ",";
					}else{
						numberofpugs = numberofpugs+i;
					}			
				}			
				PlayerPrefs.SetString("StoreObj",numberofpugs);			
				for(int j = 0; j < 41; j++){
					if(j<40){
						numberofpugs2 = numberofpugs2+j + ",";
					}else{
						numberofpugs2 = numberofpugs2+j;
					}
				}
				PlayerPrefs.SetString("StoreObj2ndRoom",numberofpugs2);
				PlayerPrefs.SetInt("randompuggenerate",1);
			}
			
			PlayerPrefs.SetString("pug0name","Tyke");
			PlayerPrefs.SetString("pug1name","Slozy");
			PlayerPrefs.SetString("pug2name","Tony");
			PlayerPrefs.SetString("pug3name","Tim");
			PlayerPrefs.SetString("pug4name","Tyson");
			PlayerPrefs.SetString("pug5name","Marsh");
			PlayerPrefs.SetString("pug6name","Jermie");
			PlayerPrefs.SetString("pug7name","Smelly");
			PlayerPrefs.SetString("pug8name","Bruce");
			PlayerPrefs.SetString("pug9name","Hunter");
			PlayerPrefs.SetString("pug10name","Marie");
			PlayerPrefs.SetString("pug11name","Krepto");
			PlayerPrefs.SetString("pug12name","Wilson");
			PlayerPrefs.SetString("pug13name","Cole");
			PlayerPrefs.SetString("pug14name","Hillary");
			PlayerPrefs.SetString("pug15name","Smarto");
			PlayerPrefs.SetString("pug16name","Isabella");
			PlayerPrefs.SetString("pug17name","Diego");
			PlayerPrefs.SetString("pug18name","Leo");
			PlayerPrefs.SetString("pug19name","Rocky");
			PlayerPrefs.SetString("pug20name","Clarabelle");
			PlayerPrefs.SetString("pug21name","Hawk");
			PlayerPrefs.SetString("pug22name","Mike");
			PlayerPrefs.SetString("pug23name","Melonie");
			PlayerPrefs.SetString("pug24name","Itchy");
			PlayerPrefs.SetString("pug25name","Carlos");
			PlayerPrefs.SetString("pug26name","Shiela");
			PlayerPrefs.SetString("pug27name","Daria");
			PlayerPrefs.SetString("pug28name","Ronald");
			PlayerPrefs.SetString("pug29name","Luke");
			PlayerPrefs.SetString("pug30name","Wilma");
			PlayerPrefs.SetString("pug31name","Spring");
			PlayerPrefs.SetString("pug32name","Steve");
			PlayerPrefs.SetString("pug33name","Christinia");
			PlayerPrefs.SetString("pug34name","Rainbow");
			PlayerPrefs.SetString("pug35name","Gree");
			PlayerPrefs.SetString("pug36name","Stitch");
			PlayerPrefs.SetString("pug37name","Hope");
			PlayerPrefs.SetString("pug38name","Alexa");
			PlayerPrefs.SetString("pug39name","King");
			PlayerPrefs.SetString("pug40name","Roxie");
			PlayerPrefs.SetString("pug41name","Blake");
			PlayerPrefs.SetString("pug42name","Jordan");
			PlayerPrefs.SetString("pug43name","Gaia");
			PlayerPrefs.SetString("pug44name","Indy");
			PlayerPrefs.SetString("pug45name","Jax");
			PlayerPrefs.SetString("pug46name","Jasmine");
			PlayerPrefs.SetString("pug47name","Lily");
			PlayerPrefs.SetString("pug48name","Spark");
			PlayerPrefs.SetString("pug49name","Casper");
			PlayerPrefs.SetString("pug50name","Stella");
			PlayerPrefs.SetString("pug51name","Stardust");
			PlayerPrefs.SetString("pug52name","Tango");
			PlayerPrefs.SetString("pug53name","Mia");
			PlayerPrefs.SetString("pug54name","Milo");
			PlayerPrefs.SetString("pug55name","Muffin");
			PlayerPrefs.SetString("pug56name","Omega");
			PlayerPrefs.SetString("pug57name","Dorman");
			PlayerPrefs.SetString("pug58name","Olivia");
			PlayerPrefs.SetString("pug59name","Duke");
			PlayerPrefs.SetString("pug60name","Eddie");
			PlayerPrefs.SetString("pug61name","Elle");
			PlayerPrefs.SetString("pug62name","Ema");
			PlayerPrefs.SetString("pug63name","Zuzu");
			PlayerPrefs.SetString("pug64name","Zeb");
			PlayerPrefs.SetString("pug65name","Berry");
			PlayerPrefs.SetString("pug66name","Zandra");
			PlayerPrefs.SetString("pug67name","Prince");
			PlayerPrefs.SetString("pug68name","Gray");
			PlayerPrefs.SetString("pug69name","Rocket");
			PlayerPrefs.SetString("pug70name","Fonzi");
			PlayerPrefs.SetString("pug71name","Gia");
			PlayerPrefs.SetString("pug72name","Griffin");
			PlayerPrefs.SetString("pug73name","Franky");
			PlayerPrefs.SetString("pug74name","Georgy");
			PlayerPrefs.SetString("pug75name","Mortimer");
			PlayerPrefs.SetString("pug76name","Bob");
			PlayerPrefs.SetString("pug77name","Fifi");
			PlayerPrefs.SetString("pug78name","Peanut");
			PlayerPrefs.SetString("pug79name","Minion");
			PlayerPrefs.SetString("pug80name","Tony");
			PlayerPrefs.SetString("pug81name","Captain");
			PlayerPrefs.SetString("pug82name","Peter");
			PlayerPrefs.SetString("pug83name","Tinker");
			PlayerPrefs.SetString("pug84name","Bruce");
			PlayerPrefs.SetString("pug85name","Chester");
			PlayerPrefs.SetString("pug86name","Max");
			PlayerPrefs.SetString("pug87name","Chewey");
			PlayerPrefs.SetString("pug88name","Taco");
			PlayerPrefs.SetString("pug89name","Buster");
			PlayerPrefs.SetString("pug90name","Brandi");
			PlayerPrefs.SetString("pug91name","Butter");
			PlayerPrefs.SetString("pug92name","Bebe");
			PlayerPrefs.SetString("pug93name","Babydoll");
			PlayerPrefs.SetString("pug94name","Haley");
			PlayerPrefs.SetString("pug95name","Queen");
			PlayerPrefs.SetString("pug96name","Rambo");
			PlayerPrefs.SetString("pug97name","Rocco");
			PlayerPrefs.SetString("pug98name","Fred");
			PlayerPrefs.SetString("pug99name","Romeo");

			PlayerPrefs.SetString("pug0name2ndRoom","Melon");
			PlayerPrefs.SetString("pug1name2ndRoom","Dee Dee");
			PlayerPrefs.SetString("pug2name2ndRoom","Zebra");
			PlayerPrefs.SetString("pug3name2ndRoom","Scooby Doo");
			PlayerPrefs.SetString("pug4name2ndRoom","Daphane");
			PlayerPrefs.SetString("pug5name2ndRoom","Cocoa");
			PlayerPrefs.SetString("pug6name2ndRoom","Sunflower");
			PlayerPrefs.SetString("pug7name2ndRoom","Dusk");
			PlayerPrefs.SetString("pug8name2ndRoom","Chikorita");
			PlayerPrefs.SetString("pug9name2ndRoom","Mudkip");
			PlayerPrefs.SetString("pug10name2ndRoom","Chimchar");
			PlayerPrefs.SetString("pug11name2ndRoom","Piplup");
			PlayerPrefs.SetString("pug12name2ndRoom","Pingu");
			PlayerPrefs.SetString("pug13name2ndRoom","Oswald");
			PlayerPrefs.SetString("pug14name2ndRoom","Cheetah");
			PlayerPrefs.SetString("pug15name2ndRoom","Moredecai");
			PlayerPrefs.SetString("pug16name2ndRoom","Rigby");
			PlayerPrefs.SetString("pug17name2ndRoom","Ed");
			PlayerPrefs.SetString("pug18name2ndRoom","Nemo");
			PlayerPrefs.SetString("pug19name2ndRoom","Dory");
			PlayerPrefs.SetString("pug20name2ndRoom","Charlie");
			PlayerPrefs.SetString("pug21name2ndRoom","Chiaotzu");
			PlayerPrefs.SetString("pug22name2ndRoom","Stanley");
			PlayerPrefs.SetString("pug23name2ndRoom","Dopey");
			PlayerPrefs.SetString("pug24name2ndRoom","Grumpy");
			PlayerPrefs.SetString("pug25name2ndRoom","Sleepy");
			PlayerPrefs.SetString("pug26name2ndRoom","Doink");
			PlayerPrefs.SetString("pug27name2ndRoom","Bashful");
			PlayerPrefs.SetString("pug28name2ndRoom","Sneezy");
			PlayerPrefs.SetString("pug29name2ndRoom","Mr Krabbs");
			PlayerPrefs.SetString("pug30name2ndRoom","Bender");
			PlayerPrefs.SetString("pug31name2ndRoom","Fry");
			PlayerPrefs.SetString("pug32name2ndRoom","Steve");
			PlayerPrefs.SetString("pug33name2ndRoom","Splash");
			PlayerPrefs.SetString("pug34name2ndRoom","Sundae");
			PlayerPrefs.SetString("pug35name2ndRoom","Aladdin");
			PlayerPrefs.SetString("pug36name2ndRoom","Top Pug");
			PlayerPrefs.SetString("pug37name2ndRoom","Santa Plaus");
			PlayerPrefs.SetString("pug38name2ndRoom","Link");
			PlayerPrefs.SetString("pug39name2ndRoom","Dew");
			PlayerPrefs.SetString("pug40name2ndRoom","Pixel");

			PlayerPrefs.SetInt("firsttimescore",1);
			PlayerPrefs.SetInt("firsttimescore2nd",1);
			PlayerPrefs.SetInt("firsttimescore3nd",1);
			PlayerPrefs.SetInt("firsttimescoreonlyonce",1);
		}
		// This reaches saves that have firsttimescore but predate room 2. The room-2 list and
		// names are seeded exactly as in the first-run block. It is mutually exclusive with that
		// block, because the first-run block already sets firsttimescore2nd to 1.
		if(PlayerPrefs.GetInt("firsttimescore") == 1 && PlayerPrefs.GetInt("firsttimescore2nd") == 0)
		{
			for(int j = 0; j < 41; j++){
				if(j<40){
					numberofpugs2 = numberofpugs2+j + ",";
				}else{
					numberofpugs2 = numberofpugs2+j;
				}
			}
			PlayerPrefs.SetString("StoreObj2ndRoom",numberofpugs2);
			
			PlayerPrefs.SetString("pug0name2ndRoom","Melon");
			PlayerPrefs.SetString("pug1name2ndRoom","Dee Dee");
			PlayerPrefs.SetString("pug2name2ndRoom","Zebra");
			PlayerPrefs.SetString("pug3name2ndRoom","Scooby Doo");
			PlayerPrefs.SetString("pug4name2ndRoom","Daphane");
			PlayerPrefs.SetString("pug5name2ndRoom","Cocoa");
			PlayerPrefs.SetString("pug6name2ndRoom","Sunflower");
			PlayerPrefs.SetString("pug7name2ndRoom","Dusk");
			PlayerPrefs.SetString("pug8name2ndRoom","Chikorita");
			PlayerPrefs.SetString("pug9name2ndRoom","Mudkip");
			PlayerPrefs.SetString("pug10name2ndRoom","Chimchar");
			PlayerPrefs.SetString("pug11name2ndRoom","Piplup");
			PlayerPrefs.SetString("pug12name2ndRoom","Pingu");
			PlayerPrefs.SetString("pug13name2ndRoom","Oswald");
			PlayerPrefs.SetString("pug14name2ndRoom","Cheetah");
			PlayerPrefs.SetString("pug15name2ndRoom","Moredecai");
			PlayerPrefs.SetString("pug16name2ndRoom","Rigby");
			PlayerPrefs.SetString("pug17name2ndRoom","Ed");
			PlayerPrefs.SetString("pug18name2ndRoom","Nemo");
			PlayerPrefs.SetString("pug19name2ndRoom","Dory");
			PlayerPrefs.SetString("pug20name2ndRoom","Charlie");
			PlayerPrefs.SetString("pug21name2ndRoom","Chiaotzu");
			PlayerPrefs.SetString("pug22name2ndRoom","Stanley");
			PlayerPrefs.SetString("pug23name2ndRoom","Dopey");
			PlayerPrefs.SetString("pug24name2ndRoom","Grumpy");
			PlayerPrefs.SetString("pug25name2ndRoom","Sleepy");
			PlayerPrefs.SetString("pug26name2ndRoom","Doink");
			PlayerPrefs.SetString("pug27name2ndRoom","Bashful");
			PlayerPrefs.SetString("pug28name2ndRoom","Sneezy");
			PlayerPrefs.SetString("pug29name2ndRoom","Mr Krabbs");
			PlayerPrefs.SetString("pug30name2ndRoom","Bender");
			PlayerPrefs.SetString("pug31name2ndRoom","Fry");
			PlayerPrefs.SetString("pug32name2ndRoom","Steve");
			PlayerPrefs.SetString("pug33name2ndRoom","Splash");
			PlayerPrefs.SetString("pug34name2ndRoom","Sundae");
			PlayerPrefs.SetString("pug35name2ndRoom","Aladdin");
			PlayerPrefs.SetString("pug36name2ndRoom","Top Pug");
			PlayerPrefs.SetString("pug37name2ndRoom","Santa Plaus");
			PlayerPrefs.SetString("pug38name2ndRoom","Link");
			PlayerPrefs.SetString("pug39name2ndRoom","Dew");
			PlayerPrefs.SetString("pug40name2ndRoom","Pixel");
			
			PlayerPrefs.SetInt("firsttimescore2nd",1);
		}
		// The popup is hidden once for saves that already had both earlier flags. New saves never
		// enter this block, because the first-run block sets firsttimescore3nd directly.
		if(PlayerPrefs.GetInt("firsttimescore") == 1 && PlayerPrefs.GetInt("firsttimescore2nd") == 1 && PlayerPrefs.GetInt("firsttimescore3nd") == 0)//Existing users fix to pop up
		{
			tempPOpup.SetActive(false);
			PlayerPrefs.SetInt("firsttimescore3nd",1);
		}

		// On a first run these labels read the zeros written just above. Missing keys such as
		// heartpercent show 0.
		coinsLabel.text = PlayerPrefs.GetInt("gameCoins").ToString();
		pawsLabel.text = PlayerPrefs.GetInt("gamePaws").ToString();
		heartPercent.text = PlayerPrefs.GetInt("heartpercent").ToString() + " %";
		
		emporiumStartUps();
		commonStartUps();
		if (Advertisement.isSupported) {
			Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID");
		}
		
		// The daily reward check waits until a pug has been chosen and the pugsentfirsttime flag
		// is set.
		if(PlayerPrefs.GetInt("selectpugdone") == 1 && PlayerPrefs.GetInt("pugsentfirsttime") == 1){
			StartCoroutine(DailyrewardCheck(2.0f));			
		}
		
		FlurryAnalytics.startSession ("YOUR_FLURRY_API_KEY", true);
		
		// Only returning players get the delayed product request and the ad setup. Interstitials
		// and banners are skipped for players who have purchasedpawnoads set, but the rewarded ad
		// is requested either way.
		if(PlayerPrefs.GetInt("pugsentfirsttime") == 1){
			StartCoroutine(waitforIAPGameLaunch(5.0f));
			
			if(PlayerPrefs.GetInt("purchasedpawnoads") == 0){//ads setup
				Resources.UnloadUnusedAssets();
				AdMob.requestInterstitial("YOUR_ADMOB_INTERSTITIAL_ID_ANDROID","YOUR_ADMOB_INTERSTITIAL_ID_IOS");
				AdMob.createBanner("YOUR_ADMOB_BANNER_ID_ANDROID","YOUR_ADMOB_BANNER_ID_IOS",AdMobBanner.SmartBanner, AdMobLocation.BottomCenter);
				StartCoroutine(waitforadmob(5.0f));
			}
			AdMob.requestRewardBasedAd("YOUR_ADMOB_REWARDED_ID_ANDROID","YOUR_ADMOB_REWARDED_ID_IOS");
		}
		
		// This counts launches. The first launch stores 1 and the second stores 2, so the popup
		// first appears on the second launch. After that specialdealofferonetime keeps it from
		// appearing again.
		int tempCurrentofferTimergame = PlayerPrefs.GetInt("specialdealoffer")+1;
		PlayerPrefs.SetInt("specialdealoffer",tempCurrentofferTimergame);
		
		if(PlayerPrefs.GetInt("specialdealoffer") >= 2 && PlayerPrefs.GetInt("specialdealofferonetime") == 0){			
			specialDealPopup.SetActive(true);
			
			// The close flag picks d1 or d2. Any value other than 0 or 1 leaves both as they are.
			if(PlayerPrefs.GetInt("specialdealoffercloseonce") == 0){
				d1.SetActive(true);
				d2.SetActive(false);
			}else if(PlayerPrefs.GetInt("specialdealoffercloseonce") == 1){
				d2.SetActive(true);
				d1.SetActive(false);
			}
			
			PlayerPrefs.SetInt("specialdealofferonetime",1);
		}

		// specialDealObject is visible only while specialfoodtimer is positive. On the launch
		// where Awake resets that timer to 0, it is hidden.
		if(PlayerPrefs.GetInt("specialfoodtimer") <= 0){			
			specialDealObject.SetActive(false);
		}else{
			specialDealObject.SetActive(true);
		}
		
		Resources.UnloadUnusedAssets();
	}
	
	public void temppopupClose(){
		tempPOpup.SetActive(false);
	}
	
	/// <summary>
	/// After the delay, the same fourteen ids are sent for both platforms and the returned product
	/// list is logged.
	/// </summary>
	IEnumerator waitforIAPGameLaunch(float waitTime)
    {
		yield return new WaitForSeconds(waitTime);
		string[] androidSkus = new string[]
		{
			"10paws",
			"30paws",
			"80paws",
			"200paws",
			"helperpugs",
			"pawnoads",
			"10000coins",
			"20000coins",
			"35000coins",
			"60000coins",
			"starterpackpugs",
			"bestdealpugs",
			"starterpackpugscons50",
			"bestdealpugscons50"
		};
		string[] iosProductIds = new string[]
		{
			"10paws",
			"30paws",
			"80paws",
			"200paws",
			"helperpugs",
			"pawnoads",
			"10000coins",
			"20000coins",
			"35000coins",
			"60000coins",
			"starterpackpugs",
			"bestdealpugs",
			"starterpackpugscons50",
			"bestdealpugscons50"
		};		
    	IAP.requestProductData( iosProductIds, androidSkus, productList => {
    		Utils.logObject( productList );			
    	});		
		
		// This coroutine starts right after the request call returns, without waiting for the
		// product callback to run.
		StartCoroutine(waitforLBGameLaunch(5.0f));
	}
}
