/*
 * Spawns a random NormalPack prefab every RespawnTime seconds as a child of this object, at a
 * random x across the visible width and at 0.8 of the top edge's height. An endless coroutine
 * drives the timing, and RandomPrefabIndex avoids repeating the previous prefab.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class InstantiateAndMove1 : MonoBehaviour
{
    public GameObject[] NormalPack;
    private Vector3 ScreenBounds;
    private int lastPrefabIndex;
    public float RespawnTime = 1.0f;



    void Start()
    {
        ScreenBounds = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width, Screen.height, Camera.main.transform.position.z));
        StartCoroutine(NormalPackWave());

    }
    void SpawnEnemy()
    {
        GameObject enemy = Instantiate(NormalPack[RandomPrefabIndex()]);
        // The parent is set before the position, and because position is in world space, the
        // parenting does not shift where the object appears.
        enemy.transform.SetParent(transform);
        // With the top corner at y 10, spawns appear at y 8, just inside the top of the view.
        enemy.transform.position = new Vector2(Random.Range(-ScreenBounds.x, ScreenBounds.x),
            ScreenBounds.y * 0.8f);
    }


    IEnumerator NormalPackWave()
    {
        while (true)
        {
            yield return new WaitForSeconds(RespawnTime);
            SpawnEnemy();
        }
    }

    private int RandomPrefabIndex()
    {
        // Returns 0 when there is at most one prefab, since no different index exists to draw.
        if (NormalPack.Length <= 1)
        {
            return 0;
        }

        // Redraws until the index differs from the last one; lastPrefabIndex starts at 0, so the
        // first spawn never uses prefab 0.
        int randomIndex = lastPrefabIndex;

        while (randomIndex == lastPrefabIndex)
        {
            randomIndex = Random.Range(0, NormalPack.Length);
        }

        lastPrefabIndex = randomIndex;
        return randomIndex;
    }
}
