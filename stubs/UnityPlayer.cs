// Unity の代わり（スタンドイン）の起動: [RuntimeInitializeOnLoadMethod] を呼び、scTitle を開き、
// 標準入力の一行ごとにボタンを押して（「PushStartButton」「PushButton 2」）、見えるものを表示する
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Runs the game as a console loop: Launch calls each [RuntimeInitializeOnLoadMethod] method and
/// opens scTitle, then each input line names a button handler to click. A scene requested during a
/// click opens only after the handler returns.
/// </summary>
public static class UnityPlayer
{
	const BindingFlags ALL = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
	public static string sceneName;
	public static List<GameObject> objects = new List<GameObject>();

	static void Main()
	{
		Launch();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			if (line.Trim() != "")
			{
				Click(line);
			}
		}
	}

	public static void Launch()
	{
		foreach (MethodInfo method in typeof(UnityPlayer).Assembly.GetTypes().SelectMany(t => t.GetMethods(ALL)))
		{
			if (method.IsDefined(typeof(RuntimeInitializeOnLoadMethodAttribute)))
			{
				method.Invoke(null, null);
			}
		}
		Console.WriteLine("Screen " + Screen.width + "x" + Screen.height + (Screen.fullScreen ? " fullscreen" : " windowed"));
		Open("scTitle");
		Show();
	}

	public static void Open(string name)
	{
		List<GameObject> built = Scenes.Build(name);
		if (built == null)
		{
			Console.WriteLine("Scene '" + name + "' couldn't be loaded");
			return;
		}
		sceneName = name;
		objects = built;
		foreach (MonoBehaviour behaviour in built.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList())
		{
			// Only Start runs, and it runs right after the scene is built; Awake, OnEnable and
			// Update never run, unlike Unity.
			behaviour.GetType().GetMethod("Start", ALL)?.Invoke(behaviour, null);
		}
	}

	public static void Click(string line)
	{
		string handler = string.Join(" ", line.Split(' ', StringSplitOptions.RemoveEmptyEntries));
		Button button = objects.Select(o => o.GetComponent<Button>()).FirstOrDefault(b => b != null && b.handler == handler);
		if (button == null)
		{
			Console.WriteLine("No button for " + handler + " in " + sceneName);
		}
		else if (!button.gameObject.activeSelf)
		{
			Console.WriteLine(button.gameObject.name + " is hidden");
		}
		else if (!button.interactable)
		{
			Console.WriteLine(button.gameObject.name + " is locked");
		}
		else
		{
			button.onClick();
		}
		if (SceneManager.sceneToLoad != null)
		{
			string next = SceneManager.sceneToLoad;
			SceneManager.sceneToLoad = null;
			Open(next);
		}
		Show();
	}

	static void Show()
	{
		Console.WriteLine("[" + sceneName + "]");
		foreach (GameObject obj in objects.Where(o => o.GetComponent<MonoBehaviour>() == null))
		{
			string s = "  " + obj.name;
			Text text = obj.GetComponent<Text>();
			Image image = obj.GetComponent<Image>();
			Button button = obj.GetComponent<Button>();
			Transform t = obj.transform;
			if (!obj.activeSelf)
			{
				Console.WriteLine(s + " hidden");
				continue;
			}
			if (text != null)
			{
				s += " \"" + text.text + "\"";
			}
			if (image != null)
			{
				s += " " + (image.sprite != null ? image.sprite.name : image.color.ToString());
			}
			if (button != null && !button.interactable)
			{
				s += " locked";
			}
			if (!t.localPosition.Equals(new Vector3()))
			{
				s += " at " + t.localPosition;
			}
			if (t.eulerAngles.z != 0)
			{
				s += " turned " + t.eulerAngles.z;
			}
			Console.WriteLine(s);
		}
	}
}
