using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Manages countdown timer for Deal 1.
/// </summary>
public class CountDownTimerDeal1 : MonoBehaviour
{
    public static CountDownTimerDeal1 instance; // Singleton instance
    private System.DateTime currentDate; // Current date and time
    private System.DateTime oldDate; // Previous date and time

    private int value; // Unused value
    public bool activatetimer; // Flag to activate the timer
    public UILabel submarinePopUpLabel; // Label to display countdown time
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
        activatetimer = true;
    }

    /// <summary>
    /// Update is called once per frame.
    /// </summary>
    private void Update()
    {
        // The deal countdown only runs and shows once "specialdealoffercloseonce" is at least 1.
        if (PlayerPrefs.GetInt("specialdealoffercloseonce") >= 1)
        {
            if (counterValue < 0)
            {
                // Set to 1, not 0, so the timer does not read as expired again, and the saved
                // timer is cleared.
                counterValue = 1;
                PlayerPrefs.SetInt("specialfoodtimer", 0);
                StopCoroutine("StartCounter");
            }
            else
            {
                System.TimeSpan t = System.TimeSpan.FromSeconds(counterValue);
                // Shown as days:hours:minutes:seconds, e.g. 90061 seconds gives "01:01:01:01".
                string answer = string.Format("{0:D2}:{1:D2}:{2:D2}:{3:D2}", t.Days, t.Hours, t.Minutes, t.Seconds);
                submarinePopUpLabel.text = answer;
            }
        }

        // Starting is deferred until the offer flag is set, because activatetimer stays true until
        // then.
        if (activatetimer && PlayerPrefs.GetInt("specialdealoffercloseonce") >= 1)
        {
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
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
        // Saved each tick so the time away can be subtracted on refocus.
        PlayerPrefs.SetInt("specialfoodtimer", counterValue);
        StartCoroutine("StartCounter");
    }

    /// <summary>
    /// Called when app goes to background.
    /// </summary>
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
        // Also saves counterValue at pause so the refocus math starts from the current value.
        PlayerPrefs.SetInt("specialfoodtimer", counterValue);
        // Counts every backgrounding; this key is shared with CountDownTimerDeal2, which adds to
        // it too.
        PlayerPrefs.SetInt("specialdealoffer", PlayerPrefs.GetInt("specialdealoffer") + 1);
    }

    /// <summary>
    /// Called when app moves to foreground.
    /// </summary>
    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;
        // Throws if the pause timestamp was never saved.
        long temp = System.Convert.ToInt64(PlayerPrefs.GetString("sysStringSpecialfood"));
        oldDate = System.DateTime.FromBinary(temp);
        // Example: 300 s left and 120 s away leaves 180.
        counterValue = PlayerPrefs.GetInt("specialfoodtimer") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("specialfoodtimer", counterValue);
        // Resetting the reference time stops the same gap being subtracted twice.
        PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
    }
}
