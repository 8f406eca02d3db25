// Stand-ins for Unity's UI text and image: they hold a value and draw nothing.
namespace UnityEngine.UI;

public class Text
{
	public string text;
}

public class Image
{
	public bool enabled;
}
