/*
 * Spawns a copy of the assigned prefab at a fixed position each time the right mouse button is
 * pressed.
 */
using UnityEngine;

public class SpawnByClick : MonoBehaviour
{
    public GameObject spawnObject;
    public Vector3 nullPosition = new Vector3(0f, 2f, 0f);

    void Update()
    {
        if (Input.GetMouseButtonDown(1))
        { 
            Instantiate(spawnObject, nullPosition, Quaternion.identity);
        }
    }
}
