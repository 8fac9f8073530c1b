using UnityEngine;

public class FloorMoveScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The floor wraps from -1600 to 2400, a span of 4000. Both floor pieces must be laid out
		// with this span so they tile.
		if (transform.localPosition.x < -1600)
				transform.localPosition = new Vector3 (2400, transform.localPosition.y, transform.localPosition.z);
		transform.Translate (-Time.deltaTime * 0.5f, 0, 0);
				
	}
}
