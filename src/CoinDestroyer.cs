/*
 * When this object hits one tagged "CoinCollect", both are destroyed, CoinsToadd is added to the
 * saved coin total through showendscore1.AddCoin, and the camera shakes once.
 */
using UnityEngine;
using EZCameraShake;

public class CoinDestroyer : MonoBehaviour
{
    public int CoinsToadd;
    void Start()
    {
        
    }
    private void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == "CoinCollect")
        {
            Destroy(col.gameObject);
            Destroy(gameObject);
            showendscore1.AddCoin(CoinsToadd);
            CameraShaker.Instance.ShakeOnce(4f, 4f, .1f, 1f);

        }

    }
}
