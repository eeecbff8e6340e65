using UnityEngine;

/// <summary>
/// Spawns sniper mode's gangsters.
/// </summary>
public class GangsterManagerS : MonoBehaviour {

	public static GangsterManagerS gangsterManagerScript;
	
	// Role prefabs, set in the scene.
	public GameObject[] gangsters;
	
	void Awake () {
		gangsterManagerScript = this;
	}
	
	public void makeGangsters () {
		foreach (GameObject gangster in gangsters) {
			Instantiate (gangster);
		}
	}
}
