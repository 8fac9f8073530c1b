/*
 * Runs a repeating seven-second cycle of four food rows. Start bumps the static timer once a
 * second, and Update reads it to show one of the four fooditems entries. At the same step it
 * raises the static activate flag of cloud1, cloud3, cloud2 and cloud4, in that order, at seconds
 * 0, 2, 4 and 6.
 */
using UnityEngine;

public class ActivateItems : MonoBehaviour {
	public GameObject[] fooditems;
	public static int timer;
	bool t1,t2,t3,t4;
	// Use this for initialization
	void Start () {
		InvokeRepeating ("toActivate", 1, 1);
	}
	void toActivate()
	{
		timer++;
	}

	// Update is called once per frame
	void Update () {
		// The t flags let each step fire once, although Update runs every frame. At 7 the flags
		// and timer reset, so step 0 repeats on the next frame.
		if ((timer==0)&&(t1==false)) {
			fooditems [0].SetActive (true);
			fooditems [1].SetActive (false);
			fooditems [2].SetActive (false);
			fooditems [3].SetActive (false);
			cloud1.activate = true;
			t1 = true;
		} 
		else if ((timer==2)&&(t3==false)) {
			fooditems [0].SetActive (false);
			fooditems [1].SetActive (false);
			fooditems [2].SetActive (true);
			fooditems [3].SetActive (false);
			cloud3.activate = true;
			t3 = true;
		} 
		else if ((timer==4)&&(t2==false)) {
			fooditems [0].SetActive (false);
			fooditems [1].SetActive (true);
			fooditems [2].SetActive (false);
			fooditems [3].SetActive (false);
			cloud2.activate = true;
			t2 = true;
		} 
		else if ((timer==6)&&(t4==false)) {
			fooditems [0].SetActive (false);
			fooditems [1].SetActive (false);
			fooditems [2].SetActive (false);
			fooditems [3].SetActive (true);
			cloud4.activate = true;
			t4 = true;
		} 
		else if (timer == 7) {
			timer = 0;
			t1 = false;
			t2 = false;
			t3= false;
			t4 = false;
		}
	}
}
