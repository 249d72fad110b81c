/*
 * xUnit facts run the scripts on the stub engine: the title's scale and alpha go from 0 to 1, a
 * clicked screen swaps its texture, loads its scene and holds 1 under Show Again after a second
 * click, and the button loads Game directly or after Loader. All facts share the stub's static
 * script list, time and PlayerPrefs.
 */
using UnityEngine;
using Xunit;
using static UnityEngine.Application;

public class Tests
{
	[Fact]
	public void TitleGrowsAndFadesIn()
	{
		GameObject title = new("Title");
		animateTitleIN script = title.AddComponent<animateTitleIN>();
		script.scaleTime = script.fadeTime = 1;
		// Frame(0) runs the new script's Awake, Start and first Update without advancing time.
		Frame(0);
		Assert.Equal((0f, 0f), (title.transform.localScale.x, title.renderer.material.color.a));
		Frame(3);
		Assert.Equal((1f, 1f), (title.transform.localScale.x, title.renderer.material.color.a));
	}

	[Fact]
	public void ScreenClickedOffIsSkipped()
	{
		DontShowAgain screen = new GameObject("Screen").AddComponent<DontShowAgain>();
		screen.dontShowAgainTexture = new();
		screen.sceneName = "Menu";
		screen.OnClick();
		Assert.Same(screen.dontShowAgainTexture, screen.renderer.material.mainTexture);
		Frame(0);
		Assert.Equal("Menu", loadedLevelName);
		screen.OnClick();
		Assert.Same(screen.showAgainTexture, screen.renderer.material.mainTexture);
		Assert.Equal(1, PlayerPrefs.GetInt("Show Again"));
	}

	[Fact]
	public void ButtonLoadsSceneThroughLoaderOrAtOnce()
	{
		SceneOption button = new GameObject("Button").AddComponent<SceneOption>();
		button.sceneName = "Game";
		button.useLoader = false;
		button.OnClick();
		Assert.Equal("Game", loadedLevelName);
		button.useLoader = true;
		button.OnClick();
		Frame(1.5f);
		Assert.Equal("Loader", loadedLevelName);
		Frame(0.5f);
		Assert.Equal("Game", loadedLevelName);
	}
}
