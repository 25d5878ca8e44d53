/*
 * A platform-neutral ad interface: commands to place, show and hide banners and to show
 * interstitials, and events for ads that load, fail, show, close or reward. YSDK.Init calls
 * AddNetwork once per network and then Start, and AdUnitAndroid forwards each command to Java.
 */
using System;

namespace YPlugins.Common
{
	public interface IAdUnitNotifier
	{
		event EventHandler<EventParamsAd> AdLoaded;

		event EventHandler<EventParamsAd> AdFailedToLoad;

		event EventHandler<EventParamsAd> AdShowing;

		event EventHandler<EventParamsAd> AdShowError;

		event EventHandler<EventParamsAd> AdClosed;

		event EventHandler<EventParamsAd> AdLeavingApp;

		event EventHandler<EventParamsAd> AdStarted;

		event EventHandler<EventParamsAd> AdRewarded;

		void Start();

		void AddNetwork(AdUnitNetwork _adNetwork, string _appId, string[] _bannerAdUnit, string[] _interstitialAdUnit, string[] _rewardedAdUnit, string[] _nativeAdUnit);

		void BannerSetGravity(AdBannerGravity _gravity);

		void BannerSetBackground(bool _isShow);

		void BannerSetBackgroundColor(string _color);

		void BannerShow();

		void BannerHide();

		void InterstitialShow();
	}
}
