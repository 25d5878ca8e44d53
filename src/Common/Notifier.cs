/*
 * Base listener that, when constructed, subscribes eight virtual ad handlers to the notifier
 * returned by YSDK.GetNotifiers. Every handler is empty here, so a subclass overrides only the
 * events it needs.
 */
using YPlugins.Core;

namespace YPlugins.Common
{
	public class Notifier
	{
		public IAdUnitNotifier mc_notifier;

		public Notifier()
		{
			// The handlers are bound as this.Method, which dispatches virtually, so the delegates
			// reach a subclass override even though this base constructor creates them.
			this.mc_notifier = YSDK.GetNotifiers();
			this.mc_notifier.AdLoaded += this.OnAdLoaded;
			this.mc_notifier.AdFailedToLoad += this.OnAdFailedToLoad;
			this.mc_notifier.AdShowing += this.OnAdShowing;
			this.mc_notifier.AdShowError += this.OnAdShowError;
			this.mc_notifier.AdClosed += this.OnAdClosed;
			this.mc_notifier.AdLeavingApp += this.OnAdLeavingApp;
			this.mc_notifier.AdStarted += this.OnAdStarted;
			this.mc_notifier.AdRewarded += this.OnAdRewarded;
		}

		public virtual void OnAdLoaded(object _sender, EventParamsAd _paramsAd)
		{
		}

		public virtual void OnAdFailedToLoad(object _sender, EventParamsAd _paramsAd)
		{
		}

		public virtual void OnAdShowing(object _sender, EventParamsAd _paramsAd)
		{
		}

		public virtual void OnAdShowError(object _sender, EventParamsAd _paramsAd)
		{
		}

		public virtual void OnAdClosed(object _sender, EventParamsAd _paramsAd)
		{
		}

		public virtual void OnAdLeavingApp(object _sender, EventParamsAd _paramsAd)
		{
		}

		public virtual void OnAdStarted(object _sender, EventParamsAd _paramsAd)
		{
		}

		public virtual void OnAdRewarded(object _sender, EventParamsAd _paramsAd)
		{
		}

		/// <summary>
		/// Not attached to any event in the constructor.
		/// </summary>
		public virtual void OnAdBannerHeight(int _height)
		{
		}
	}
}
