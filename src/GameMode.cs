/// <summary>
/// The game modes that ModeManagerR names.
/// </summary>
public enum GameMode {
	ZombieMode,
	CompetitiveMode,
	KnifeMode,
	EliteMode,
	HostageRescue,
	BreakBomb,
	SniperMode
}
