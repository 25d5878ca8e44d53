/*
 * The ad networks; AdUnitAndroid sends their int values 0, 1 and 2 to Java.
 */
namespace YPlugins.Common
{
	public enum AdUnitNetwork
	{
		Admob,
		Facebook,
		UnityAds
	}
}
