/*
 * Lets the player skip a scene: each click swaps the button texture and saves 1 or 0 under the
 * "Show Again" key, and when a later Awake reads 0 it loads sceneName at once.
 */
using UnityEngine;

public class DontShowAgain : MonoBehaviour {

	public Texture2D showAgainTexture;
	public Texture2D dontShowAgainTexture;
	public string sceneName = string.Empty;
	private bool showAgain = true;

	void Awake()
	{
		if(PlayerPrefs.HasKey("Show Again"))
		{
			int savedShowAgain= PlayerPrefs.GetInt("Show Again");
			print(savedShowAgain);
			// A missing key or a saved 1 leaves this scene showing.
			if(savedShowAgain == 0)
			{
				Application.LoadLevel(sceneName);
			}
		}
	}

	public void OnClick()
	{
		if(showAgain)
		{
			renderer.material.mainTexture = dontShowAgainTexture;
			showAgain = false;
			PlayerPrefs.SetInt("Show Again", 0);
			PlayerPrefs.Save();
		}
		
		else
		{
			renderer.material.mainTexture = showAgainTexture;
			showAgain = true;
			PlayerPrefs.SetInt("Show Again", 1);
			PlayerPrefs.Save();
		}
	}

	#region Show Again Toggle

	private void checkShowAgainStatus()
	{
	}

	private void setShowAgainStatus()
	{
	}

	private void getShowAgainStatus()
	{
	}

	#endregion
}
