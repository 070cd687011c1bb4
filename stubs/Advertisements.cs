// Plain stand-in for the Unity Ads service, which cannot run here: it shows no ad.
using System;

namespace UnityEngine.Advertisements {
	public static class Advertisement {
		public static void Show () {
			Console.WriteLine ("Ad asked for (Unity Ads stand-in: none shown)");
		}
	}
}
