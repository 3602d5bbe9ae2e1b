/*
 * Fetches an ad unit id from a web service at startup and forwards interstitial requests and shows
 * to MainScript. Start launches the download for the current platform and then clears
 * INTERSTITIAL_ID at once. The coroutine writes the downloaded id only after the request
 * completes, so its value lands after Start's assignments. showIntAd gates each show on two
 * counters kept in PlayerPrefs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GoogleMobileAds.Api;

using LitJson;
public class adsManager : MonoBehaviour {
	public MainScript ms;

	private InterstitialAd interstitial;

	private string INTERSTITIAL_ID = string.Empty;


	void Start(){
		getadid ();
		if (Application.platform == RuntimePlatform.Android) {
			INTERSTITIAL_ID = string.Empty;
		}
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			INTERSTITIAL_ID = string.Empty;   
		}
		if (Application.platform == RuntimePlatform.OSXEditor) {
			INTERSTITIAL_ID = string.Empty;
		}
		if (Application.platform == RuntimePlatform.WindowsEditor) {
			INTERSTITIAL_ID = string.Empty;
		}

	}

	private void getadid()
	{
		if (Application.platform == RuntimePlatform.Android) {
			WWW www = new WWW("http://games.example/games/Pixel_Cars_Soccer/export/oyun_adscode?device=android");
			StartCoroutine(getadidnume2(www));


		}
		if (Application.platform == RuntimePlatform.IPhonePlayer) {

			WWW www = new WWW("http://games.example/games/Pixel_Cars_Soccer/export/oyun_adscode?device=ios");
			StartCoroutine(getadidnume2(www));
		}	
		if (Application.platform == RuntimePlatform.OSXEditor) {

			WWW www = new WWW("http://games.example/games/Pixel_Cars_Soccer/export/oyun_adscode?device=android");
			StartCoroutine(getadidnume2(www));
		}
		if (Application.platform == RuntimePlatform.WindowsEditor) {

			WWW www = new WWW("http://games.example/games/Pixel_Cars_Soccer/export/oyun_adscode?device=android");
			StartCoroutine(getadidnume2(www));
		}
	}

	/// <summary>
	/// Waits for the download, then parses the body as JSON. A body that is not a JSON object
	/// leaves the id unchanged. A status of "0" clears the id on the listed platforms, and any
	/// other status copies admob_id.
	/// </summary>
	IEnumerator getadidnume2(WWW www)
	{
		yield return www;
		JsonData data = JsonMapper.ToObject (www.text);
		if (data.IsObject) { 
			if (data ["status"].ToString () == "0") {
				print ("ads yok");

				if (Application.platform == RuntimePlatform.Android) {
					INTERSTITIAL_ID = string.Empty;
				}
				if (Application.platform == RuntimePlatform.IPhonePlayer) {
					INTERSTITIAL_ID = string.Empty;   
				}
				if (Application.platform == RuntimePlatform.OSXEditor) {
					INTERSTITIAL_ID = string.Empty;
				}

			}else
			{
				INTERSTITIAL_ID = data ["admob_id"].ToString();
			}
		}

	}
		

	public void requestIntAd()
	{
		ms.admVidRequest();
	}

	public void showIntAd()
	{
		// Only a count of exactly 1 triggers a show, so a count of 2 or more shows nothing here.
		// Both counters are reset afterwards, so the next show again needs one of them to reach 1.
		if (PlayerPrefs.GetInt ("playedGameCount") == 1) {
			ms.admVidShow ();

			PlayerPrefs.SetInt ("playedGameCount",0);
			PlayerPrefs.SetInt ("turnedMenuCount",0);
		} else if (PlayerPrefs.GetInt ("turnedMenuCount") == 1) {
			ms.admVidShow ();
			PlayerPrefs.SetInt ("playedGameCount",0);
			PlayerPrefs.SetInt ("turnedMenuCount",0);
		}
	}
}
