/*
 * The kind of ad unit; AdUnitAndroid gives Java one callback proxy for each kind.
 */
namespace YPlugins.Common
{
	public enum AdUnitType
	{
		Banner,
		Interstitial,
		Reward,
		Native
	}
}
