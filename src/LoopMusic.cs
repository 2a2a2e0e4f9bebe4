/*
 * Plays the assigned audio at start and restarts it whenever its playback time reaches 250
 * seconds.
 */
using UnityEngine;

public class LoopMusic : MonoBehaviour
{
    public AudioSource loopedMusic;

    void Start()
    {
        loopedMusic.Play();
    }

    void Update()
    {
        if (loopedMusic.time >= 250f)
        {
            loopedMusic.Play();
        }
    }
}
