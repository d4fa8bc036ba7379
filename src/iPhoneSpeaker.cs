/*
 * Provides a static ForceToSpeaker call whose body performs no action.
 */
using UnityEngine;

public class iPhoneSpeaker : MonoBehaviour
{
    public static void ForceToSpeaker()
    {
    }
}
