/*
 * Hides the spinner by deactivating the scene object named "Spinner", looked up by name.
 */
using UnityEngine;

public static class Spinner {

	public static void HideSpinner () {
		GameObject.Find ("Spinner").SetActive (false);
	}
}
