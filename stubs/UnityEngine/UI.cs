// Stand-in for the Unity engine: the uGUI classes the game's menus use; nothing is drawn.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text { get; set; }
	}

	public class RawImage : Behaviour
	{
		public Texture texture { get; set; }
	}

	public class Button : Behaviour
	{
		public bool interactable { get; set; } = true;
	}
}
