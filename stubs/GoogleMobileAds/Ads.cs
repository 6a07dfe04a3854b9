// Stand-in for the Google Mobile Ads service (not its code): banners and interstitials only
// print a line when they are loaded or shown.

using System;

namespace GoogleMobileAds.Api
{
    public enum AdPosition
    {
        Top
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class BannerView
    {
        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
        }

        public void LoadAd(AdRequest request)
        {
            Console.Out.WriteLine("ad: banner loaded");
        }
    }

    public class InterstitialAd
    {
        bool loaded;

        public InterstitialAd(string adUnitId)
        {
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            Console.Out.WriteLine("ad: interstitial loaded");
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        /// <summary>An interstitial is shown once.</summary>
        public void Show()
        {
            loaded = false;
            Console.Out.WriteLine("ad: interstitial shown");
        }
    }
}
