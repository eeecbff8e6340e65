/// <summary>
/// Spawns hostage rescue mode's gangsters.
/// </summary>
public class HostageRescueModeManager : GangsterQModeManager {

	public static HostageRescueModeManager hostageRescueModeManager;
	
	void Awake () {
		hostageRescueModeManager = this;
	}
}
