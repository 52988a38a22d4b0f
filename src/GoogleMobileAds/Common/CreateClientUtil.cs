/*
 * Declares two client interfaces. One exposes a custom native template's id and its text and image
 * assets by key, and records clicks and impressions. The other loads an AdRequest and reports the
 * result through events.
 */
using System;
using System.Collections.Generic;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
	public interface ICustomNativeTemplateClient
	{
		string GetTemplateId();
		
		byte[] GetImageByteArray(string key);

		List<string> GetAvailableAssetNames();
		
		string GetText(string key);
		
		void PerformClick(string assetName);
		
		void RecordImpression();
	}
}

namespace GoogleMobileAds.Common
{
	public interface IAdLoaderClient
	{

		event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		
		event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

		void LoadAd(AdRequest request);
	}
}
