// Stand-in for the Google Mobile Ads plug-in, an ad service no registry serves: an ad shows by
// writing a line, and a full-screen ad is closed as soon as it shows.
using System;
namespace GoogleMobileAds.Api;

public class AdRequest { public class Builder { public AdRequest Build() => new(); } }
public enum AdSize { Banner }
public enum AdPosition { Bottom }

public class BannerView(string adUnitId, AdSize adSize, AdPosition position)
{
    bool shown;
    public void LoadAd(AdRequest request) { }
    public void Show() { if (!shown) Console.WriteLine("banner shown at " + position); shown = true; }
    public void Hide() { Console.WriteLine("banner hidden"); shown = false; }
}

public class FullScreenAd
{
    protected bool loaded;
    public event EventHandler OnAdClosed;
    public bool IsLoaded() => loaded;
    public void Show() { if (!loaded) return; loaded = false; Console.WriteLine(GetType().Name + " shown"); OnAdClosed?.Invoke(this, EventArgs.Empty); }
}

public class InterstitialAd(string adUnitId) : FullScreenAd
{
    public void LoadAd(AdRequest request) => loaded = true;
    public void Destroy() => loaded = false;
}

public class RewardBasedVideoAd : FullScreenAd
{
    public static RewardBasedVideoAd Instance { get; } = new();
    public void LoadAd(AdRequest request, string adUnitId) => loaded = true;
}
