#!/usr/bin/env dotnet
#:include ../src/*.cs
#:property Nullable=disable
// Stands in for Unity and plays the OfflineAd scene.
global using Mathf = System.MathF;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

new GameObject ("AdManager").AddComponent<AdManager> ();
new GameObject ("Spinner");
var ad = new OfflineAd {
	button = new openWebpage (),
	countdown = new GameObject ("Countdown").AddComponent<Text> (),
	timer = new GameObject ("Timer") { parent = new GameObject ("Frame") }.AddComponent<Image> (),
	ContinueBtn = new GameObject ("Continue") { activeSelf = false }
};
Time.deltaTime = 2.5f;
Call ("Start");
while (!ad.ContinueBtn.activeSelf)
	Call ("Update");
ad.AdClick ();
ad.Continue ();
Console.WriteLine (Time.timeScale);

void Call (string name) => typeof (OfflineAd).GetRuntimeMethods ().First (m => m.Name == name).Invoke (ad, []);

namespace UnityEngine {
public class Sprite { }

public static class Time {

	public static float deltaTime, timeScale;
}

public class MonoBehaviour {

	public GameObject gameObject;
	public GameObject transform => gameObject;
}

public class GameObject {

	static Dictionary<string, GameObject> named = new ();
	List<MonoBehaviour> components = new ();
	public GameObject parent;
	public bool activeSelf = true;
	public GameObject gameObject => this;

	public GameObject (string name) => named[name] = this;

	public static GameObject Find (string name) => named[name];

	public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();

	public T AddComponent<T> () where T : MonoBehaviour, new () {
		components.Add (new T { gameObject = this });
		return (T) components[^1];
	}

	public void SetActive (bool active) => activeSelf = active;
}
}

namespace UnityEngine.UI {
public class Image : MonoBehaviour {

	public Sprite sprite;
	public float fillAmount;
}

public class Text : MonoBehaviour {

	public string text { set { Console.WriteLine (value); } }
}
}

namespace UnityEngine.SceneManagement {
public static class SceneManager {

	public static void UnloadScene (string name) => Console.WriteLine ("Unloaded " + name);
}
}
