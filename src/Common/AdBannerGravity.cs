namespace YPlugins.Common
{
	/// <summary>
	/// In the order of YManager.BannerGravity, which is cast to it.
	/// </summary>
	public enum AdBannerGravity
	{
		Top,
		Bottom,
		TopLeft,
		TopRight,
		BottomLeft,
		BottomRight,
		Center
	}
}
