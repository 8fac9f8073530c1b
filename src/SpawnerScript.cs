/*
 * Spawn runs once from Start and then keeps rescheduling itself after a random delay between
 * timeMin and timeMax. It ticks in every state but only creates objects while Playing. The prefab
 * it clones is picked once, in Start.
 */
using UnityEngine;

public class SpawnerScript : MonoBehaviour {

	public GameObject myobjectpos;
	public GameObject activatepos;
	GameObject SpawnObject;
	public GameObject[] SpawnObjects;
	
	public GameObject coin;
	public bool activate;
	public float timeMin =0.7f;
	public float timeMax =2.0f;
	void Start () {
		// Get a new SpawnObject from the array SpawnObjects
		SpawnObject = SpawnObjects[Random.Range(0, SpawnObjects.Length)];
		// Start spawning
		Spawn();
	}
	void Spawn()
	{
		if (GameStateManager.GameState == GameState.Playing)
		{
			// The integer overload gives 300 to 599. The y range is a float from -240 to 440.
			float MyX= Random.Range(300,600);
			float MyY=Random.Range(-240.0f, 440.0F);
			var clone = (GameObject)Instantiate (SpawnObject,activatepos.transform.position,Quaternion.identity);
			clone.transform.parent = myobjectpos.transform;
			clone.transform.localScale = new Vector3 (1,1,1);
			clone.transform.localPosition = new Vector3 (MyX,MyY,0);


			// A total that is a multiple of 13, such as 0 or 26, adds a bonus coin 60 units up and
			// right of the obstacle. The activate flag then blocks further bonus coins until
			// FlappyScript clears it on pickup.
			if(((PlayerPrefs.GetInt ("minigamethree") %13)==0)&&(activate==false))
				{
					var clone1 = (GameObject)Instantiate (coin,activatepos.transform.position,Quaternion.identity);
					clone1.transform.parent = myobjectpos.transform;
					clone1.transform.localScale = new Vector3 (1,1,1);
					clone1.transform.localPosition = new Vector3 (MyX+60,MyY+60,0);
					activate=true;
				}
			}
		// Start the function Spawn again at a random time between timeMin and timeMax
		Invoke ("Spawn", Random.Range(timeMin, timeMax));
	}
}
