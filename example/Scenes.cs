using UnityEngine;
using UnityEngine.UI;
using static Host.Build;

namespace Host
{
	// The scenes the game loads, built as their scene files would be: names, serialized fields and
	// arrays as the scripts use them. No game logic lives here.
	public static class Scenes
	{
		public static void Register ()
		{
			Engine.Scenes ["Title"] = Title;
			Engine.Scenes ["Story"] = Story;
			Engine.Scenes ["Loding2"] = Loding2;
			GameScene.Register ();
		}

		// The first scene: RootManager (kept across scenes) and the title screen.
		static void Title ()
		{
			GameObject root = Obj ("RootManager");
			Add<DateManager> (root);
			Add<AudioSource> (root);
			Add<AudioSource> (root);
			Add<AudioManager> (root);
			Add<FadeManager> (root);

			GameObject canvas = Obj ("Canvas");
			Image logo = Image ("Logo", canvas, null, 0f, 120f);
			Add<LanguageInspectorImage> (logo.gameObject, "_sprite", new [] { Sprite ("title_logo_ja"), Sprite ("title_logo_en") });
			Add<LanguageSprite> (logo.gameObject);
			GameObject start = Image ("BtnStart", canvas, "btn_start", 0f, -150f).gameObject;
			Add<Word1> (Text ("Word_1", start).gameObject);
			Add<Word2> (Text ("Word_4", canvas, "", 0f, -280f).gameObject);

			// START fades to black through FadeIN, which then hands over to the game.
			GameObject loading = Text ("Loading", canvas, "読み込み中…", 400f, -280f).gameObject;
			Add<TextLocalizer> (loading, "englishText", "Loading…");
			// Sparkles circle the logo; a dish icon and an invisible tap area over the screen.
			Add<Circle_motion> (Image ("Kira0", canvas, "kira").gameObject, "px", 0f, "py", 2f, "radius", 3f);
			Add<Circle_Swirl> (Image ("Kira1", canvas, "kira").gameObject, "px", 0f, "py", 2f);
			Engine.SpriteSheets ["Ryouri1"] = 4;
			Add<SpriteChange> (Obj ("RyouriIcon", canvas, 4f, 2f), "iconImage", Image ("Icon", canvas, null, 4f, 2f));
			Add<ImageVisible> (Image ("TapArea", canvas, "tap_area").gameObject);
			Fade ("FadeIn", canvas, 1, loading);
			Extras.TitleReview (canvas);
			FadeOut (canvas);
		}

		// The opening and ending story: backgrounds, the dialogue window and the fade to the game.
		static void Story ()
		{
			GameObject canvas = Obj ("Canvas");
			GameObject[] haikei = {
				Image ("Haikei0", canvas, "story_bg_0").gameObject,
				Image ("Haikei1", canvas, "story_bg_1").gameObject
			};
			CharManager charManager = Dialogue (canvas);
			GameObject loading = Text ("Loading", canvas, "読み込み中…", 400f, -280f).gameObject;
			FadeIN fade = Fade ("FadeIn", canvas, 3, loading);
			Add<GameMangaer> (Obj ("GameMangaer"), "_haikei", haikei, "_charManager", charManager, "_fadeIN_Obj", fade.gameObject, "_fadeIN", fade);
			FadeOut (canvas);
		}

		static void Loding2 ()
		{
			Add<Loding2Manger> (Obj ("Loding2Manger"));
		}

		// The dialogue canvas CharManager drives: the characters slide in from path0 to path1, the
		// text window (_bood) from path2 to path3; a tap on the window is TextController.Btn_Put.
		public static CharManager Dialogue (GameObject parent)
		{
			GameObject charObj = Obj ("CharManager", parent);
			GameObject charCanvas = Obj ("CharCanvas", charObj);
			GameObject[] chars = new GameObject[15];
			for (int i = 0; i < chars.Length; i++) {
				chars [i] = Image (i == 0 ? "Suzune" : "Char" + i, charCanvas, "char_" + i, -800f, 0f).gameObject;
				Add<Animator> (Obj ("Kuti", Obj ("Kao", chars [i])));
			}
			GameObject window = Image ("Window", charObj, "serifu_window", 0f, -600f).gameObject;
			Text serifu = Text ("Serifu", window);
			Text nameText = Text ("Name", window, "", -300f, 100f);
			GameObject next = Image ("Next", window, "serifu_next", 400f, -80f).gameObject;
			GameObject ok = Image ("BtnOk", window, "serifu_ok", 400f, -80f).gameObject;
			Add<TextController> (charObj, "uiText", serifu, "_nextImage", next, "_btnExit", ok);
			return Add<CharManager> (charObj, "_charCanvas", charCanvas, "_char", chars, "_bood", window, "_nameText", nameText,
				"path0", Obj ("Path0", charObj, -800f, 0f), "path1", Obj ("Path1", charObj, -300f, 0f),
				"path2", Obj ("Path2", charObj, 0f, -600f), "path3", Obj ("Path3", charObj, 0f, -200f));
		}

		// A black overlay that fades in over the screen; _nam picks where it goes next.
		internal static FadeIN Fade (string name, GameObject parent, int nam, GameObject loading)
		{
			Image image = Image (name, parent);
			image.color = new Color (0f, 0f, 0f, 0f);
			return Add<FadeIN> (image.gameObject, "_nam", nam, "_load", loading, "_color", new [] { 0f, 0f, 0f });
		}

		// The black overlay that fades out as a scene opens.
		internal static void FadeOut (GameObject parent)
		{
			Image image = Image ("FadeOut", parent);
			image.color = Color.black;
			Add<FadeOUT> (image.gameObject, "_color", new [] { 0f, 0f, 0f });
		}
	}
}
