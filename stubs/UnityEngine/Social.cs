// Stand-in for Unity's Social API (the platform's sign-in and leaderboard service): no service
// is reached; the local user signs in here, scores are kept per leaderboard, and each call
// prints a line.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class LocalUser
	{
		public bool authenticated;

		public void Authenticate(Action<bool> callback)
		{
			authenticated = true;
			Debug.Log("leaderboard: local user signed in");
			callback(true);
		}
	}

	public static class Social
	{
		public static readonly LocalUser localUser = new LocalUser();

		/// <summary>The best score reported to each leaderboard.</summary>
		public static readonly Dictionary<string, long> scores = new Dictionary<string, long>();

		public static void ReportScore(long score, string board, Action<bool> callback)
		{
			if (localUser.authenticated && (!scores.TryGetValue(board, out long best) || score > best)) scores[board] = score;
			Debug.Log("leaderboard " + board + ": score " + score + (localUser.authenticated ? "" : " not sent (not signed in)"));
			callback(localUser.authenticated);
		}

		public static void ShowLeaderboardUI()
		{
			Debug.Log("leaderboard shown: " + string.Join(", ", scores));
		}
	}
}
