using UnityEngine;

public class CoinAnimation : MonoBehaviour {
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
		// The coin rises at 0.8 units per second and is removed after the first one-second tick.
		if(timer==1)
			Destroy(this.gameObject);
		transform.Translate(Vector3.up*Time.deltaTime*0.8f);
	}
}
