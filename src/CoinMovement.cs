using UnityEngine;

public class CoinMovement : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The coin drifts left at 0.35 units per second in its own space.
		transform.Translate(Vector3.left*Time.deltaTime*0.35f);
		// The coin is removed once its local x falls between -500 and -450. An object that starts
		// past -500 is never removed by this check.
		if(transform.localPosition.x>-500)
		{
			if(transform.localPosition.x<-450)
			{
				Destroy(this.gameObject);
			}
		}
	}
}
