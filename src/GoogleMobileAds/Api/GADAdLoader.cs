/*
 * Declares two enumerations: a native ad type with one member, and gender.
 */
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
	public enum NativeAdType
	{
		CustomTemplate = 0
	}
}


namespace GoogleMobileAds.Api
{
	public enum Gender
	{
		Unknown,
		Male,
		Female
	}
}
