/*
 * Shows the assigned canvas object through In and hides it through Out.
 */
using UnityEngine;

public class GameShop : MonoBehaviour
{
    public GameObject canvasINandOut;
    public void In()
    {
        canvasINandOut.SetActive(true);
    }

    public void Out()
    {
        canvasINandOut.SetActive(false);
    }
}
