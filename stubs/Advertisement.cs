// A plain stand-in for the Unity Ads service (namespace UnityEngine.Advertisements), not the real
// service: no ad is fetched; an ad is ready once the service is initialised, and showing it prints.
using System;

namespace UnityEngine.Advertisements {

	public static class Advertisement {
		internal static string gameId;

		public static void Initialize(string appId) => gameId = appId;
		public static bool isReady() => gameId != null;
		public static void Show() => Console.WriteLine("ad shown");
	}
}
