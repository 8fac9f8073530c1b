/*
 * Runs a once-a-second countdown for the room-two pug outing and, when it runs out, gives a random
 * mouth item and raises saved counters. StartCounter decrements and saves the count. Update shows
 * the count and acts on it while the "mainpugsendoutroom2" pref is 1. Pausing stores the current
 * time, and regaining focus subtracts the seconds spent away.
 */
using System;
using System.Collections;
using UnityEngine;

public class CountDownTimerRoom2 : MonoBehaviour
{

	/// <summary>
	/// Set in Awake, so it points at whichever instance woke last.
	/// </summary>
	public static CountDownTimerRoom2 instance;
	public Transform timer;

	private DateTime currentDate;
	private DateTime oldDate;
	public GameObject activateObject;
	public int counterValue =20;
	int value;
	public bool activatetimer;
	private string[] pugnotification = {"Hey! Your pug brought you something interesting!",
		"Hey! Your pug brought a mysterious item!"};


	System.Collections.Generic.List<int> usedValues = new System.Collections.Generic.List<int>();


	void Awake () {

		instance = this;
	}

	void Start()
	{
		activatetimer = true;

	}

	void Update() {

		// Update counter text display
		timer.transform.GetComponent<UILabel> ().text = counterValue.ToString ()+" Sec";
				

		if (PlayerPrefs.GetInt ("mainpugsendoutroom2")== 1) {

			// Reaching -1 makes this branch run once. Clamping to 0 and stopping the chain leaves
			// neither branch true on later frames, so the item and the counters are not applied
			// again.
			if (counterValue < 0) {
				counterValue = 0;
				StopCoroutine("StartCounter");

				activateObject.SetActive(false);
				GameManager.instance.pugOrgPosRoom2=true;
				GameManager.instance.pugOrgPosotherRoom2=true;
				GameManager.instance.PugCoins=true;
				// The int overload of Random.Range excludes its upper bound, so the draw stays
				// below the array length.
				value =UniqueRandomInt(0,GameManager.instance.inGameMouthItemsRoom2.Length);
				PlayerPrefs.SetInt("pugmouthitemvalueroom2",value);
				PlayerPrefs.SetInt("pugmouthitemroom2",1);
				GameManager.instance.inGameMouthItemsRoom2[value].SetActive(true);
				GameManager.instance.pugBringCoinRoom2.gameObject.SetActive(true);
				int number = UnityEngine.Random.Range(1, 5);

				GameManager.instance.pugOutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Stolen_item_Exp/face_"+number);

				PlayerPrefs.SetInt("sendmainpugoutroom2",PlayerPrefs.GetInt("sendmainpugoutroom2")+1);
				PlayerPrefs.SetInt("bathCount2ndRoom",PlayerPrefs.GetInt("bathCount2ndRoom")+1);

				// The threshold is drawn anew each time as 5 or 6. A count of 6 passes about half
				// the time, and 7 or more always passes.
				if(PlayerPrefs.GetInt("bathCount2ndRoom") > UnityEngine.Random.Range(5,7))
				{
					for(int i=0;i<GameManager.instance.pugtalogPugsSpriteRoom2.Length;i++)
					{



						if(PlayerPrefs.GetInt("pugClicked2ndRoom"+i) == 1)
						{
							GameManager.instance.pugbathcolorRoom2[i].gameObject.SetActive(true);
							GameManager.instance.pugbathcolorRoom2[i].sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_1");

							PlayerPrefs.SetInt("pugBath2ndRoom"+i,1);
						}
					}
				}

			} else if(counterValue > 0)
			{

				activateObject.SetActive(true);
				GameManager.instance.pugtranslateroom2=true;
			}
		}

		// Start sets this flag, so the first frame stops any running chain and starts exactly one.
		// Setting it true again restarts from the current counterValue.
		if (activatetimer) {

			StopCoroutine ("StartCounter");


				StartCoroutine ("StartCounter");

		

			activatetimer = false;

		}
	
	}


	public int UniqueRandomInt (int min, int max){
		
		int n =UnityEngine.Random.Range(min,max);
		while(usedValues.Contains(n)){
			n =UnityEngine.Random.Range(min,max);
		}
		return n;
	}

	void OnApplicationPause(bool isGamePause) {

		if (isGamePause ) {
			GoToMinimize ();

		} 
	}

	void OnApplicationFocus(bool isGameFocus) {

		if (isGameFocus) {
			GoToMaximize ();
		}
	}



	/// <summary>
	/// Each run waits a second, decrements and saves the count, then starts a fresh copy of itself
	/// by name. Starting it by string is what lets StopCoroutine("StartCounter") end the chain.
	/// </summary>
	IEnumerator StartCounter () {

		// Wait a second
		yield return new WaitForSeconds(1);


	
			counterValue--;
			PlayerPrefs.SetInt ("playerPugtimeroom2", counterValue);
	
			StartCoroutine("StartCounter");

	

	}




	public void GoToMinimize() {

		PlayerPrefs.SetString("sysStringroom2", DateTime.Now.ToBinary().ToString());

		if(PlayerPrefs.GetInt("playerPugtimeroom2") > 0)
		{
			int index = UnityEngine.Random.Range(0, 2);

		}





	}

	public void GoToMaximize () {





		currentDate = System.DateTime.Now;
		if (string.IsNullOrEmpty(PlayerPrefs.GetString("sysStringroom2"))) {
			return;
		}
		// Example: a saved count of 20 and 7.4 seconds away give 13, because the cast drops the
		// fraction. A longer gap leaves the count negative, which Update treats as finished.
		long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringroom2"));
		oldDate = DateTime.FromBinary(temp);
		counterValue = PlayerPrefs.GetInt ("playerPugtimeroom2") - (int)(currentDate - oldDate).TotalSeconds;
		PlayerPrefs.SetInt ("playerPugtimeroom2", counterValue);
		// Clears the stamp so that a focus event without a pause in between subtracts no gap,
		// since the counter kept ticking meanwhile.
		PlayerPrefs.SetString("sysStringroom2", "");
	}






}
