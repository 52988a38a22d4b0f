// Stand-in for the Unity engine's UnityEngine.SceneManagement: loads go to the player loop.
namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public int buildIndex;
	}

	public static class SceneManager
	{
		public static void LoadScene(string name)
		{
			PlayerLoop.Load(name);
		}

		public static void LoadScene(int index)
		{
			PlayerLoop.Load(index);
		}

		public static Scene GetActiveScene()
		{
			return new Scene { buildIndex = PlayerLoop.scene };
		}
	}
}
