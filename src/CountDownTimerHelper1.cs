using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Manages countdown timer for Helper 1.
/// </summary>
public class CountDownTimerHelper1 : MonoBehaviour
{
    public static CountDownTimerHelper1 instance; // Singleton instance
    public Transform timer; // Timer UI element
    private System.DateTime currentDate; // Current date and time
    private System.DateTime oldDate; // Previous date and time
    public GameObject activateObject; // Object to activate/deactivate

    public bool activatetimerh1; // Flag to activate the timer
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
        activatetimerh1 = true;
    }

    /// <summary>
    /// Update is called once per frame.
    /// </summary>
    private void Update()
    {
        // Update timer UI text
        timer.transform.GetComponent<UILabel>().text = counterValue.ToString() + " Sec";

        // Expiry and the travel flag apply only while helper 1 is out.
        if (PlayerPrefs.GetInt("helper1pugsendout") == 1)
        {
            // Check if the countdown has reached zero
            if (counterValue < 0)
            {
                counterValue = 0;
                activateObject.SetActive(false);
                GameManager.instance.pugOrgPoshelper1 = true;
                // Sets the flag for a brought item; "helper1Item" stays set until cleared
                // elsewhere.
                PlayerPrefs.SetInt("helper1Item", 1);
                StopCoroutine("StartCounter");
            }
            else if (counterValue > 0)
            {
                activateObject.SetActive(true);
                GameManager.instance.pugtranslateHelper1 = true;
            }
        }

        // Coroutine for start counter
        if (activatetimerh1)
        {
            // Stops any running chain first so only one ticks.
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimerh1 = false;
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
        // Saved each tick; refocus subtracts the time away from this value.
        PlayerPrefs.SetInt("helper1Pugtime", counterValue);
        StartCoroutine("StartCounter");
    }

    /// <summary>
    /// Called when app goes to background.
    /// </summary>
    public void GoToMinimize()
    {
        // Only the time is saved at pause; the counter itself comes from the per-tick save.
        PlayerPrefs.SetString("help1String", System.DateTime.Now.ToBinary().ToString());
    }

    /// <summary>
    /// Called when app moves to foreground.
    /// </summary>
    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;
        // Nothing has been saved since the last focus, so there is no gap to subtract.
        if (string.IsNullOrEmpty(PlayerPrefs.GetString("help1String")))
        {
            return;
        }
        long temp = System.Convert.ToInt64(PlayerPrefs.GetString("help1String"));
        oldDate = System.DateTime.FromBinary(temp);
        // Example: 30 s saved and 45 s away gives -15, and the next Update expires the helper.
        counterValue = PlayerPrefs.GetInt("helper1Pugtime") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("helper1Pugtime", counterValue);
        // Cleared so that a focus without a pause in between subtracts no gap, as the counter kept
        // ticking meanwhile.
        PlayerPrefs.SetString("help1String", "");
    }
}
