/*
 * Stand-in for the Unity Ads and maio plug-ins (UnityEngine.Advertisements): while the device is
 * online, Unity Ads is ready and maio can show an ad once started. Showing either prints a line;
 * no ad server is asked.
 */
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static bool IsReady() => Application.internetReachability != NetworkReachability.NotReachable;

		public static void Show() => EngineHost.Print("movie ad shown: Unity Ads");
	}

	public static class Maio
	{
		static string mediaId;

		public static void Start(string mediaId) => Maio.mediaId = mediaId;

		public static bool CanShow() => mediaId != null && Advertisement.IsReady();

		public static void Show() => EngineHost.Print($"movie ad shown: maio {mediaId}");
	}
}
