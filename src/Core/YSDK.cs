/*
 * Chooses the platform bridge in Init and hands it out through the two getters, which return null
 * until Init has run. On Android both bridges share the current activity; on other platforms one
 * Dummy object serves as both. Init then registers Admob, Facebook and UnityAds in that order, and
 * calls Start only after all three.
 */
using UnityEngine;
using YPlugins.Common;

namespace YPlugins.Core
{
	/// <summary>
	/// Sets the platform side up: the Java bridge on Android, elsewhere Dummy, which does nothing.
	/// </summary>
	public static class YSDK
	{
		private static IAdUnitNotifier mi_notifier;

		private static ISupport mi_support;

		public static void Init(IAdUnitData _adUnitData)
		{
			if (Application.platform == RuntimePlatform.Android)
			{
				AndroidJavaObject activity = new AndroidJavaClass(Utils.unityPlayer).GetStatic<AndroidJavaObject>("currentActivity");
				YSDK.mi_notifier = new AdUnitAndroid(activity);
				YSDK.mi_support = new SupportAndroid(activity);
			}
			else
			{
				Dummy dummy = new Dummy("YSDK");
				YSDK.mi_notifier = dummy;
				YSDK.mi_support = dummy;
			}
			// Networks get empty arrays, not null, for the ad types they lack: Facebook gets no
			// reward or native ids, and UnityAds gets only its store id, passed as the app id.
			string[] none = new string[0];
			// Admob and Facebook pass an empty string as the app id.
			YSDK.mi_notifier.AddNetwork(AdUnitNetwork.Admob, string.Empty, _adUnitData.GetAdmobBanner(), _adUnitData.GetAdmobInterstitial(), _adUnitData.GetAdmobReward(), _adUnitData.GetAdmobNative());
			YSDK.mi_notifier.AddNetwork(AdUnitNetwork.Facebook, string.Empty, _adUnitData.GetFacebookBanner(), _adUnitData.GetFacebookInterstitial(), none, none);
			YSDK.mi_notifier.AddNetwork(AdUnitNetwork.UnityAds, _adUnitData.GetUnityAdsStore(), none, none, none, none);
			YSDK.mi_notifier.Start();
		}

		public static IAdUnitNotifier GetNotifiers()
		{
			return YSDK.mi_notifier;
		}

		public static ISupport GetSupport()
		{
			return YSDK.mi_support;
		}
	}
}
