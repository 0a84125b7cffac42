// Unity の代わり（スタンドイン）: スクリプトが呼ぶ UnityEngine, UnityEngine.UI, UnityEngine.SceneManagement のメンバーだけ
// 本物のエンジンではありません。描画はなく、値を持つだけです
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// Holds the engine and UI types as plain data: each GameObject keeps a flat list of components
	/// that point back to it, Transform has no parent, Color carries only a name, and PlayerPrefs
	/// lives in a tab-separated file that is read once.
	/// </summary>
	public class Component
	{
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component
	{
	}

	public class GameObject
	{
		public string name;
		public bool activeSelf = true;
		public Transform transform = new Transform();
		public List<Component> components;

		public GameObject(string name, params Component[] components)
		{
			this.name = name;
			this.components = components.ToList();
			foreach (Component c in components)
			{
				c.gameObject = this;
			}
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T GetComponentInChildren<T>() where T : Component//子はないので、自分のもの
		{
			return GetComponent<T>();
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}
	}

	public class Transform
	{
		public Vector3 localPosition;
		public Vector3 eulerAngles;

		public Vector3 position//親はないので、localPosition と同じ
		{
			get { return localPosition; }
			set { localPosition = value; }
		}

		public void Rotate(Vector3 v)
		{
			// Angles wrap with %, so a negative turn gives a negative angle, unlike Unity, whose
			// eulerAngles reads back in the range 0 to 360.
			eulerAngles = new Vector3((eulerAngles.x + v.x) % 360, (eulerAngles.y + v.y) % 360, (eulerAngles.z + v.z) % 360);
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString()
		{
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	public struct Color//色の名前だけ持つ
	{
		public string name;

		public static Color red { get { return new Color { name = "red" }; } }
		public static Color blue { get { return new Color { name = "blue" }; } }
		public static Color yellow { get { return new Color { name = "yellow" }; } }
		public static Color green { get { return new Color { name = "green" }; } }
		public static Color white { get { return new Color { name = "white" }; } }
		public static Color cyan { get { return new Color { name = "cyan" }; } }

		public override string ToString()
		{
			return name;
		}
	}

	public class Sprite
	{
		public string name;
	}

	public static class PlayerPrefs//作業フォルダのファイルに保存して、再起動しても残す
	{
		const string FILE = "PlayerPrefs.txt";
		static Dictionary<string, string> prefs;

		static Dictionary<string, string> Prefs
		{
			get
			{
				if (prefs == null)
				{
					prefs = new Dictionary<string, string>();
					if (File.Exists(FILE))
					{
						foreach (string line in File.ReadAllLines(FILE))
						{
							string[] kv = line.Split('\t');
							prefs[kv[0]] = kv[1];
						}
					}
				}
				return prefs;
			}
		}

		public static int GetInt(string key, int defaultValue = 0)
		{
			string value;
			return Prefs.TryGetValue(key, out value) ? int.Parse(value) : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			SetString(key, value.ToString());
		}

		public static string GetString(string key)
		{
			string value;
			return Prefs.TryGetValue(key, out value) ? value : "";
		}

		public static void SetString(string key, string value)
		{
			Prefs[key] = value;
			// Every set rewrites the whole file at once, unlike Unity, which writes to disk on
			// Save or on quit.
			File.WriteAllLines(FILE, Prefs.Select(kv => kv.Key + "\t" + kv.Value));
		}

		public static void DeleteAll()
		{
			Prefs.Clear();
			File.WriteAllLines(FILE, new string[0]);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Screen
	{
		public static int width;
		public static int height;
		public static bool fullScreen;

		public static void SetResolution(int width, int height, bool fullscreen, int preferredRefreshRate)
		{
			Screen.width = width;
			Screen.height = height;
			Screen.fullScreen = fullscreen;
		}
	}

	[AttributeUsage(AttributeTargets.Method)]
	public class RuntimeInitializeOnLoadMethodAttribute : Attribute
	{
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}

	public class Image : Component
	{
		public Color color = Color.white;
		public Sprite sprite;
	}

	public class Button : Component
	{
		public bool interactable = true;
		public string handler;//つながっているメソッドの名前（引数があれば「名前 引数」）
		public Action onClick;

		public Button(Action onClick)
		{
			this.handler = onClick.Method.Name;
			this.onClick = onClick;
		}

		public Button(Action<int> onClick, int value)
		{
			this.handler = onClick.Method.Name + " " + value;
			this.onClick = () => onClick(value);
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static string sceneToLoad;//いまの処理が終わってから開く

		public static void LoadScene(string sceneName)
		{
			sceneToLoad = sceneName;
		}
	}
}
