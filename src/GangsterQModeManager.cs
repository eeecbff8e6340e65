using UnityEngine;

/// <summary>
/// Spawns the gangsters of competitive and knife modes; the hostage, bomb and sniper spawners share its loop.
/// </summary>
public class GangsterQModeManager : MonoBehaviour {

	public static GangsterQModeManager gangsterQModeManager;
	
	// Role prefabs, set in the scene.
	public GameObject[] gangsters;
	
	void Awake () {
		gangsterQModeManager = this;
	}
	
	public void CreateQGangsters () {
		foreach (GameObject gangster in gangsters) {
			Instantiate (gangster);
		}
	}
}
