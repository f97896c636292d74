// Stand-in for the Google Mobile Ads plugin: no ad service is reached. An interstitial fills at once,
// and showing it prints a line and closes it, as if the user closed the ad.
using System;

namespace GoogleMobileAds.Api
{
    public class AdSize
    {
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class InterstitialAd
    {
        private readonly string adUnitId;
        private bool loaded;

        public event EventHandler<EventArgs> AdClosing;

        public InterstitialAd(string adUnitId) => this.adUnitId = adUnitId;

        public void LoadAd(AdRequest request) => loaded = true;

        public bool IsLoaded() => loaded;

        public void Show()
        {
            if (!loaded)
                return;
            Console.WriteLine($"Interstitial {adUnitId} shown");
            loaded = false;
            AdClosing?.Invoke(this, EventArgs.Empty);
        }

        public void Destroy() => loaded = false;
    }
}
