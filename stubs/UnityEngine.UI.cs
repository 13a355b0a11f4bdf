// Stand-in for Unity's UI (UnityEngine.UI): each element is a plain component holding the state
// that the scripts of src/ set and read; nothing is drawn.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
        public Color color;
    }

    public class Button : Component
    {
        public bool interactable = true;

        /// <summary>
        /// The Image on the button's own object.
        /// </summary>
        public Image image { get { return GetComponent<Image>(); } }
    }

    public class Image : Component
    {
        public Sprite sprite;
    }

    public class Slider : Component
    {
        public float value;
    }

    public class Toggle : Component
    {
        public bool isOn;
    }
}
