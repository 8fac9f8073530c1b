// Stand-ins for the Prime31 device and ad plugins (AdMob, EtceteraAndroid, FlurryAnalytics,
// Utils): no device or ad network is reached; each call records what it was asked and prints
// a line. AdMob has nothing loaded; only a test's own call raises its rewarded-user event.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Prime31
{
	public enum AdMobBanner { SmartBanner }

	public enum AdMobLocation { BottomCenter }

	public static class AdMob
	{
		public static event Action<string> interstitialFailedToReceiveAdEvent;
		public static event Action<string> rewardBasedAdFailedEvent;
		public static event Action<string, float> rewardBasedAdRewardedUserEvent;
#pragma warning disable CS0067 // nothing loads here, so these are never raised
		public static event Action receivedAdEvent;
		public static event Action<string> failedToReceiveAdEvent;
		public static event Action interstitialReceivedAdEvent;
		public static event Action rewardBasedAdReceivedEvent;
#pragma warning restore CS0067

		/// <summary>Test-only: a rewarded ad played to its end; the network rewards the user.</summary>
		public static void RewardUserForTest(string type, float amount)
		{
			Debug.Log("AdMob rewarded the user: " + amount + " " + type);
			rewardBasedAdRewardedUserEvent?.Invoke(type, amount);
		}

		/// <summary>Whether a banner is up, as the game last asked.</summary>
		public static bool bannerShown;

		public static void createBanner(string androidId, string iosId, AdMobBanner type, AdMobLocation location)
		{
			bannerShown = true;
			Debug.Log("AdMob banner created");
		}

		public static void destroyBanner()
		{
			bannerShown = false;
			Debug.Log("AdMob banner destroyed");
		}

		public static void requestInterstitial(string androidId, string iosId)
		{
			Debug.Log("AdMob interstitial requested");
			interstitialFailedToReceiveAdEvent?.Invoke("no ad network here");
		}
		public static bool isInterstitialReady() { return false; }
		public static void displayInterstitial() { Debug.Log("AdMob interstitial shown"); }
		public static void requestRewardBasedAd(string androidId, string iosId)
		{
			Debug.Log("AdMob rewarded ad requested");
			rewardBasedAdFailedEvent?.Invoke("no ad network here");
		}
		public static bool isRewardBasedAdReady() { return false; }
		public static void showRewardBasedAd() { Debug.Log("AdMob rewarded ad shown"); }
	}

	public static class EtceteraAndroid
	{
		public static string lastSharedPath;

		public static void cancelAllNotifications() { Debug.Log("notifications cancelled"); }
		public static void inlineWebViewClose() { Debug.Log("web view closed"); }
		public static void openReviewPageInPlayStore(bool openWhenOffline) { Debug.Log("review page opened"); }

		public static void shareWithNativeShareIntent(string text, string subject, string chooserTitle, string pathToImage)
		{
			lastSharedPath = pathToImage;
			Debug.Log("share intent: " + pathToImage);
		}

		public static void showEmailComposer(string toAddress, string subject, string text, bool isHTML)
		{
			Debug.Log("e-mail composer: " + toAddress + " " + subject);
		}
	}

	public static class FlurryAnalytics
	{
		public static void startSession(string apiKey, bool enableCrashReporting) { Debug.Log("analytics session started"); }
	}

	public static class Utils
	{
		public static void logObject(object obj)
		{
			Debug.Log(obj is IEnumerable list && !(obj is string) ? string.Join(", ", Items(list)) : Convert.ToString(obj));
		}

		static IEnumerable<string> Items(IEnumerable list)
		{
			foreach (object o in list) yield return Convert.ToString(o);
		}
	}
}
