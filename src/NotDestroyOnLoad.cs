using UnityEngine;

public class NotDestroyOnLoad : MonoBehaviour
{
    public GameObject ScrollRect;
    private static GameObject kept;
    private void Start()
    {

    }
    private void Awake()
    {
        // Keeps the first assigned object alive across scene loads; it has to be a root object for
        // this to work. A copy from the scene loaded again is destroyed.
        if (kept != null)
        {
            Destroy(ScrollRect.gameObject);
            return;
        }
        kept = ScrollRect.gameObject;
        DontDestroyOnLoad(ScrollRect.gameObject);
    }
}
