// Stand-in for the Leadbolt (AppFire) plug-in: no ads here, each call logs one line.
using UnityEngine;

namespace AppFire
{
	public static class AdController
	{
		public const int TYPE_DISPLAY = 0;
		public const int TYPE_AUDIO = 1;
		static string sectionId;

		public static void initAdWithSectionId(string id, int type)
		{
			sectionId = id;
			Debug.Log("Leadbolt initAdWithSectionId " + id);
		}

		public static void loadAd() { Debug.Log("Leadbolt loadAd " + sectionId); }

		public static void loadAudioAdToCache() { Debug.Log("Leadbolt loadAudioAdToCache " + sectionId); }

		public static void loadAudioAd() { Debug.Log("Leadbolt loadAudioAd " + sectionId); }
	}
}
