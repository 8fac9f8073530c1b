using UnityEngine;

public class FloorMoveScript1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The floor wraps from -1600 to 2400, a span of 4000, and this must match FloorMoveScript
		// for the floors to tile.
		if (transform.localPosition.x < -1600)
				transform.localPosition = new Vector3 (2400, transform.localPosition.y, transform.localPosition.z);
		transform.Translate (-Time.deltaTime * 0.5f, 0, 0);
				
	}
}
