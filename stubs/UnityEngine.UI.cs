// Stand-in for Unity's UI components that the wrapper holds; only Image's colour is used.
namespace UnityEngine.UI
{
    public class CanvasScaler : MonoBehaviour { }

    public class GraphicRaycaster : MonoBehaviour { }

    public class Image : MonoBehaviour
    {
        public Color color { get; set; }
    }

    public class Outline : MonoBehaviour { }

    public class VerticalLayoutGroup : MonoBehaviour { }

    public class ContentSizeFitter : MonoBehaviour { }

    public class LayoutElement : MonoBehaviour { }

    public class Text : MonoBehaviour { }
}
