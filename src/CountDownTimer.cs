using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Manages the countdown timer and related actions.
/// </summary>
public class CountDownTimer : MonoBehaviour
{
    public static CountDownTimer instance; // Singleton instance
    public Transform timer; // Timer UI element
    private System.DateTime currentDate; // Current date and time
    private System.DateTime oldDate; // Previous date and time
    public GameObject activateObject; // Object to activate/deactivate

    private int value; // Random value for pug mouth item

    // Array of notifications for pug bringing item
    private string[] pugnotification =
    {
        "Hey! Your pug brought you something interesting!",
        "Hey! Your pug brought a mysterious item!"
    };

    // List to store used values for Unique Random Int
    private List<int> usedValues = new List<int>();

    public bool activatetimer; // Flag to activate timer
    /// <summary>
    /// Seconds remaining; it goes negative before the expiry branch resets it to 0.
    /// </summary>
    public int counterValue = 20; // Counter value for the timer

    /// <summary>
    /// Awake is called when the script instance is being loaded.
    /// </summary>
    private void Awake()
    {
        instance = this;
    }

    /// <summary>
    /// Start is called before the first frame update.
    /// </summary>
    private void Start()
    {
        activatetimer = true; // Activate the timer
    }

    /// <summary>
    /// Update is called once per frame.
    /// </summary>
    private void Update()
    {
        // Update timer UI text
        timer.transform.GetComponent<UILabel>().text = counterValue.ToString() + " Sec";

        // The countdown only drives game state while the main pug is out; the coroutine ticks
        // regardless.
        if (PlayerPrefs.GetInt("mainpugsendout") == 1)
        {
            // Check if the countdown has reached zero
            if (counterValue < 0)
            {
                counterValue = 0;
                StopCoroutine("StartCounter");
                activateObject.SetActive(false);
                GameManager.instance.pugOrgPos = true;
                GameManager.instance.pugOrgPosother = true;
                GameManager.instance.PugCoins = true;
                // The max is exclusive, so value is a valid inGameMouthItems index; usedValues is
                // never filled here, so repeats are possible.
                value = UniqueRandomInt(0, GameManager.instance.inGameMouthItems.Length);
                PlayerPrefs.SetInt("pugmouthitemvalue", value);
                PlayerPrefs.SetInt("pugmouthitem", 1);
                GameManager.instance.inGameMouthItems[value].SetActive(true);
                GameManager.instance.pugBringCoin.gameObject.SetActive(true);

                // Set additional actions for second time play
                if (PlayerPrefs.GetInt("secondtime") == 1)
                {
                    GameManager.instance.pugBringPaw.gameObject.SetActive(true);
                    GameManager.instance.Pugpaws = true;
                }

                // Choose a random expression from 1 - 4.
                int expValue = Random.Range(1, 5);
                GameManager.instance.pugOutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Stolen_item_Exp/face_" + expValue);

                PlayerPrefs.SetInt("sendmainpugout", PlayerPrefs.GetInt("sendmainpugout") + 1);
                PlayerPrefs.SetInt("bathCount", PlayerPrefs.GetInt("bathCount") + 1);

                // Check for bath dirt
                if (PlayerPrefs.GetInt("bathCount") > Random.Range(5, 7))
                {
                    for (int i = 0; i < GameManager.instance.pugtalogPugsSprite.Length; i++)
                    {
                        // Only pugs marked with "pugClicked" get dirt; indices follow the pugtalog
                        // sprite array, which must not be longer than pugbathcolor.
                        if (PlayerPrefs.GetInt("pugClicked" + i) == 1)
                        {
                            GameManager.instance.pugbathcolor[i].gameObject.SetActive(true);
                            GameManager.instance.pugbathcolor[i].sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_1");
                            PlayerPrefs.SetInt("pugBath" + i, 1);
                        }
                    }
                }
            }
            else if (counterValue > 0)
            {
                activateObject.SetActive(true);
                GameManager.instance.pugtranslate = true;
            }
        }

        // Coroutine for start counter
        if (activatetimer)
        {
            // Stopping first makes sure only one self-restarting tick chain runs.
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }
    }

    /// <summary>
    /// Function to generate a Unique Random Int.
    /// </summary>
    /// <param name="min">Minimum value.</param>
    /// <param name="max">Maximum value.</param>
    public int UniqueRandomInt(int min, int max)
    {
        int val = Random.Range(min, max);
        while (usedValues.Contains(val))
        {
            val = Random.Range(min, max);
        }
        return val;
    }

    #region OnApplicationPause OnApplicationFocus

    /// <summary>
    /// Store the time when the game is paused.
    /// </summary>
    /// <param name="isGamePause">Whether the game is paused or not.</param>
    private void OnApplicationPause(bool isGamePause)
    {
        if (isGamePause)
        {
            GoToMinimize();
        }
    }

    /// <summary>
    /// In and out focus of the game.
    /// </summary>
    /// <param name="isGameFocus">Whether the game is in focus or not.</param>
    private void OnApplicationFocus(bool isGameFocus)
    {
        if (isGameFocus)
        {
            GoToMaximize();
        }
    }
    #endregion

    /// <summary>
    /// Coroutine to start the countdown timer.
    /// </summary>
    private IEnumerator StartCounter()
    {
        // Each tick restarts itself by name, so StopCoroutine("StartCounter") can end the chain.
        yield return new WaitForSeconds(1.0f);
        counterValue--;
        // Saved each second so GoToMaximize can subtract the time spent away from the last known
        // value.
        PlayerPrefs.SetInt("playerPugtime", counterValue);
        StartCoroutine("StartCounter");
    }

    /// <summary>
    /// Called when app goes to background.
    /// </summary>
    public void GoToMinimize()
    {
        // Set date for when app goes to background
        PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
    }

    /// <summary>
    /// Called when app moves to foreground.
    /// </summary>
    public void GoToMaximize()
    {
        // Set date for when app moves back to fore ground
        currentDate = System.DateTime.Now;
        // Nothing has been saved since the last focus, so there is no gap to subtract.
        if (string.IsNullOrEmpty(PlayerPrefs.GetString("sysString")))
        {
            return;
        }
        long temp = System.Convert.ToInt64(PlayerPrefs.GetString("sysString"));
        oldDate = System.DateTime.FromBinary(temp);

        // Count the difference
        counterValue = PlayerPrefs.GetInt("playerPugtime") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("playerPugtime", counterValue);

        // Cleared so that a focus without a pause in between subtracts no gap, as the counter kept
        // ticking meanwhile.
        PlayerPrefs.SetString("sysString", "");
    }
}
