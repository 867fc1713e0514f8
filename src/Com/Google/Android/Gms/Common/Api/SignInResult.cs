/*
 * Declares a result contract exposing a Status, and a generic callback that receives such results.
 */
using UnityEngine;
using Com.Google.Android.Gms.Common.Api;
using Com.Google.Android.Gms.Games;
using Com.Google.Android.Gms.Plus;

namespace Com.Google.Android.Gms.Common.Api {
	public interface Result {

		Status getStatus();		// returns Status object
	}

	public interface ResultCallback<R> where R : Result {

		void onResult(R result);
	}
}
