// Stand-in for the Chartboost SDK: no ads here; each call prints what was asked.
using UnityEngine;

namespace ChartboostSDK {

	public class CBLocation {
		public static readonly CBLocation Default = new CBLocation ("Default");
		readonly string name;

		CBLocation (string name) {
			this.name = name;
		}

		public override string ToString () {
			return name;
		}
	}

	public static class Chartboost {
		/// <summary>
		/// Unlike the SDK, which fetches an interstitial to show later, this stub loads nothing and
		/// only prints the call.
		/// </summary>
		public static void cacheInterstitial (CBLocation location) {
			Engine.Print ("Chartboost cacheInterstitial " + location);
		}

		public static void showInterstitial (CBLocation location) {
			Engine.Print ("Chartboost showInterstitial " + location);
		}

		public static void cacheMoreApps (CBLocation location) {
			Engine.Print ("Chartboost cacheMoreApps " + location);
		}

		public static void showMoreApps (CBLocation location) {
			Engine.Print ("Chartboost showMoreApps " + location);
		}
	}
}
