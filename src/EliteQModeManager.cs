using UnityEngine;

/// <summary>
/// Spawns elite mode's gangsters and zombies.
/// </summary>
public class EliteQModeManager : MonoBehaviour {

	public static EliteQModeManager eliteQModeManager;
	
	// Role prefabs, set in the scene.
	public GameObject[] gangsters;
	public GameObject[] zombies;
	
	void Awake () {
		eliteQModeManager = this;
	}
	
	public void CreateQGAndZ () {
		foreach (GameObject gangster in gangsters) {
			Instantiate (gangster);
		}
		foreach (GameObject zombie in zombies) {
			Instantiate (zombie);
		}
	}
}
