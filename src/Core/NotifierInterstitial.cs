/*
 * Interstitial listener built like the banner one: constructing it runs the base subscription, and
 * its six overrides do nothing.
 */
using YPlugins.Common;

namespace YPlugins.Core
{
	public class NotifierInterstitial : Notifier
	{
		public override void OnAdLoaded(object _sender, EventParamsAd _paramsAd)
		{
		}

		public override void OnAdFailedToLoad(object _sender, EventParamsAd _paramsAd)
		{
		}

		public override void OnAdShowing(object _sender, EventParamsAd _paramsAd)
		{
		}

		public override void OnAdLeavingApp(object _sender, EventParamsAd _paramsAd)
		{
		}

		public override void OnAdClosed(object _sender, EventParamsAd _paramsAd)
		{
		}

		public override void OnAdShowError(object _sender, EventParamsAd _paramsAd)
		{
		}
	}
}
