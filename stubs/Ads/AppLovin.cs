// Stand-in for the AppLovin ad plugin: no ad network is reached; each call prints a line.
using UnityEngine;

public static class AppLovin
{
	public static void SetSdkKey(string key) { Debug.Log("AppLovin key set"); }
	public static void InitializeSdk() { Debug.Log("AppLovin initialised"); }
	public static void PreloadInterstitial(string zoneId) { Debug.Log("AppLovin interstitial preloaded"); }
	public static void ShowInterstitial() { Debug.Log("AppLovin interstitial shown"); }
}
