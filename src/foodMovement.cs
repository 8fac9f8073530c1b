using UnityEngine;

public class foodMovement : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Moves at 0.5 units per second down the object's local axes.
		this.gameObject.transform.Translate (Vector3.down * Time.deltaTime * 0.5f);

	}

	void OnTriggerEnter(Collider other){
		// The food is removed on hitting the catcher or the miss zone, so each item scores at most
		// once.
		if (other.tag == "minigame") {
			Destroy (this.gameObject);
		}
		if (other.tag == "missObject") {
			Destroy (this.gameObject);
		}
	}
}
