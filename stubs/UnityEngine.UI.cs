/*
 * Stand-in for Unity's UI package (UnityEngine.UI): an Image with a picture and a colour, a Text
 * and a Slider, holding their values and printing what a player would see change.
 */
namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		Sprite picture;

		public Color color;

		public Sprite sprite
		{
			get => picture;
			set
			{
				picture = value;
				EngineHost.Print($"picture: {name} shows {value?.name}");
			}
		}
	}

	public class Text : Behaviour
	{
		string shown;

		public int fontSize;

		public string text
		{
			get => shown;
			set
			{
				shown = value;
				EngineHost.Print($"text: {name} reads \"{value}\"");
			}
		}
	}

	public class Slider : Behaviour
	{
		public float value;
	}
}
