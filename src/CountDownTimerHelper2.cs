using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Manages countdown timer for Helper 2.
/// </summary>
public class CountDownTimerHelper2 : MonoBehaviour
{
    public static CountDownTimerHelper2 instance; // Singleton instance
    public Transform timer; // Timer UI element
    private System.DateTime currentDate; // Current date and time
    private System.DateTime oldDate; // Previous date and time
    public GameObject activateObject; // Object to activate/deactivate

    public bool activatetimerh2; // Flag to activate the timer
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
        activatetimerh2 = true;
    }

    /// <summary>
    /// Update is called once per frame.
    /// </summary>
    private void Update()
    {
        // Update timer UI text
        timer.transform.GetComponent<UILabel>().text = counterValue.ToString() + " Sec";

        // Expiry and the travel flag apply only while helper 2 is out.
        if (PlayerPrefs.GetInt("helper2pugsendout") == 1)
        {
            // Check if the countdown has reached zero
            if (counterValue < 0)
            {
                counterValue = 0;
                activateObject.SetActive(false);
                GameManager.instance.pugOrgPoshelper2 = true;
                // Sets the flag for a brought item; "helper2Item" stays set until cleared
                // elsewhere.
                PlayerPrefs.SetInt("helper2Item", 1);
                StopCoroutine("StartCounter");
            }
            else if (counterValue > 0)
            {
                activateObject.SetActive(true);
                GameManager.instance.pugtranslateHelper2 = true;
            }
        }

        // Coroutine for start counter
        if (activatetimerh2)
        {
            // Stops any running chain first so only one ticks.
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimerh2 = false;
        }
    }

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

    /// <summary>
    /// Coroutine to start the countdown timer.
    /// </summary>
    private IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1.0f);
        counterValue--;
        // The next tick is queued before the save; both still happen in the same frame.
        StartCoroutine("StartCounter");
        PlayerPrefs.SetInt("helper2Pugtime", counterValue);
    }

    /// <summary>
    /// Called when app goes to background.
    /// </summary>
    public void GoToMinimize()
    {
        // Only the time is saved at pause; the counter itself comes from the per-tick save.
        PlayerPrefs.SetString("help2String", System.DateTime.Now.ToBinary().ToString());
    }

    /// <summary>
    /// Called when app moves to foreground.
    /// </summary>
    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;
        // Nothing has been saved since the last focus, so there is no gap to subtract.
        if (string.IsNullOrEmpty(PlayerPrefs.GetString("help2String")))
        {
            return;
        }
        long temp = System.Convert.ToInt64(PlayerPrefs.GetString("help2String"));
        oldDate = System.DateTime.FromBinary(temp);
        // Example: 20 s saved and 5 s away leaves 15.
        counterValue = PlayerPrefs.GetInt("helper2Pugtime") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("helper2Pugtime", counterValue);
        // Cleared so that a focus without a pause in between subtracts no gap, as the counter kept
        // ticking meanwhile.
        PlayerPrefs.SetString("help2String", "");
    }
}
