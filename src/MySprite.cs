/*
 * Caches sprites loaded from Resources, with one static MySpriteSheetManager per asset group held
 * in MySpriteManager. Load fills a per-path dictionary keyed by sprite name. GetSpriteByName
 * returns only what Load has already stored, and null otherwise. SpriteVisible removes its own
 * SpriteRenderer when it wakes.
 */
using UnityEngine;
using System.Collections.Generic;

public class MySpriteManager
{
	public static MySpriteSheetManager Sprite_Ryouri = new MySpriteSheetManager();
	public static MySpriteSheetManager Sprite_Sara = new MySpriteSheetManager();
	public static MySpriteSheetManager Sprite_Zairyou = new MySpriteSheetManager();
	public static MySpriteSheetManager Sprite_CatTumetogi_01 = new MySpriteSheetManager();
	public static MySpriteSheetManager Sprite_Chair_01 = new MySpriteSheetManager();
	public static MySpriteSheetManager Sprite_Desk_01 = new MySpriteSheetManager();
	public static MySpriteSheetManager Sprite_Floor_01 = new MySpriteSheetManager();
	public static MySpriteSheetManager Sprite_Rug_01 = new MySpriteSheetManager();
	public static MySpriteSheetManager Sprite_Wall_01 = new MySpriteSheetManager();
	public static MySpriteSheetManager Sprite_Door_Open_01 = new MySpriteSheetManager();
	public static MySpriteSheetManager Sprite_Door_Close_01 = new MySpriteSheetManager();
	public static MySpriteSheetManager Sprite_NekoDoor_Open_01 = new MySpriteSheetManager();
	public static MySpriteSheetManager Sprite_NekoDoor_Cloce_01 = new MySpriteSheetManager();
	public static MySpriteSheetManager Sprite_Shop1 = new MySpriteSheetManager();
	public static MySpriteSheetManager Sprite_Shop2 = new MySpriteSheetManager();
	public static MySpriteSheetManager Sprite_Shop3 = new MySpriteSheetManager();
	public static MySpriteSheetManager Sprite_Kigu_all = new MySpriteSheetManager();
	public static MySpriteSheetManager Sprite_MapCat_all = new MySpriteSheetManager();
	public static MySpriteSheetManager Sprite_RecipeBook_all = new MySpriteSheetManager();
	public static MySpriteSheetManager Sprite_CatGohan_all = new MySpriteSheetManager();
}

public class MySpriteSheetManager
{
	
	/// <summary>
	/// Outer key is the Resources path passed to Load; inner key is the sprite name.
	/// </summary>
	Dictionary<string,Dictionary<string, Sprite>> spriteSheets = new Dictionary<string,Dictionary<string, Sprite>>();
	
	public void Load(string path)
	{
		// Calling Load again on the same path keeps existing entries and adds only names not yet
		// stored.
		if(!spriteSheets.ContainsKey (path))
		{
			spriteSheets.Add (path,new Dictionary<string, Sprite>());
		}
		
		Sprite[] sprites = Resources.LoadAll <Sprite>(path);
		foreach (Sprite t in sprites) 
		{
			// When two sprites at one path share a name, the first one kept wins and later ones
			// are skipped without error.
			if(!spriteSheets[path].ContainsKey (t.name))
			{
				spriteSheets[path].Add (t.name, t);
			}
		}
	}
	
	/// <summary>
	/// Both lookups must succeed: an unloaded path and an unknown name both give null, so callers
	/// need Load first and a null check.
	/// </summary>
	public Sprite GetSpriteByName(string path,string name)
	{
		if (spriteSheets.ContainsKey (path)) 
		{
			if(spriteSheets[path].ContainsKey (name))
			{
				return spriteSheets[path][name];
			}
		}
		return null;
	}
}

 
public class SpriteVisible : MonoBehaviour {

	void Awake () {
		SpriteRenderer _renderer = GetComponent<SpriteRenderer>();
		// Only the renderer component is removed; the game object and its other components stay.
		Destroy(_renderer);
	}
}
