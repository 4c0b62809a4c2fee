// A stand-in for Unity's UnityEngine.UI, not the engine: a Text and an Image that only hold what they show.
namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}

	public class Image : Component
	{
		public Sprite sprite;
	}
}
