/*
 * Holds fullscreen ad data and resumes play by resetting Time.timeScale to 1.
 */
using UnityEngine;

public class AdManager : MonoBehaviour {

	public fullScreenAds ads = new ();

	public void PlayOn () {
		Time.timeScale = 1;
	}
}

public class fullScreenAds {

	public Sprite sprite;
	public string iosUrl;
	public string androidUrl;
}
