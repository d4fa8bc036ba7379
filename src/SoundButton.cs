/*
 * Stops the AudioSource on the same object and clears playLoopFlag.
 */
using UnityEngine;

public class SoundButton : MonoBehaviour
{
	public bool playLoopFlag;

	//---------------------------------------------
	public void StopLoopSound()
	{
		GetComponent<AudioSource>().Stop();
		playLoopFlag = false;
	}
}
