/*
 * Works like the row spawners, but sets no local position, so each clone stays at activatepos's
 * world position under myobjectpos.
 */
using UnityEngine;

public class foodObjects5 : MonoBehaviour {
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
			// Integer Random.Range(0, 5) gives 0 to 4, so food needs at least five entries.
			value = Random.Range (0, 5);
			var clone = (GameObject)Instantiate (food [value], activatepos.transform.position, Quaternion.identity);
			clone.transform.parent = myobjectpos.transform;
			clone.transform.localScale = new Vector3 (1, 1, 1);
			activate = false;
				}

	}
}
