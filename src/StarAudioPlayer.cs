using UnityEngine;

public class StarAudioPlayer : MonoBehaviour
{
	public static StarAudioPlayer Instance;

	//-------------------
	// MonoBehaviors
	//-------------------
	void Awake()
	{
		Instance = this;
	}

	/// <summary>
	/// Plays the clip on this object's AudioSource.
	/// </summary>
	public void PlaySound(AudioClip clip)
	{
		AudioSource source = GetComponent<AudioSource>();
		source.clip = clip;
		source.Play();
	}
}
