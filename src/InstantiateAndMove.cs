/*
 * Spawns a randomly chosen NormalPack prefab every RespawnTime seconds, at a random x across the
 * visible width and above the top edge. A coroutine started in Start loops for as long as this
 * object lives. RandomPrefabIndex never returns the same index twice in a row.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class InstantiateAndMove : MonoBehaviour
{
    public GameObject[] NormalPack;
    private Vector3 ScreenBounds;
    private int lastPrefabIndex;
    public float RespawnTime = 1.0f;



    void Start()
    {
        // The top-right screen corner in world space; its x gives the spawn range and its y the
        // spawn height.
        ScreenBounds = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width, Screen.height, Camera.main.transform.position.z));
        StartCoroutine(NormalPackWave());

    }
    void SpawnEnemy()
    {
        GameObject enemy = Instantiate(NormalPack[RandomPrefabIndex()]);
        // The height is 1.8 times the corner's y: a corner at y 10 spawns objects at y 18.
        enemy.transform.position = new Vector2(Random.Range(-ScreenBounds.x,ScreenBounds.x),
            ScreenBounds.y * 1.8f);
    }

   
    IEnumerator NormalPackWave()
    {
        while(true)
        {
            yield return new WaitForSeconds(RespawnTime);
            SpawnEnemy();
        }
    }

    private int RandomPrefabIndex()
    {
        // With one prefab or none, this returns 0, because the loop below could never find a
        // different index.
        if (NormalPack.Length <= 1)
        {
            return 0;
        }

        // Starting from the previous index forces at least one draw. With 3 prefabs after index 1,
        // only 0 or 2 can come back. lastPrefabIndex starts at 0, so index 0 is never the first
        // pick.
        int randomIndex = lastPrefabIndex;

        while (randomIndex == lastPrefabIndex)
        {
            randomIndex = Random.Range(0, NormalPack.Length);
        }

        lastPrefabIndex = randomIndex;
        return randomIndex;
    }
}
