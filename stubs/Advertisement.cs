// Stand-in for Unity Ads: ready once initialized with a game id that is not blank; showing writes a line.
using System;

namespace UnityEngine.Advertisements {
	public static class Advertisement {
		static string gameId;

		public static void Initialize (string gameId)
		{
			Advertisement.gameId = gameId;
		}

		public static bool IsReady ()
		{
			return !string.IsNullOrWhiteSpace (gameId);
		}

		public static void Show ()
		{
			Console.WriteLine ("Unity ad " + gameId + " shown");
		}
	}
}
