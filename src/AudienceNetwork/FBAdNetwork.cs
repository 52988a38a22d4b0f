/*
 * Declares the callback signatures for banner views, interstitials, native ads and rewarded video
 * ads. Each kind has a public parameterless success form and a public string-error form, plus
 * internal forms that take an int uniqueId as their first parameter. The file also declares a
 * banner size enum and a settings bridge interface that adds test devices and sets a URL prefix.
 */
using UnityEngine;


namespace AudienceNetwork
{
	public delegate void FBAdViewBridgeCallback ();
	delegate void FBAdViewBridgeExternalCallback (int uniqueId);
	public delegate void FBAdViewBridgeErrorCallback (string error);
	delegate void FBAdViewBridgeErrorExternalCallback (int uniqueId, string error);

	/// <summary>
	/// The explicit values 0, 1 and 2 fix each size's integer, so reordering the members does not
	/// change what each name maps to.
	/// </summary>
	public enum AdSize
	{
		BANNER_HEIGHT_50 = 0,
		BANNER_HEIGHT_90 = 1,
		RECTANGLE_HEIGHT_250 = 2,
	}


	public delegate void FBInterstitialAdBridgeCallback ();
	delegate void FBInterstitialAdBridgeExternalCallback (int uniqueId);
	public delegate void FBInterstitialAdBridgeErrorCallback (string error);
	delegate void FBInterstitialAdBridgeErrorExternalCallback (int uniqueId, string error);


	public delegate void FBNativeAdBridgeCallback ();
	delegate void FBNativeAdBridgeExternalCallback (int uniqueId);
	public delegate void FBNativeAdBridgeErrorCallback (string error);
	delegate void FBNativeAdBridgeErrorExternalCallback (int uniqueId, string error);
	/// <summary>
	/// Only native ads get this extra callback, which carries a bool success flag instead of an
	/// error string.
	/// </summary>
	public delegate void FBNativeAdHandlerValidationCallback (bool success);


	public delegate void FBRewardedVideoAdBridgeCallback ();
	delegate void FBRewardedVideoAdBridgeExternalCallback (int uniqueId);
	public delegate void FBRewardedVideoAdBridgeErrorCallback (string error);
	delegate void FBRewardedVideoAdBridgeErrorExternalCallback (int uniqueId, string error);


	interface IAdSettingsBridge
	{
		void addTestDevice (string deviceID);

		void setUrlPrefix (string urlPrefix);
	}
}
