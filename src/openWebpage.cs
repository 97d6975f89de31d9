/*
 * Component holding one link for iPhone and one for Android, with no behaviour of its own.
 */
using UnityEngine;

public class openWebpage : MonoBehaviour {

	public string iphoneUrl;
	public string androidUrl;
}
