/*
 * Shows the offline ad for ten seconds, taking its image and links from AdManager when it holds a
 * sprite, then reveals a continue button that resumes play and unloads this scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class OfflineAd : MonoBehaviour {

	private AdManager am;
	private fullScreenAds ads;

	public UnityEngine.UI.Image timer;
	public UnityEngine.UI.Text countdown;
	public GameObject ContinueBtn;
	public UnityEngine.UI.Image img;
	public openWebpage button;

	private float adTime = 10;

	void Start () {
		am = GameObject.Find ("AdManager").GetComponent<AdManager> ();
		ads = new fullScreenAds ();
		// Without a sprite, the ad keeps the button's own URLs, so AdClick writes them back
		// unchanged.
		if (am.ads.sprite != null) {
			ads = am.ads;
			img.sprite = ads.sprite;
		} else {
			ads.iosUrl = button.iphoneUrl;
			ads.androidUrl = button.androidUrl;
		}
		Spinner.HideSpinner ();
	}
	
	void Update () {
		if (adTime > 0.1f) {
			adTime -= Time.deltaTime;
			// The fill rises from 0 to 1 over ten seconds; for example, adTime 5.5 gives fill 0.45
			// and the text "5".
			timer.fillAmount = 1 - (adTime / 10);
			countdown.text = Mathf.Floor (adTime) + "";
		} else if (!ContinueBtn.activeSelf) {
			ContinueBtn.SetActive (true);
			countdown.gameObject.SetActive (false);
			timer.transform.parent.gameObject.SetActive (false);
		}
	}

	public void Continue () {
		am.PlayOn ();
		SceneManager.UnloadScene ("OfflineAd");
	}

	public void AdClick (){
		button.iphoneUrl = ads.iosUrl;
		button.androidUrl = ads.androidUrl;
		AnalyticsManager.CustomEventSimpleStatic ("OfflineAd.pessed");
	}
}
