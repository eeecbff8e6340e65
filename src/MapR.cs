/*
 * Holds one map's settings and persists its unlock flag and per-level ranks through PreviewLabs
 * PlayerPrefs, keyed by the sprite name.
 */
using UnityEngine;
using PreviewLabs;
using PlayerPrefs = PreviewLabs.PlayerPrefs;

public class MapR : Object {

	public string name;
	public string spriteName;
	public int index;
	public int price;
	public bool active;
	public GameObject pref;
	
	public const string MapLv = "M.lv";
	public const string MapActive = "M.active";
	public const string MapRank = "M.rank";
	
	public int playerPosCount = 1;
	
	//控制玩家和机器人是否可以站在上边
	public bool[] posPlayerAtUp = new bool[] {true,false,false,false,false,
		false,false,false,false,false,
		false,false,false,false,false,
		false,false,false,false,false};
	
	
	
	public string getName () {
		return name;
	}
	
	public void setName (string name) {
		this.name = name;
	}
	
	public string getSpriteName () {
		return spriteName;
	}
	
	public void setSpriteName (string spriteName) {
		this.spriteName = spriteName;
	}
	
	public int getIndex () {
		return index;
	}
	
	public void setIndex (int index){
		this.index = index;
	}
	
	
	public int getPrice () {
		return price;
	}
	
	public void setPrice (int price) {
		this.price = price;
	}
	
	public bool isActive () {
		return active;
	}
	
	public void setActive (bool active) {
		this.active = active;
		
		// Every call writes and flushes. The key is "M.active" plus the sprite name, e.g.
		// "M.activemap1t".
		PlayerPrefs.SetBool(MapActive+spriteName,active);
		PlayerPrefs.Flush();
	}
	
	public GameObject getPref () {
		return pref;
	}
	
	public void setPref (GameObject go) {
		pref = go;
	}
	
	public void  setMapRank(int level,int stars){
		// The key appends the level to the sprite name, e.g. level 3 of map1t is "M.rankmap1t3".
		PlayerPrefs.SetInt(MapRank+spriteName+level,stars);
		PlayerPrefs.Flush();
	
	}

	public int getMapRank(int level){
       // Returns 0 when no rank was saved.
       return PlayerPrefs.GetInt(MapRank+spriteName+level,0);
		
	}
	
	
	public void initMap(){
		
		// Reads back the saved flag, or false if none, so spriteName must already be set.
		active = PlayerPrefs.GetBool(MapActive+spriteName,false);
		
	}
}
