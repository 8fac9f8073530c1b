/*
 * Spawns one random food prefab, index 0 to 4, each time static activate is raised; ActivateFood
 * raises it on tick 2.
 */
using UnityEngine;

public class foodObjects3 : MonoBehaviour {

	public GameObject myobjectpos;
	public GameObject activatepos;
	public GameObject[] food;
	public static bool activate;
	private int value;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (activate) {
			value = Random.Range (0, 5);
			GameObject obj = Instantiate (food [value], activatepos.transform.position, Quaternion.identity);
			// Parenting after Instantiate keeps the world position taken from activatepos; the
			// local scale is then reset to 1.
			obj.transform.parent = myobjectpos.transform;
			obj.transform.localScale = new Vector3 (1f, 1f, 1f); 
			activate = false;
		}
	}
}
