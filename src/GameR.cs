using UnityEngine;

/// <summary>
/// The start: sits on the game's scene object and, when it wakes, builds the managers that the
/// other scripts reach through its static fields.
/// </summary>
public class GameR : MonoBehaviour {

	public static MapManagerR mapManager;
	public static ModeManagerR modeManager;
	public static WeaponManagerR weaponManager;
	
	// One prefab for each map, in catalog order, set in the scene.
	public GameObject[] maps;
	
	void Awake () {
		mapManager = new MapManagerR ();
		modeManager = new ModeManagerR ();
		weaponManager = new WeaponManagerR ();
		mapManager.setMapsRref (maps);
	}
}
