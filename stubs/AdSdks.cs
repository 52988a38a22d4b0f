// Stand-ins for the ad SDKs' members that the scripts name: the Facebook native ad ids, StartApp's
// application id, Heyzap's rewarded video fetch (it prints), and the Google Mobile Ads types named by
// src/GoogleMobileAds/Common/CreateClientUtil.cs. None of these networks can be reached here.
using System;

public class NativeAdTest
{
	public static string FacebookNativeIdLeft;
}

public class NativeAdTest_Right
{
	public static string FacebookNativeIdRight;
}

namespace StartApp
{
	public class StartAppWrapper
	{
		public static string applicationId;
	}
}

namespace Heyzap
{
	public class HZIncentivizedAd
	{
		public static void Fetch()
		{
			Console.WriteLine("heyzap: fetch incentivized ad");
		}
	}
}

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
	}

	public class CustomNativeEventArgs : EventArgs
	{
	}
}
