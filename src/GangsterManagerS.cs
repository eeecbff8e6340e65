/// <summary>
/// Spawns sniper mode's gangsters.
/// </summary>
public class GangsterManagerS : GangsterQModeManager {

	public static GangsterManagerS gangsterManagerScript;
	
	void Awake () {
		gangsterManagerScript = this;
	}
	
	public void makeGangsters () {
		CreateQGangsters ();
	}
}
