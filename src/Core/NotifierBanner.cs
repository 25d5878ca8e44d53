/*
 * Banner listener that inherits the base subscriptions and overrides six handlers with empty
 * bodies.
 */
using YPlugins.Common;

namespace YPlugins.Core
{
	public class NotifierBanner : Notifier
	{
		/// <summary>
		/// Static, so one value is shared by every instance; nothing here writes it.
		/// </summary>
		public static int m_height;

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
