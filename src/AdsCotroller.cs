/*
 * Asks the advertising service to show an ad; keeps no state.
 */
using UnityEngine.Advertisements;

public class AdsCotroller {
	public static void ShowAds () {
		Advertisement.Show ();
	}
}
