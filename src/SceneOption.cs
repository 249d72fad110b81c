using UnityEngine;

/// <summary>
/// Scene option. This is the class attached to buttons to load different levels.
/// </summary>
public class SceneOption : MonoBehaviour
{
			/// <summary>
			/// A boolean value used to determine if the game should load the Loader scene first. Recommended to always be true.
			/// </summary>
			public bool useLoader = true;
			/// <summary>
			/// The name of the scene to be loaded.
			/// </summary>
			public string sceneName = string.Empty;
			/// <summary>
			/// The extra load time is the amount of time in seconds the game will wait before loading the scene.
			/// </summary>
			public float extraLoadTime = 2f;

			/// <summary>
			/// Raises the click event.
			/// </summary>
			public void OnClick()
			{
						// With the loader, the scene name and delay travel on a persistent object,
						// because the Loader scene starts without this button. Each click creates
						// another LevelLoaderData object.
						if(useLoader)
						{
									GameObject loaderData = new GameObject("LevelLoaderData");							// A new gameobject is created to store the scene name and load time
									LevelLoaderData levelLoader = loaderData.AddComponent<LevelLoaderData>();			// The LevelLoaderData script is added to that gameobject
									levelLoader.sceneName = sceneName;													// The scene name is transfered into the levelLoader variable
									levelLoader.extraLoadTime = extraLoadTime;											// The load time is transfered into the levelLoader variable
									DontDestroyOnLoad(loaderData);														// Our new gameobject and it's components are marked as persistent between scenes
									// A scene named exactly Loader must be in the build settings
									// for LoadLevel to find it.
									Application.LoadLevel("Loader");													// Then we load a stripped down version of the scene whose only job is to load the actual game level.
						}
						
						else
						{
									Application.LoadLevel(sceneName);													// If loader isn't used the designated level is loaded directly
						}
			}
}
