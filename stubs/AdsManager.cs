// Stand-in for the ad service: says which ad was asked for.
using UnityEngine;

public class AdsManager : MonoBehaviour {
	public static AdsManager Instance = new();
	public void hideBanner1(){
		print("ad: hide banner1");
	}
	public void showBanner(){
		print("ad: banner");
	}
	public void ShowInterstitail(){
		print("ad: interstitial");
	}
}
