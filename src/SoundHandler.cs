/*
 * Each TileTap adds the tap clip once to audioSource.played, which Program and the tests count as
 * taps.
 */
using UnityEngine;

public class SoundHandler : MonoBehaviour
{
    public static SoundHandler instance;
    public AudioSource audioSource;
    public AudioClip tap;

    private void Awake()
    {
        instance = this;
    }

    public void TileTap()
    {
        audioSource.PlayOneShot(tap);
    }
}
