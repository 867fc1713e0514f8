/*
 * Counts each start of this component and shows an ad once the count passes nine, unless ads are
 * removed.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class ShowAd : MonoBehaviour {
	void Start () {
        DataScript.gamesPlayed++;
		// If the ad is not ready, the count keeps rising, so the next start on which it is ready
		// shows it.
		if(Advertisement.IsReady() && !DataScript.data.removeAds && DataScript.gamesPlayed > 9)
        {
            DataScript.gamesPlayed = 0;
            Advertisement.Show ();
		}
	}
}
