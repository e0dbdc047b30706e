// Stand-in for the ad service's plug-in, which is not rebuilt here: it shows no ad and reaches
// nothing, and keeps what it was asked for so the host and the tests can read it.
public class AdmobAd
{
    static AdmobAd instance;

    public bool interstitialLoaded;
    public int interstitialsShown;

    public static AdmobAd Instance()
    {
        if (instance == null) instance = new AdmobAd();
        return instance;
    }

    public void LoadInterstitialAd(bool showWhenLoaded)
    {
        interstitialLoaded = true;
    }

    public void ShowInterstitialAd()
    {
        interstitialsShown++;
    }
}
