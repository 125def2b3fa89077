// Stand-in for the Unity engine: Time, Screen, Application, Debug, PlayerPrefs (kept in a file),
// Resources (assets the host registers), Input (the host's pointer and keys) and GUI (what
// OnGUI draws this frame, for the host to print).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; private set; }
		public static float deltaTime { get; private set; }
		public static int frameCount { get; private set; }
		public static float timeScale = 1f;

		internal static void Advance (float dt)
		{
			deltaTime = dt * timeScale;
			time += deltaTime;
			frameCount++;
		}

		internal static void Reset ()
		{
			time = deltaTime = 0f;
			frameCount = 0;
			timeScale = 1f;
		}
	}

	public static class Screen
	{
		public static int width = 1136;
		public static int height = 640;
		public static int sleepTimeout;
	}

	public enum SystemLanguage
	{
		English,
		Japanese
	}

	public enum RuntimePlatform
	{
		LinuxPlayer,
		Android,
		IPhonePlayer
	}

	public static class Application
	{
		// The device's language; the host sets it (Japanese unless told otherwise).
		public static SystemLanguage systemLanguage = SystemLanguage.Japanese;
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
		public static string loadedLevelName = string.Empty;
		public static string persistentDataPath = System.IO.Path.Combine (System.IO.Path.GetTempPath (), "cafe-game");

		// The scene is swapped at the end of the frame; objects kept by DontDestroyOnLoad stay.
		public static void LoadLevel (string name)
		{
			Engine.RequestLoad (name);
		}

		// Nothing is drawn, so the screenshot is a blank 1x1 PNG under persistentDataPath.
		public static void CaptureScreenshot (string filename)
		{
			Directory.CreateDirectory (persistentDataPath);
			File.WriteAllBytes (System.IO.Path.Combine (persistentDataPath, filename), Convert.FromBase64String (
				"iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8/5+hHgAHggJ/PchI7wAAAABJRU5ErkJggg=="));
		}

		public static void OpenURL (string url)
		{
			Debug.Log ("[open url] " + url);
		}

		public static void Quit ()
		{
			Debug.Log ("[quit]");
			Engine.Quit ();
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}

		public static void LogError (object message)
		{
			Console.WriteLine ("[error] " + message);
		}

		public static void LogException (Exception e)
		{
			Console.WriteLine ("[exception] " + e);
		}
	}

	// Values stay in memory until Save (or quitting) writes them to FilePath; a new start reads it.
	public static class PlayerPrefs
	{
		public static string FilePath = System.IO.Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.LocalApplicationData), "cafe-game", "PlayerPrefs.txt");
		static Dictionary<string, object> _values;

		static Dictionary<string, object> Values {
			get {
				if (_values == null) Load ();
				return _values;
			}
		}

		// Forgets what is in memory, so the next read comes from the file.
		public static void Reload ()
		{
			_values = null;
		}

		static void Load ()
		{
			_values = new Dictionary<string, object> ();
			if (!File.Exists (FilePath)) return;
			foreach (string line in File.ReadAllLines (FilePath)) {
				string[] part = line.Split ('\t');
				if (part.Length != 3) continue;
				string key = Unescape (part [1]), text = Unescape (part [2]);
				switch (part [0]) {
				case "i":
					_values [key] = int.Parse (text, CultureInfo.InvariantCulture);
					break;
				case "f":
					_values [key] = float.Parse (text, CultureInfo.InvariantCulture);
					break;
				default:
					_values [key] = text;
					break;
				}
			}
		}

		public static void Save ()
		{
			StringBuilder sb = new StringBuilder ();
			foreach (KeyValuePair<string, object> pair in Values) {
				string type = pair.Value is int ? "i" : pair.Value is float ? "f" : "s";
				string text = pair.Value is float f ? f.ToString ("R", CultureInfo.InvariantCulture) : Convert.ToString (pair.Value, CultureInfo.InvariantCulture);
				sb.Append (type).Append ('\t').Append (Escape (pair.Key)).Append ('\t').Append (Escape (text)).Append ('\n');
			}
			Directory.CreateDirectory (System.IO.Path.GetDirectoryName (System.IO.Path.GetFullPath (FilePath)));
			File.WriteAllText (FilePath, sb.ToString ());
		}

		static string Escape (string s)
		{
			return s.Replace ("\\", "\\\\").Replace ("\t", "\\t").Replace ("\n", "\\n").Replace ("\r", "\\r");
		}

		static string Unescape (string s)
		{
			StringBuilder sb = new StringBuilder ();
			for (int i = 0; i < s.Length; i++) {
				if (s [i] == '\\' && i + 1 < s.Length) {
					char c = s [++i];
					sb.Append (c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
				} else {
					sb.Append (s [i]);
				}
			}
			return sb.ToString ();
		}

		public static int GetInt (string key, int defaultValue = 0)
		{
			object v;
			return Values.TryGetValue (key, out v) && v is int i ? i : defaultValue;
		}

		public static float GetFloat (string key, float defaultValue = 0f)
		{
			object v;
			return Values.TryGetValue (key, out v) && v is float f ? f : defaultValue;
		}

		public static string GetString (string key, string defaultValue = "")
		{
			object v;
			return Values.TryGetValue (key, out v) && v is string s ? s : defaultValue;
		}

		public static void SetInt (string key, int value)
		{
			Values [key] = value;
		}

		public static void SetFloat (string key, float value)
		{
			Values [key] = value;
		}

		public static void SetString (string key, string value)
		{
			Values [key] = value ?? string.Empty;
		}

		public static void DeleteAll ()
		{
			Values.Clear ();
		}
	}

	public static class Resources
	{
		public static Object Load (string path)
		{
			Object asset;
			return Engine.Assets.TryGetValue (path, out asset) ? asset : null;
		}

		public static Object Load (string path, Type type)
		{
			Object asset = Load (path);
			return type.IsInstanceOfType (asset) ? asset : null;
		}

		// Sound is not in the repository: a clip is blank, with the name the game asks for.
		public static T Load<T> (string path) where T : Object
		{
			if (typeof(T) == typeof(AudioClip) && !Engine.Assets.ContainsKey (path)) return new AudioClip { name = System.IO.Path.GetFileName (path) } as T;
			return Load (path) as T;
		}

		// Art is not in the repository: a sheet gives blank sprites named <sheet>_<n>.
		public static T[] LoadAll<T> (string path) where T : Object
		{
			int count;
			Engine.SpriteSheets.TryGetValue (path, out count);
			List<T> found = new List<T> ();
			string sheet = System.IO.Path.GetFileName (path);
			for (int i = 0; i < count; i++) {
				Sprite s = new Sprite ();
				s.name = sheet + "_" + i;
				if (s is T t) found.Add (t);
			}
			return found.ToArray ();
		}
	}

	public class Texture : Object
	{
		public int width, height;
	}

	public enum TextureFormat
	{
		RGB24,
		RGBA32,
		ARGB32
	}

	public class Texture2D : Texture
	{
		readonly Color[] _pixels;

		public Texture2D (int width, int height, TextureFormat format = TextureFormat.RGBA32, bool mipmap = false)
		{
			this.width = width;
			this.height = height;
			_pixels = new Color[width * height];
		}

		public void SetPixel (int x, int y, Color color)
		{
			_pixels [y * width + x] = color;
		}

		public void Apply ()
		{
		}
	}

	// A blank placeholder: the art is not in the repository.
	public class Sprite : Object
	{
	}

	public static class GUI
	{
		public static Color color = Color.white;
		// What OnGUI drew this frame: the screen rectangle and the tint it was drawn with.
		public static readonly List<KeyValuePair<Rect, Color>> Drawn = new List<KeyValuePair<Rect, Color>> ();

		internal static void BeginFrame ()
		{
			Drawn.Clear ();
			color = Color.white;
		}

		public static void DrawTexture (Rect position, Texture image)
		{
			Drawn.Add (new KeyValuePair<Rect, Color> (position, color));
		}
	}

	public enum KeyCode
	{
		None,
		Escape,
		Space,
		Return
	}

	// The pointer and keys the host sets: a button press lasts from the frame it is set until released.
	public static class Input
	{
		public static Vector3 mousePosition;
		static bool _held, _up;
		static readonly HashSet<KeyCode> _keys = new HashSet<KeyCode> ();

		public static void Press (Vector3 position)
		{
			mousePosition = position;
			_held = true;
		}

		public static void Release ()
		{
			_held = false;
			_up = true;
		}

		public static void SetKey (KeyCode key, bool held)
		{
			if (held) _keys.Add (key);
			else _keys.Remove (key);
		}

		internal static void EndFrame ()
		{
			_up = false;
		}

		internal static void Reset ()
		{
			_held = _up = false;
			_keys.Clear ();
		}

		public static bool GetMouseButton (int button) { return button == 0 && _held; }

		public static bool GetMouseButtonUp (int button) { return button == 0 && _up; }

		public static bool GetKey (KeyCode key) { return _keys.Contains (key); }
	}
}

// The scripts name the namespace; scene loading goes through Application.LoadLevel.
namespace UnityEngine.SceneManagement
{
}
