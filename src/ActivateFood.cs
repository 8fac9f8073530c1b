/*
 * Runs a ten-second cycle: a once-per-second counter picks which one of five food items is shown
 * and raises the matching foodObjects spawner flag, each at most once per cycle.
 */
using UnityEngine;

public class ActivateFood : MonoBehaviour {
	public GameObject[] fooditems;
	public int value;
	/// <summary>
	/// Static, so every instance shares one count; it is incremented once per second and reset to 0
	/// on reaching 10.
	/// </summary>
	public static int timer;
	private bool t1;
	private bool t2;
	private bool t3;
	private bool t4;
	private bool t5;
	void Start () {
		InvokeRepeating("toActivate", 1.0f, 1.0f);
	}

	void toActivate(){
		++timer;
	}

	// Update is called once per frame
	void Update () {
		// Schedule by tick: 0 shows item 0, 2 item 2, 4 item 1, 5 item 4 and 8 item 3; the t flags
		// stop a step from repeating on every frame of its second.
		if (timer == 0 && !t1) {
			fooditems [0].SetActive (true);
			fooditems [1].SetActive (false);
			fooditems [2].SetActive (false);
			fooditems [3].SetActive (false);
			fooditems [4].SetActive (false);
			foodObjects1.activate = true;
			t1 = true;

		} else if (timer == 2 && !t3) {
			fooditems [0].SetActive (false);
			fooditems [1].SetActive (false);
			fooditems [2].SetActive (true);
			fooditems [3].SetActive (false);
			fooditems [4].SetActive (false);
			foodObjects3.activate = true;
			t3 = true;
		} else if (timer == 4 && !t2) {
			fooditems [0].SetActive (false);
			fooditems [1].SetActive (true);
			fooditems [2].SetActive (false);
			fooditems [3].SetActive (false);
			fooditems [4].SetActive (false);
			foodObjects2.activate = true;
			t2 = true;

		} else if (timer == 5 && !t5) {
			fooditems [0].SetActive (false);
			fooditems [1].SetActive (false);
			fooditems [2].SetActive (false);
			fooditems [3].SetActive (false);
			fooditems [4].SetActive (true);
			foodObjects5.activate = true;
			t5 = true;
		} else if (timer == 8 && !t4) {
			fooditems [0].SetActive (false);
			fooditems [1].SetActive (false);
			fooditems [2].SetActive (false);
			fooditems [3].SetActive (true);
			fooditems [4].SetActive (false);
			foodObjects4.activate = true;
			t4 = true;
		} else if (timer == 10) {
			timer = 0;
			t1 = t2 = t3 = t4 = t5 = false;
		} 
	}
}
