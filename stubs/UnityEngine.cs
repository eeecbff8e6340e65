// A plain stand-in for the Unity engine, which is not rebuilt here: only what the scripts call.
// Its scene is the objects that Instantiate made; nothing is drawn.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object {

	protected static List<GameObject> scene = new List<GameObject> ();

	// A clone keeps its prefab's tag and, as in the engine, is named after it.
	public static GameObject Instantiate (GameObject original) {
		GameObject clone = new GameObject (original.name + "(Clone)");
		clone.tag = original.tag;
		scene.Add (clone);
		return clone;
	}

	public static void Destroy (GameObject obj) {
		scene.Remove (obj);
	}
}

public class GameObject : Object {

	public string name;
	public string tag = "Untagged";
	bool active = true;
	List<MonoBehaviour> asleep = new List<MonoBehaviour> ();

	public GameObject (string name = "New Game Object") {
		this.name = name;
	}

	public GameObject gameObject {
		get { return this; }
	}

	public static GameObject[] FindGameObjectsWithTag (string tag) {
		return scene.FindAll (obj => obj.tag == tag).ToArray ();
	}

	public T AddComponent<T> () where T : MonoBehaviour, new () {
		T component = new T ();
		asleep.Add (component);
		SetActive (active);
		return component;
	}

	// As in the engine, a component's Awake runs once its object is active.
	public void SetActive (bool value) {
		active = value;
		if (!active)
			return;
		foreach (MonoBehaviour component in asleep) {
			MethodInfo awake = component.GetType ().GetMethod ("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (awake != null)
				awake.Invoke (component, null);
		}
		asleep.Clear ();
	}
}

public class MonoBehaviour : Object {
}

public static class StaticBatchingUtility {

	// Nothing is drawn, so there is nothing to batch.
	public static void Combine (GameObject staticBatchRoot) {
	}
}
