// A stand-in for the AdMob interstitial plug-in (AdmobVNTIS): ads are not rebuilt. No ad is shown;
// it says on the console that an interstitial was asked for, and raises OnAdOpened.
using System;

public class AdmobVNTIS_Interstitial
{
	static AdmobVNTIS_Interstitial instance = new AdmobVNTIS_Interstitial();

	public event Action OnAdOpened;

	public static AdmobVNTIS_Interstitial _get()
	{
		return instance;
	}

	public static void _showInterstitialImmediately()
	{
		Console.WriteLine("ad: an interstitial was asked for (AdMob stand-in: no ad is shown)");
		if (instance.OnAdOpened != null)
			instance.OnAdOpened();
	}
}
