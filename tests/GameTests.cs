/*
 * Runs the game as the example does and checks map and mode state through GameR's static managers.
 * Many tests write a value, then build a fresh MapManagerR or ModeManagerR over the same in-memory
 * PlayerPrefs to see that it carries over. The spawning test reads back what Instantiate placed,
 * found by tag.
 */
using System;
using System.Linq;
using PreviewLabs;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test starts the game as the example does, on clean prefs.
/// </summary>
public class GameTests {

	public GameTests () {
		// DeleteAll replaces the in-memory table, so a flushed playerprefs.txt is not read
		// afterwards. Build then wakes GameR, whose Awake creates the managers over these empty
		// prefs.
		PlayerPrefs.DeleteAll ();
		Scene.Build ();
	}

	[Fact]
	public void MapCatalogStartsOnTheFirstMapAndCountsFromOne () {
		MapManagerR maps = GameR.mapManager;
		Assert.Equal (5, maps.maps.Count);
		Assert.Equal ("Snow", maps.GetCurMap ().getName ());
		// The index counts from one: 5 picks the last of the five maps, and 0 picks none, so
		// GetCurMap throws.
		maps.SetCurMapIndex (5);
		Assert.Equal ("map5", maps.GetCurMap ().getName ());
		maps.SetCurMapIndex (0);
		Assert.Throws<ArgumentOutOfRangeException> (() => maps.GetCurMap ());
	}

	[Fact]
	public void MapUnlocksAreSaved () {
		// On clean prefs the first four maps start unlocked and the fifth starts locked.
		for (int i = 0; i < 4; i++) {
			Assert.True (GameR.mapManager.GetMapByIndex (i).isActive ());
		}
		Assert.False (GameR.mapManager.GetMapByIndex (4).isActive ());
		GameR.mapManager.UnlockAllMaps ();
		// A new manager sees the unlock, so UnlockAllMaps saved it to prefs.
		Assert.True (new MapManagerR ().GetMapByIndex (4).isActive ());
	}

	[Fact]
	public void MapRankIsSavedPerSpriteNameAndLevel () {
		GameR.mapManager.GetMapByIndex (0).setMapRank (3, 2);
		MapManagerR restarted = new MapManagerR ();
		Assert.Equal (2, restarted.GetMapByIndex (0).getMapRank (3));
		// The rank is kept by map and level: another level or another map reads 0.
		Assert.Equal (0, restarted.GetMapByIndex (0).getMapRank (4));
		Assert.Equal (0, restarted.GetMapByIndex (1).getMapRank (3));
	}

	[Fact]
	public void CreateMapPlacesTheCurrentMapAndClearAllMapsTakesItAway () {
		GameR.mapManager.SetCurMapIndex (2);
		GameR.mapManager.CreateMap ();
		GameObject placed = Assert.Single (GameObject.FindGameObjectsWithTag ("MAP"));
		// SetCurMapIndex(2) places the second prefab, "Map 2", which gets Instantiate's "(Clone)"
		// suffix.
		Assert.Equal ("Map 2(Clone)", placed.name);
		GameR.mapManager.ClearAllMaps ();
		Assert.Empty (GameObject.FindGameObjectsWithTag ("MAP"));
	}

	[Fact]
	public void ZombieModeMapWrapsEveryTenLevels () {
		Assert.Equal (10, GameR.mapManager.getZombieModeMap (1));
		// Levels 1 and 11 give the same map, ten levels apart. Level 0 throws, so levels start at
		// 1.
		Assert.Equal (10, GameR.mapManager.getZombieModeMap (11));
		Assert.Throws<IndexOutOfRangeException> (() => GameR.mapManager.getZombieModeMap (0));
	}

	[Fact]
	public void ModePricesAndUnlocks () {
		ModeManagerR modes = GameR.modeManager;
		Assert.Equal (20000, modes.getModePrice (GameMode.KnifeMode));
		Assert.Equal (18000, modes.getModePrice (GameMode.SniperMode));
		Assert.Equal (0, modes.getModePrice (GameMode.ZombieMode));
		modes.setModeActive (GameMode.KnifeMode);
		modes.setModeActive (GameMode.ZombieMode);
		ModeManagerR restarted = new ModeManagerR ();
		Assert.True (restarted.getModeActive (GameMode.KnifeMode));
		Assert.False (restarted.getModeActive (GameMode.SniperMode));
		// Zombie mode is free, and setModeActive on it is not saved as an unlock.
		Assert.False (restarted.getModeActive (GameMode.ZombieMode));
	}

	[Fact]
	public void ZombieModeLevelIsSavedAndUnlocksTheFifthMapAtForty () {
		Assert.Equal (1, GameR.modeManager.zombieModeLevel);
		GameR.modeManager.SetZombieModeLevel (35);
		Assert.Equal (35, new ModeManagerR ().zombieModeLevel);
		Assert.False (GameR.mapManager.GetMapByIndex (4).isActive ());
		GameR.modeManager.SetZombieModeLevel (40);
		// Level 35 leaves the fifth map locked, and level 40 unlocks it.
		Assert.True (GameR.mapManager.GetMapByIndex (4).isActive ());
	}

	[Fact]
	public void StarsAreKeptPerMapAndLevelForBombAndHostageOnly () {
		ModeManagerR modes = GameR.modeManager;
		modes.setStars (GameMode.BreakBomb, 0, 2, 3);
		modes.setStars (GameMode.HostageRescue, 1, 2, 1);
		modes.setStars (GameMode.ZombieMode, 0, 2, 3);
		Assert.Equal (3, modes.getStars (GameMode.BreakBomb, 0, 2));
		Assert.Equal (0, modes.getStars (GameMode.BreakBomb, 1, 2));
		Assert.Equal (0, modes.getStars (GameMode.BreakBomb, 0, 3));
		Assert.Equal (1, modes.getStars (GameMode.HostageRescue, 1, 2));
		Assert.Equal (0, modes.getStars (GameMode.HostageRescue, 0, 2));
		// Stars set for zombie mode still read 0.
		Assert.Equal (0, modes.getStars (GameMode.ZombieMode, 0, 2));
	}

	[Fact]
	public void LevelProgressIsKeptPerMap () {
		ModeManagerR modes = GameR.modeManager;
		modes.setBombBreakModeLevel (0, 5);
		modes.setHostageRescueModeLevel (1, 6);
		modes.setSniperModeLevel (2, 7);
		Assert.Equal (5, modes.getBombBreakModeLevel (0));
		// A map with no saved level reads 1.
		Assert.Equal (1, modes.getBombBreakModeLevel (1));
		Assert.Equal (6, modes.getHostageRescueModeLevel (1));
		Assert.Equal (1, modes.getHostageRescueModeLevel (0));
		Assert.Equal (7, modes.getSniperModeLevel (2));
		Assert.Equal (1, modes.getSniperModeLevel (0));
	}

	[Theory]
	[InlineData (GameMode.ZombieMode, "Zombie")]
	[InlineData (GameMode.CompetitiveMode, "Gangster")]
	[InlineData (GameMode.KnifeMode, "Gangster")]
	[InlineData (GameMode.EliteMode, "Elite gangster", "Elite zombie")]
	[InlineData (GameMode.HostageRescue, "Kidnapper")]
	[InlineData (GameMode.BreakBomb, "Bomber")]
	[InlineData (GameMode.SniperMode, "Sniper target")]
	public void EachModeSpawnsThroughItsOwnSpawner (GameMode mode, params string[] roles) {
		GameObject knife = new GameObject ("Knife");
		// Only knife mode should hand this sub gun to the player, which the last assert checks.
		GameR.weaponManager.curSelectedSubGun = knife;
		GameR.modeManager.setCurMode (mode);
		GameR.modeManager.CreateModeRoles ();
		GameObject[] placed = GameObject.FindGameObjectsWithTag ("Enemy");
		// The stub's scene list is static and outlives each test, so placed roles are destroyed
		// here to keep them out of later tests.
		foreach (GameObject role in placed) {
			UnityEngine.Object.Destroy (role);
		}
		// Order matters: elite mode spawns its gangsters before its zombies.
		Assert.Equal (roles.Select (role => role + "(Clone)"), placed.Select (role => role.name));
		Assert.Equal (mode == GameMode.KnifeMode, PlayerRManager.player.curGun == knife);
	}
}
