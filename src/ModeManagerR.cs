/*
 * Tracks the selected game mode, which modes are unlocked, and per-mode progress, persisting it in
 * PreviewLabs PlayerPrefs. Knife and sniper unlock flags are cached in fields loaded by initMode.
 * Zombie progress is cached and saved, and as it rises it unlocks maps through the shared
 * GameR.mapManager. Levels and stars for the other modes go straight to PlayerPrefs, under keys
 * that join a prefix with the map's name. CreateModeRoles hands spawning to the manager that
 * matches curMode.
 */
using UnityEngine;
using PreviewLabs;
using PlayerPrefs = PreviewLabs.PlayerPrefs;

public class ModeManagerR{

	bool sniperModeActive = false;
	
	bool knifeModeActive = false;
  
    public const string ModeActive = "mode.active";
	
	public const string ZombieModeLevel = "ZombieModeLevel";
	public const string ZombieModeStars = "ZombieModeStars";
	
	public const string BombBreakModeLevel = "BombBreakModeLevel";
	
	public const string HostageRescueModeLevel = "HostageRescueModeLevel";
	
	public const string SniperModeLevel = "SniperModeLevel";
	
	public const string BombBreakModeStars = "BombBreakModeStars";
	
	public const string HostageRescueModeStars = "HostageRescueModeStars";
	
	public const string SniperModeStars = "SniperModeLevelStars";
	
	public GameMode curMode = GameMode.SniperMode;
	
	
	int zombieModeLeveltmp = 1;
	
	/// <summary>
	/// The backing field stores the value minus 8943 and the getter adds it back, so reads return
	/// exactly what was set.
	/// </summary>
	public int zombieModeLevel{
	
		get{
		
			return zombieModeLeveltmp + 8943;
		}
		
		set{
			zombieModeLeveltmp = value - 8943;
		}
	}
	
	public ModeManagerR(){
		initMode ();
	}
	
	public void setCurMode(GameMode gm){
		curMode = gm;
	}
	
	public GameMode getCurMode(){
		
		return curMode;
	}
	
	/// <summary>
	/// Only knife and sniper have a price; every other mode costs 0.
	/// </summary>
	public int getModePrice(GameMode gm){
		switch (gm)
		{
		    case GameMode.KnifeMode:
		         return 20000;
		    case GameMode.SniperMode:
		          return 18000;
	      default:
		            return 0;
        }
	}
	
	public bool getModeActive(GameMode gm){
		
		switch (gm)
		{
		    case GameMode.KnifeMode:
		         return knifeModeActive;
		    case GameMode.SniperMode:
		         return sniperModeActive;
	        default:
		        return false;
        }
		
	}
	
	public void setModeActive(GameMode gm){
		switch (gm)
		{
		    case GameMode.KnifeMode:
		        knifeModeActive = true;
		        break;
		    case GameMode.SniperMode:
		        sniperModeActive = true;
		        break;
        }
		
		// The enum concatenates as its name, e.g. "mode.activeKnifeMode", which initMode reads
		// back. Other modes are saved here too but have no cached field, so getModeActive stays
		// false for them.
		PlayerPrefs.SetBool(ModeActive+gm, true);
		PlayerPrefs.Flush();
	}
	
	public void SetZombieModeLevel (int zml) {
		zombieModeLevel = zml;
		
		// Saves the raw level, not the offset backing field.
		PlayerPrefs.SetInt(ZombieModeLevel, zml);
		
		PlayerPrefs.Flush();
	
		MapR map;
		
		// Thresholds are cumulative: level 25 unlocks the maps at list positions 1 and 2. Position
		// 0 is never touched here.
		if (zombieModeLevel >= 10) {
			map = GameR.mapManager.GetMapByIndex(1);
			if (!map.active) {
				map.setActive(true);
			}
		}
		if (zombieModeLevel >= 20) {
			map = GameR.mapManager.GetMapByIndex(2);
			if (!map.active) {
				map.setActive(true);
			}
		}
		if (zombieModeLevel >= 30) {
			map = GameR.mapManager.GetMapByIndex(3);
			if (!map.active) {
				map.setActive(true);
			}
		}
		if (zombieModeLevel >= 40) {
			map = GameR.mapManager.GetMapByIndex(4);
			if (!map.active) {
				map.setActive(true);
			}
		}
		
	}
	
		public void setStars (GameMode gameMode, int mapIndex,int level,int stars) {
			switch (gameMode)
			{
			    case GameMode.BreakBomb:
					// The key joins prefix, map name and level, e.g. "BombBreakModeStarsSnow3" for
					// map 0, level 3. Other modes are ignored.
					PlayerPrefs.SetInt(BombBreakModeStars+GameR.mapManager.GetMapByIndex(mapIndex).name+level,stars);
					PlayerPrefs.Flush();
					break;
			    case GameMode.HostageRescue:
			        PlayerPrefs.SetInt(HostageRescueModeStars+GameR.mapManager.GetMapByIndex(mapIndex).name+level,stars);
			        PlayerPrefs.Flush();
			        break;
			}
		}
	
	
	public int getStars(GameMode gameMode,int mapIndex,int level){
	    switch (gameMode)
	    {
	        case GameMode.BreakBomb:
				return PlayerPrefs.GetInt(BombBreakModeStars+GameR.mapManager.GetMapByIndex(mapIndex).name+level,0);

	        case GameMode.HostageRescue:
	            return PlayerPrefs.GetInt(HostageRescueModeStars+GameR.mapManager.GetMapByIndex(mapIndex).name+level,0);
	          default:
               // Unsaved entries, and modes other than these two, read as 0.
               return 0;
        }
	}
	
	public void initMode () {
		knifeModeActive = PlayerPrefs.GetBool(ModeActive+GameMode.KnifeMode, false);
		sniperModeActive = PlayerPrefs.GetBool(ModeActive+GameMode.SniperMode, false);
		
		// Starts at zombie level 1 when nothing is saved.
		zombieModeLevel = PlayerPrefs.GetInt(ZombieModeLevel,1);
	}
	
	public int getBombBreakModeLevel(int mapindex){
		
		return PlayerPrefs.GetInt(BombBreakModeLevel+GameR.mapManager.GetMapByIndex(mapindex).name,1);
	}
	
	
	public int getSniperModeLevel(int mapindex){
		
		return PlayerPrefs.GetInt(SniperModeLevel+GameR.mapManager.GetMapByIndex(mapindex).name,1);
	}
	



	public void setBombBreakModeLevel(int mapindex,int level){
		// Unlike setStars, no Flush follows this write.
		PlayerPrefs.SetInt(BombBreakModeLevel+GameR.mapManager.GetMapByIndex(mapindex).name,level);

	}
	
	public int getHostageRescueModeLevel(int mapindex){
		return PlayerPrefs.GetInt(HostageRescueModeLevel+GameR.mapManager.GetMapByIndex(mapindex).name,1);
	}

	public void setHostageRescueModeLevel(int mapindex,int level){
		PlayerPrefs.SetInt(HostageRescueModeLevel+GameR.mapManager.GetMapByIndex(mapindex).name,level);
		
	}
	
	
	public void setSniperModeLevel(int mapindex,int level){
		PlayerPrefs.SetInt(SniperModeLevel+GameR.mapManager.GetMapByIndex(mapindex).name,level);
		
	}
	

	
	public void CreateModeRoles(){
	    // Each case calls the spawning method of that mode's static manager instance. Modes
	    // without a case spawn nothing.
	    switch (curMode)
	    {
	        case GameMode.ZombieMode:
             ZombieQModeManager.zombieQModeManager.CreateQZombies();
		         break;
	        case GameMode.CompetitiveMode:
             GangsterQModeManager.gangsterQModeManager.CreateQGangsters();
	             break;
	        case GameMode.KnifeMode:
		         // Knife mode equips the player's selected sub gun before the gangsters are
		         // created.
		         PlayerRManager.player.setCurSelectedGun(GameR.weaponManager.getCurSelectedSubGun());
                 GangsterQModeManager.gangsterQModeManager.CreateQGangsters();
	             break;
		    case GameMode.EliteMode:
		        EliteQModeManager.eliteQModeManager.CreateQGAndZ();
		        break;
			case GameMode.HostageRescue:
				HostageRescueModeManager.hostageRescueModeManager.CreateQGangsters();
				break;
			case GameMode.BreakBomb:
				BreakBombModeManager.breakBombModeManager.CreateQGangsters();
				break;
			case GameMode.SniperMode:
				GangsterManagerS.gangsterManagerScript.makeGangsters();
				break;
	}
	}
}
