// Stand-in for the Unity engine's UnityEngine.UI: a Text label holds its text.
namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}
}
