using UnityEngine;

public class minigameTwoObjectsSelfDistruct : MonoBehaviour {
int timer;
	// Use this for initialization
	void Start () {
		InvokeRepeating ("handtimer", 1, 1);
	}
	void handtimer()
	{
		timer++;
	}

	// Update is called once per frame
	void Update () {
		// The timer ticks each second after a one-second delay, so the object is removed about
		// three seconds after it starts.
		if(timer==3)
			Destroy(this.gameObject);
	}
}
