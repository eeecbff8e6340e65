using UnityEngine;

/// <summary>
/// The engine's part: the scene object that the scripts expect, inactive while its fields are set,
/// with GameR holding one prefab tagged "MAP" for each map, PlayerRManager, and the six spawners
/// with their role prefabs. Activating it wakes them all.
/// </summary>
public static class Scene {

	public static void Build () {
		GameObject game = new GameObject ("Game");
		game.SetActive (false);
		game.AddComponent<GameR> ().maps = new GameObject[] { Map (1), Map (2), Map (3), Map (4), Map (5) };
		game.AddComponent<PlayerRManager> ();
		game.AddComponent<ZombieQModeManager> ().zombies = Roles ("Zombie");
		game.AddComponent<GangsterQModeManager> ().gangsters = Roles ("Gangster");
		EliteQModeManager elite = game.AddComponent<EliteQModeManager> ();
		elite.gangsters = Roles ("Elite gangster");
		elite.zombies = Roles ("Elite zombie");
		game.AddComponent<HostageRescueModeManager> ().gangsters = Roles ("Kidnapper");
		game.AddComponent<BreakBombModeManager> ().gangsters = Roles ("Bomber");
		game.AddComponent<GangsterManagerS> ().gangsters = Roles ("Sniper target");
		game.SetActive (true);
	}

	static GameObject Map (int number) {
		return new GameObject ("Map " + number) { tag = "MAP" };
	}

	static GameObject[] Roles (string name) {
		return new GameObject[] { new GameObject (name) { tag = "Enemy" } };
	}
}
