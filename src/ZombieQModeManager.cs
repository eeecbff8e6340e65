using UnityEngine;

/// <summary>
/// Spawns zombie mode's roles.
/// </summary>
public class ZombieQModeManager : MonoBehaviour {

	public static ZombieQModeManager zombieQModeManager;
	
	// Role prefabs, set in the scene.
	public GameObject[] zombies;
	
	void Awake () {
		zombieQModeManager = this;
	}
	
	public void CreateQZombies () {
		foreach (GameObject zombie in zombies) {
			Instantiate (zombie);
		}
	}
}
