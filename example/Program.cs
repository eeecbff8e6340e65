// dotnet run --project example -- <GameMode> <map number>
// Builds the scene, then stands for the player's picks in the menu: the mode and the map
// (1-based, as curMapIndex is). Prints the current map's name and what the round placed.
using System;
using UnityEngine;

Scene.Build ();
GameR.modeManager.setCurMode (Enum.Parse<GameMode> (args[0]));
GameR.mapManager.SetCurMapIndex (int.Parse (args[1]));
GameR.mapManager.CreateMap ();
GameR.modeManager.CreateModeRoles ();
Console.WriteLine ("Map: " + GameR.mapManager.GetCurMap ().getName ());
foreach (string tag in new string[] { "MAP", "Enemy" }) {
	foreach (GameObject placed in GameObject.FindGameObjectsWithTag (tag)) {
		Console.WriteLine ("Placed: " + placed.name);
	}
}
