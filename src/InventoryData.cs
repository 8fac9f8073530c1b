/*
 * Counts counterValue down by one each second from 2000 and shows it on the timer label every
 * frame. On pause it saves the counter and the current time; when focus returns it subtracts the
 * whole seconds spent away from the saved counter, so the countdown seems to run in the
 * background.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class InventoryData : MonoBehaviour
{
    public int counterValue = 2000;
    public Transform timer;
    DateTime currentDate;
    DateTime oldDate;

    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine("StartCounter");
    }

    // Update is called once per frame
    void Update()
    {
        timer.transform.GetComponent<UILabel>().text = counterValue.ToString();
    }

    void OnApplicationPause(bool isGamePause)
    {
        if (isGamePause == true)
        {
            GoToMinimize();
        }
    }

    void OnApplicationFocus(bool isGameFocus)
    {
        if (isGameFocus == true)
        {
            GoToMaximize();
        }
    }

    IEnumerator StartCounter()
    {
        // Each run waits a second, decrements, then starts a fresh copy of itself, forming an
        // endless chain.
        yield return new WaitForSeconds(1f);
        counterValue--;
        StartCoroutine("StartCounter");
    }

   public void GoToMinimize()
    {

        PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("mytime", counterValue);

        print("Saving this date to prefs: " + System.DateTime.Now);
        print("mytime " + PlayerPrefs.GetInt("mytime"));
    }

    public void GoToMaximize()
    {

        currentDate = System.DateTime.Now;
        if (!PlayerPrefs.HasKey("sysString"))
        {
            return;
        }
        long lastTimeValue = System.Convert.ToInt64(PlayerPrefs.GetString("sysString"));
        DateTime oldDate = DateTime.FromBinary(lastTimeValue);
        print("oldDate: " + oldDate);

        System.TimeSpan difference = currentDate.Subtract(oldDate);

        print("Difference: " + difference);

        print("Difference into seconds: " + difference.TotalSeconds);

        // Fractions are truncated and nothing clamps: saved 1500 and 90.6 s away gives 1410; long
        // absences go negative.
        counterValue = PlayerPrefs.GetInt("mytime") - (int)difference.TotalSeconds;

    }
}
