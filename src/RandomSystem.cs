using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Manages the random system for initializing and updating stored pug indices.
/// </summary>
public class RandomSystem : MonoBehaviour
{
    public string value; // String representation of pug indices
    public string value1; // String representation of pug indices
    public string value2; // String representation of pug indices
    public int tempval; // Temporary value for storing pug index
    public bool once; // Flag to execute update once

    private List<int> myStoreObj = new List<int>(); // List to store pug indices

    /// <summary>
    /// Awake is called when the script instance is being loaded.
    /// </summary>
    private void Awake()
    {
        // Check if game start time is 1 and update game start time is 0
        if (PlayerPrefs.GetInt("GameStartTime") == 1 && PlayerPrefs.GetInt("UpdateGameStartTime") == 0)
        {
            Debug.Log("hell");

            // Store indices from 100 to 149 into PlayerPrefs
            for (int i = 100; i < 150; i++)
            {
                // No comma after the last entry, giving "100,101,...,149" in the format every
                // reader splits on commas.
                if (i < 149)
                {
                    value += i + ",";
                }
                else
                {
                    value += i;
                }
            }

            PlayerPrefs.SetString("UpdateStoreObj", value); // Store updated pug indices
            // The existing unowned list comes first and the new range is appended after it, so
            // older entries keep their positions.
            value = PlayerPrefs.GetString("StoreObj"); // Retrieve stored pug indices
            myStoreObj.Clear();

            if (value != string.Empty)
            {
                string[] arrays = value.Split(new char[]{','});
                foreach (string s in arrays)
                {
                    // int.Parse throws if the saved string has an empty or non-numeric entry.
                    int number = int.Parse(s);
                    myStoreObj.Add(number);
                }
            }

            value2 = PlayerPrefs.GetString("UpdateStoreObj");

            if (value2 != string.Empty)
            {
                string[] arrays = value2.Split(new char[]{','});
                foreach (string s in arrays)
                {
                    int number = int.Parse(s);
                    myStoreObj.Add(number);
                }
            }

            // Update stored pug indices
            for (int i = 0; i < myStoreObj.Count; i++)
            {
                if (i < (myStoreObj.Count - 1))
                {
                    value1 += myStoreObj[i] + ",";
                }
                else
                {
                    value1 += myStoreObj[i];
                }
            }

            // Writes the merged list back and sets the flag checked above, so the merge runs once.
            PlayerPrefs.SetString("StoreObj", value1); // Store updated pug indices
            Debug.LogError(value1);
            PlayerPrefs.SetInt("UpdateGameStartTime", 1); // Set update game start time to 1
        }
    }

    /// <summary>
    /// Start is called before the first frame update.
    /// </summary>
    private void Start()
    {
        // Check if game start time is 0
        if (PlayerPrefs.GetInt("GameStartTime") == 0)
        {
            // Store indices from 0 to 99 into PlayerPrefs
            for (int i = 0; i < 100; i++)
            {
                // Builds "0,1,...,99", the first unowned list, with no trailing comma.
                if (i < 99)
                {
                    value += i + ",";
                }
                else
                {
                    value += i;
                }
            }

            PlayerPrefs.SetString("StoreObj", value); // Store pug indices
            // Start runs after every Awake, so on a fresh save the Awake merge is skipped and this
            // writes only 0 to 99.
            PlayerPrefs.SetInt("GameStartTime", 1); // Set game start time to 1
        }
    }

    /// <summary>
    /// Update is called once per frame.
    /// </summary>
    private void Update()
    {
        // Execute update once
        if (once)
        {
            // Runs once per set of the flag, which another caller must set to true.
            value = PlayerPrefs.GetString("StoreObj");
            myStoreObj.Clear();

            if (value != string.Empty)
            {
                string[] arrays = value.Split(new char[]{','});
                foreach (string s in arrays)
                {
                    int number = int.Parse(s);
                    myStoreObj.Add(number);
                }

                // Random.Range excludes the max, so tempval is a valid position for a non-empty
                // list.
                tempval = Random.Range(0, myStoreObj.Count); // Generate random index
                Debug.LogError("Remove array val\t" + myStoreObj[tempval]);
                // Removes one random unowned pug from the saved list.
                myStoreObj.Remove(myStoreObj[tempval]);

                // Update stored pug indices
                for (int i = 0; i < myStoreObj.Count; i++)
                {
                    if (i < (myStoreObj.Count - 1))
                    {
                        value1 += myStoreObj[i] + ",";
                    }
                    else
                    {
                        value1 += myStoreObj[i];
                    }
                }

                PlayerPrefs.SetString("StoreObj", value1); // Store updated pug indices
                value1 = string.Empty;
                value = string.Empty;
            }
            // Cleared even when the list was empty, so the update runs once per request.
            once = false; // Disable update execution
        }
    }
}
