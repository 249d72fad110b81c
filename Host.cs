/*
 * Drives animateTitleIN, DontShowAgain and SceneOption through the stub engine, stepping simulated
 * time with Frame and printing the title's scale and colour, then the loaded scene name, after
 * each step.
 */
using System;
using UnityEngine;
using static UnityEngine.Application;

public static class Host
{
	public static void Main()
	{
		GameObject title = new("Title");
		animateTitleIN script = title.AddComponent<animateTitleIN>();
		script.scaleTime = script.fadeTime = 1;
		for (int i = 0; i < 5; i++)
		{
			Frame(0.25f);
			Console.WriteLine($"{title.transform.localScale} {title.renderer.material.color}");
		}
		new GameObject("Screen").AddComponent<DontShowAgain>().OnClick();
		// LoadLevel resets timeSinceLevelLoad and drops every script whose object was not marked
		// by DontDestroyOnLoad.
		LoadLevel("Screen");
		new GameObject("Screen").AddComponent<DontShowAgain>().sceneName = "Menu";
		Frame(0);
		Console.WriteLine("screen: " + loadedLevelName);
		SceneOption button = new GameObject("Button").AddComponent<SceneOption>();
		button.sceneName = "Game";
		button.OnClick();
		for (int i = 0; i < 5; i++)
		{
			Frame(0.5f);
			Console.WriteLine("button: " + loadedLevelName);
		}
	}
}
