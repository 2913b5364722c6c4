// Stand-in for the mobile ads plug-in (GoogleMobileAds.Api): there is no ad network here. It keeps
// only the members GoogleAdMob.cs calls, and LoadAd prints the request that no ad answers.
using System;

namespace GoogleMobileAds.Api
{
	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize (320, 50);
		private int width;
		private int height;

		private AdSize (int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		public override string ToString ()
		{
			return width + "x" + height;
		}
	}

	public enum AdPosition
	{
		Bottom
	}

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build ()
			{
				return new AdRequest ();
			}
		}
	}

	public class BannerView
	{
		private string adUnitId;
		private AdSize adSize;
		private AdPosition position;

		public BannerView (string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
			this.adSize = adSize;
			this.position = position;
		}

		public void LoadAd (AdRequest request)
		{
			Console.WriteLine ("Banner " + adSize + " requested for ad unit " + adUnitId + " at the " + position + ": no ad network here, no ad served.");
		}
	}
}
