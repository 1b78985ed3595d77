/*
 * Keeps one persistent object that owns a bottom banner, an interstitial and a rewarded video,
 * creating and loading all three in Awake. Closing the rewarded video adds coins and plays a
 * sound, then loads the next video. Closing an interstitial destroys it, builds and loads a fresh
 * one, and sets the public flags.
 */
using UnityEngine;
using GoogleMobileAds.Api;



public class admobcontroler : MonoBehaviour
{

    public static int coinReward = 50;
    public static AudioClip soundReward;

    public bool Intersisialisloaded;
    public bool Intersisialisclosed;

    private const string bannerid = "ca-app-pub-0000000000000000/0000000000";
    private const string interstitialid = "ca-app-pub-0000000000000000/1111111111";
    private const string rewardid = " ";


    private RewardBasedVideoAd rewardBasedVideo;

    private BannerView bannerView;
    private AdRequest request;
    private InterstitialAd interstitial;

    public static admobcontroler instance { get; set; }

    void Awake()
    {
        // The first instance becomes the shared singleton and survives scene loads. Later copies
        // destroy themselves and return before loading any ads.
        if (instance == null)
        {
            instance = this;
        }
        else
        {
            Destroy(gameObject);
            return;
        }
        DontDestroyOnLoad(gameObject);

        MakeNewAdmobAd();
        ShowBanner();
        RequestReward();
        // This is subscribed after RequestReward because that call assigns rewardBasedVideo; in
        // the other order this line would dereference null.
        rewardBasedVideo.OnAdClosed += HandleRewardBasedVideoClosed;


    }


    public void RequestReward()
    {
        this.rewardBasedVideo = RewardBasedVideoAd.Instance;

        AdRequest request = new AdRequest.Builder()
            .Build();


        this.rewardBasedVideo.LoadAd(request, rewardid);
    }


    public void showReward()
    {
        if (this.rewardBasedVideo.IsLoaded())
        {
            this.rewardBasedVideo.Show();
        }
    }
    public void HandleRewardBasedVideoClosed(object sender, System.EventArgs args)
    {
        // Each close adds coinReward, 50 by default, to the saved total.
        GlobalValue.SavedCoins += coinReward;
        SoundManager.PlaySfx(soundReward);
        RequestReward();
    }


    // Use this for initialization
    void Start()
    {
        // Awake has already created the banner, so this call only shows it again.
        ShowBanner();
    }



    public void RequestBanner()
    {
        bannerView = new BannerView(bannerid, AdSize.Banner, AdPosition.Bottom);

        AdRequest request = new AdRequest.Builder().Build();

        // Load the banner with the request.

        this.bannerView.LoadAd(request);

        this.bannerView.Show();
    }

    public void ShowBanner()
    {
        // The banner is built once, and later calls only re-show it.
        if (bannerView == null)
        {
            RequestBanner();
        }
        else
        {
            bannerView.Show();
        }
    }

    public void dimiisBanner()
    {
        bannerView.Hide();
    }


    private void MakeNewAdmobAd()
    {

        interstitial = new InterstitialAd(interstitialid);
        // Each new interstitial gets the close handler, and that handler calls this method again,
        // so a replacement is requested after every close.
        interstitial.OnAdClosed += Interstitial_OnAdClosed;
        request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);

    }



    public void showIntersisial()
    {
        interstitial.Show();
    }

    void Interstitial_OnAdClosed(object sender, System.EventArgs e)
    {


        if (interstitial != null)
        {
            interstitial.Destroy();
        }

        MakeNewAdmobAd();

        print("the ad is closed");

        // close Intersisial 
        Intersisialisloaded = false;
        Intersisialisclosed = true;

    }

}
