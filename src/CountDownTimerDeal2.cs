using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Manages countdown timer for Deal 2.
/// </summary>
public class CountDownTimerDeal2 : MonoBehaviour
{
    public static CountDownTimerDeal2 instance; // Singleton instance
    private System.DateTime currentDate; // Current date and time
    private System.DateTime oldDate; // Previous date and time

    private int value; // Unused value
    public bool activatetimer; // Flag to activate the timer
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
        if (PlayerPrefs.GetInt("specialdealoffercloseonce") >= 1)
        {
            if (counterValue < 0)
            {
                // Held at 1 after expiry so the expiry branch does not run each frame.
                counterValue = 1;
                PlayerPrefs.SetInt("specialtwofoodtimer", 0);

                // "dealOnce" makes the offer counters reset only on the first expiry ever.
                if (PlayerPrefs.GetInt("dealOnce") == 0)
                {
                    // Also resets the counter that CountDownTimerDeal1 increments.
                    PlayerPrefs.SetInt("specialdealoffer", 0);
                    PlayerPrefs.SetInt("specialdealofferonetime", 0);
                    PlayerPrefs.SetInt("dealOnce", 1);
                }
                StopCoroutine("StartCounter");
            }
        }

        // The counter starts only after the offer flag is set.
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
        PlayerPrefs.SetInt("specialtwofoodtimer", counterValue);
        StartCoroutine("StartCounter");
    }

    /// <summary>
    /// Called when app goes to background.
    /// </summary>
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringspecialtwofood", System.DateTime.Now.ToBinary().ToString());
        // Saves the current counter with the timestamp so refocus starts from it.
        PlayerPrefs.SetInt("specialtwofoodtimer", counterValue);
        // Shares the "specialdealoffer" counter with Deal 1, so one backgrounding adds 2 when both
        // are active.
        PlayerPrefs.SetInt("specialdealoffer", PlayerPrefs.GetInt("specialdealoffer") + 1);
    }

    /// <summary>
    /// Called when app moves to foreground.
    /// </summary>
    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;
        // Throws if no pause timestamp was ever stored.
        long temp = System.Convert.ToInt64(PlayerPrefs.GetString("sysStringspecialtwofood"));
        oldDate = System.DateTime.FromBinary(temp);
        // Example: 600 s left and 650 s away gives -50, so the next Update runs expiry.
        counterValue = PlayerPrefs.GetInt("specialtwofoodtimer") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("specialtwofoodtimer", counterValue);
        // Resets the reference time so the gap is not counted again.
        PlayerPrefs.SetString("sysStringspecialtwofood", System.DateTime.Now.ToBinary().ToString());
    }
}
