/*
 * Stand-in for the Google Mobile Ads plug-in (GoogleMobileAds.Api): a BannerView loads (a loaded
 * banner shows), shows, hides and is destroyed, printing each; no ad server is asked. The banner
 * positions come from src's AdPosition.
 */
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize("320x50");
		public static readonly AdSize MediumRectangle = new AdSize("300x250");

		readonly string size;

		AdSize(string size) => this.size = size;

		public override string ToString() => size;
	}

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() => new AdRequest();
		}
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
	}

	public class CustomNativeEventArgs : EventArgs
	{
	}

	public class BannerView
	{
		readonly string label;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position) =>
			label = $"{adUnitId} ({adSize}, {position})";

		public void LoadAd(AdRequest request) => Show();
		public void Show() => EngineHost.Print($"banner shown: {label}");
		public void Hide() => EngineHost.Print($"banner hidden: {label}");
		public void Destroy() => EngineHost.Print($"banner destroyed: {label}");
	}
}
