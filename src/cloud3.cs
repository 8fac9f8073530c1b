/*
 * Whenever ActivateItems raises the static activate flag, spawns one random prefab from the first
 * five food entries on the third row (local y -52), then clears the flag.
 */
using UnityEngine;

public class cloud3 : MonoBehaviour {
	public GameObject myobjectpos;
	public GameObject activatepos;
	public GameObject[] food;
	public static bool activate;
	int value;
	void Start()
	{

	}
	void Update()
	{
		if (activate == true) {
			value = Random.Range (0, 5);
			var clone = (GameObject)Instantiate (food [value], activatepos.transform.position, Quaternion.identity);
			clone.transform.parent = myobjectpos.transform;
			// Reparenting keeps the world transform, so the scale is reset to 1 before the
			// position is set.
			clone.transform.localScale = new Vector3 (1, 1, 1);
			clone.transform.localPosition=new Vector3(Random.Range(-330,300), -52,0);
			activate = false;
		}

	}
}
