// A plain stand-in for Unity's event-system module, written for this project: whether the pointer is
// over the UI is what the host set.
namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour
    {
        public static EventSystem current;
        /// <summary>Set by the host: the pointer is over a UI element.</summary>
        public bool pointerOverGameObject;

        void Awake()
        {
            current = this;
        }

        public bool IsPointerOverGameObject() => pointerOverGameObject;
    }
}
