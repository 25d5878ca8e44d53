/*
 * The ad unit ids for each network and the rate URL, which YSDK.Init and YManager read.
 */
namespace YPlugins.Common
{
	public interface IAdUnitData
	{
		string[] GetAdmobBanner();

		string[] GetAdmobInterstitial();

		string[] GetAdmobReward();

		string[] GetAdmobNative();

		string[] GetFacebookBanner();

		string[] GetFacebookInterstitial();

		string GetUnityAdsStore();

		string GetUrlRate();
	}
}
