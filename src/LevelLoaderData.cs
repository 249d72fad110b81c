using UnityEngine;

/// <summary>
/// Level loader data. Loads the scene once the Loader scene has run for the extra load time, then removes itself.
/// </summary>
public class LevelLoaderData : MonoBehaviour
{
			public string sceneName;
			public float extraLoadTime;

			void Update()
			{
						if(Time.timeSinceLevelLoad >= extraLoadTime)
						{
									Application.LoadLevel(sceneName);
									Destroy(gameObject);
						}
			}
}
