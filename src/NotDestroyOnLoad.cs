using UnityEngine;

public class NotDestroyOnLoad : MonoBehaviour
{
    public GameObject ScrollRect;
    private void Start()
    {

    }
    private void Awake()
    {
        // Keeps the assigned object alive across scene loads; it has to be a root object for this
        // to work.
        DontDestroyOnLoad(ScrollRect.gameObject);
    }
}
