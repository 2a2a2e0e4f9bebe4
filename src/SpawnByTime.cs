/*
 * Counts frame time and, each time it reaches the period set from the menu, plays a sound and
 * spawns the prefab at a fixed point.
 */
using UnityEngine;

public class SpawnByTime : MonoBehaviour
{
    public GameObject spawnObject;
    public static float _deltaPeriod; 
    public Vector3 nullPosition = new Vector3(0f, 2f, 0f);
    private float momentTime = 0;
    public AudioSource BornSound;

    void Update()
    {
        momentTime += Time.deltaTime;

        // At zero no spawns happen, but time keeps building, so a later positive period spawns at
        // once.
        if (_deltaPeriod > 0)
            if (momentTime >= _deltaPeriod)
            {
                momentTime = 0;
                BornSound.Play();
                Instantiate(spawnObject, nullPosition, Quaternion.identity);
            }
    }
}
