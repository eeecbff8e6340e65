using UnityEngine;

/// <summary>
/// Sits on the player.
/// </summary>
public class PlayerRManager : MonoBehaviour {

	public static PlayerRManager player;
	
	public GameObject curGun;
	
	void Awake () {
		player = this;
	}
	
	public void setCurSelectedGun (GameObject gun) {
		curGun = gun;
	}
}
