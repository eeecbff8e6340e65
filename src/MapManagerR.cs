/*
 * Builds and holds a fixed list of five maps, tracks which one is current, and turns the current
 * map's prefab into a scene object. The constructor fills the list through InitMaps. setMapsRref
 * must attach prefabs before CreateMap can instantiate anything. The current index is 1-based for
 * GetCurMap and CreateMap, while GetMapByIndex takes the 0-based list position.
 */
using UnityEngine;
using System.Collections;
using PreviewLabs;
using PlayerPrefs = PreviewLabs.PlayerPrefs;

public class MapManagerR{

	GameResR gameRes;
	public MapR curUnlockMap = null;
	
	public ArrayList maps = new ArrayList();
	
	/// <summary>
	/// Overwritten with 1 at the end of InitMaps, so after construction the current map is maps[0].
	/// </summary>
	int curMapIndex1 = 3;
	
	///控制玩家的站立位置
	//前两行 5 5
	//后两行 15 15
	//以上 总共20个位置
	public bool[] posPlayerAtUpMap1 = new bool[] {false,false,false,false,true,
		false,true,true,false,false,false,false,false,false,false,true,
		false,false,false,false};
	public bool[] posPlayerAtUpMap2 = new bool[] {false,false,false,true,true,
		false,false,false,false,false,false,false,false,false,false,true,
		false,false,false,false};
	public bool[] posPlayerAtUpMap3 = new bool[] {false,false,true,true,false,
		false,false,false,false,false,false,true,false,true,false,true,
		false,true,false,true};
	public bool[] posPlayerAtUpMap4 = new bool[] {true,true,false,false,false,
		false,false,true,false,false,false,false,false,false,false,false,
		false,false,false,false};
	
	
	
	public bool[] posPlayerMoveMap1 = new bool[] {true,true,true,true,true,
		true,true,true,true,true,true,true,true,true,true,true,
		true,true,true,true};		
	public bool[] posPlayerMoveMap2 = new bool[] {true,true,true,true,true,
		true,true,true,true,true,true,true,true,true,true,true,
		true,true,true,true};
	public bool[] posPlayerMoveMap3 = new bool[] {true,true,true,true,true,
		true,true,true,true,true,true,true,true,true,true,true,
		true,true,true,true};
	public bool[] posPlayerMoveMap4 = new bool[] {true,true,true,true,true,
		true,true,true,true,true,true,true,true,true,true,true,
		true,true,true,true};
	
		public int[] mapMaping = {9,10,7,8,5,6,11,12,13,14};
	
	public MapManagerR(){
		
		InitMaps ();
	}
	
	public int curMapIndex{
		get{
			return curMapIndex1;
		}
		set{
			curMapIndex1 = value;
		}
	}
	
	public void SetCurMapIndex(int cmi){
		
		curMapIndex = cmi;
	}
	
	public int GetCurMapIndex(){
		return curMapIndex;
	}
	
	public MapR GetCurMap(){
		// 1-based: a current index of 1 gives maps[0].
		return (MapR)maps[curMapIndex-1];
	}
	public MapR GetMapByIndex(int index){
		return (MapR)maps[index];
	}
	
	public void InitMaps(){

		// Each map's sprite name must be set before setActive and initMap, since both build their
		// saved key from it. Calling setActive(true) first saves the flag, so initMap then reads
		// back true.
		MapR map = new MapR ();
        map.setName ("Snow");
		map.setIndex (0);
		map.setPrice (20000);
		map.setSpriteName ("map1t");
		map.setActive (true);
      map.initMap ();
	  map.playerPosCount = 8;
	  map.posPlayerAtUp = posPlayerAtUpMap1;
      maps.Add (map);


    	map = new MapR ();
        map.setName ("Arabia");
		map.setIndex (1);
		map.setPrice (20000);
		map.setSpriteName ("map2t");
			map.setActive (true);
      map.initMap ();
	  map.playerPosCount = 8;
	  map.posPlayerAtUp = posPlayerAtUpMap2;
      maps.Add (map);
      
      	map = new MapR ();
        map.setName ("Desert");
		map.setIndex (2);
		map.setPrice (20000);
		map.setSpriteName ("map5t");
			map.setActive (true);
     	
      map.initMap ();
	  map.playerPosCount = 8;
	  map.posPlayerAtUp = posPlayerAtUpMap3;
      maps.Add (map);
    
	map = new MapR ();
	map.setName ("Hill Base");
	map.setIndex (3);
	map.setPrice (21000);
	map.setSpriteName ("map4t");
	
			map.setActive (true);
	   
	    map.initMap ();
		map.playerPosCount = 8;
		map.posPlayerAtUp = posPlayerAtUpMap4;
	    maps.Add (map);
	
	map = new MapR ();
	map.setName ("map5");
	map.setIndex (4);
	map.setPrice (22000);
	map.setSpriteName ("map3t");
		// No setActive call here, so this map starts locked unless a saved flag says otherwise,
		// and it keeps MapR's default posPlayerAtUp.
		map.initMap ();
		map.playerPosCount = 5;
	    maps.Add (map);


      curMapIndex = 1;
	}
	
	public void CreateMap(){
		// Throws if setMapsRref has not given this map a prefab.
		GameObject map = GameObject.Instantiate(((MapR)maps[curMapIndex-1]).getPref());
		
		// Merges the static meshes under the new root into batches for rendering.
		StaticBatchingUtility.Combine(map);
	}
	
	public void ClearAllMaps(){
		GameObject[] objs = GameObject.FindGameObjectsWithTag("MAP");
		
		foreach(GameObject obj in objs){
			Object.Destroy(obj.gameObject);
		}
		
	}
	
	

	public void SetCurUnlockMap(MapR map)
	{
		curUnlockMap = map;
	}


	public void UnlockAllMaps (){
	    for (int i = 0; i < maps.Count; i++) {
	        MapR map = (MapR)maps[i];
	        map.setActive (true);
	    }
	}

	public void setMapsRref (GameObject[] mapsO) {
		// Prefabs are paired with maps by position, so mapsO may not be longer than maps or the
		// index runs past the list.
		for (int i = 0; i < mapsO.Length; i++) {
			 MapR map = (MapR)maps[i];
			 map.setPref (mapsO[i]);
		}
	}
	
	public int getZombieModeMap(int level) {
		
		// Cycles every ten levels and adds one to the table entry: level 1 gives 9+1 = 10, and
		// level 12 gives mapMaping[1] = 10, plus 1 = 11. Level must be at least 1, since C# keeps
		// the sign of a negative remainder.
		return mapMaping[(level-1) % 10] + 1;
	}
	
}
