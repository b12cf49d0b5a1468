/*
 * A component holding two private float volumes that the save tests round-trip.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
    float bgmVolume;
    float seVolume;
}
