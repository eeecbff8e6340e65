using UnityEngine;

/// <summary>
/// Holds the sub gun picked in the menu; knife mode hands it to the player.
/// </summary>
public class WeaponManagerR {

	public GameObject curSelectedSubGun;
	
	public GameObject getCurSelectedSubGun () {
		return curSelectedSubGun;
	}
}
