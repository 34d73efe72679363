// A plain stand-in for Unity's UI module, written for this project: the texts, images and scroll view
// that the game's scripts set. Nothing is drawn.
namespace UnityEngine
{
    public class CanvasRenderer
    {
        float alpha = 1f;

        public void SetAlpha(float alpha)
        {
            this.alpha = alpha;
        }

        public float GetAlpha() => alpha;
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
    }

    public class Image : MonoBehaviour
    {
        public CanvasRenderer canvasRenderer { get; } = new CanvasRenderer();

        /// <summary>Sets the alpha that the fade ends at; nothing fades in between.</summary>
        public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale)
        {
            canvasRenderer.SetAlpha(alpha);
        }
    }

    public class ScrollRect : MonoBehaviour
    {
        public bool inertia = true;
        public Vector2 velocity;
    }
}
