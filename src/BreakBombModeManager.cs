/// <summary>
/// Spawns bomb mode's gangsters.
/// </summary>
public class BreakBombModeManager : GangsterQModeManager {

	public static BreakBombModeManager breakBombModeManager;
	
	void Awake () {
		breakBombModeManager = this;
	}
}
