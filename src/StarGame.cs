/*
 * Toggles a hologram object on each Action call, swapping the toggle and hologram sprites and
 * playing a random hologram clip when it turns on. Awake publishes the component through the
 * static Instance and registers gameSounds under ButtonType.Short for GetSoundsByType; ShowBanner
 * forwards to AdMob.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

public class StarGame : MonoBehaviour
{	
	public static StarGame Instance;

	public bool debug;
	public bool clearPlayerPrefs;

	public GameObject hologramItem;
	public UI2DSprite toggle;
	public Sprite toggleOn;
	public Sprite toggleOff;

	public UI2DSprite hologram;
	public Sprite hologramOn;
	public Sprite hologramOff;

	public AudioClip[] hologramSounds;

	bool isActive = false;

	public AudioClip[] gameSounds;

	public SoundButton[] soundButtonsAll;

	SortedList<ButtonType, AudioClip[]> soundsByType = new SortedList<ButtonType, AudioClip[]>();

	//-------------------
	// MonoBehaviors
	//-------------------
	void Awake()
	{
		Instance = this; 
		InitAwake();
		// NeverSleep stops the device screen from dimming or locking while this runs.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}

	void Start()
  	{  					
	}
	
	//---------------------------------------------
	void Update()
	{			
			
	}

	public void Action()
	{		
		isActive = !isActive;
		hologramItem.SetActive(isActive);

		if(isActive == true)
		{
			// Int Random.Range excludes its upper bound, so with three clips the index is 0, 1 or
			// 2.
			StarAudioPlayer.Instance.PlaySound(hologramSounds[UnityEngine.Random.Range(0, hologramSounds.Length)]);
			toggle.sprite2D = toggleOn;
			hologram.sprite2D = hologramOn;
		}
		else
		{
			toggle.sprite2D = toggleOff;
			hologram.sprite2D = hologramOff;
		}
	}

	void InitAwake()
	{			
		soundsByType.Add(ButtonType.Short, gameSounds);	
	}

	public AudioClip[] GetSoundsByType(ButtonType type)
	{
		// Only Short is registered in InitAwake, so any other ButtonType makes the SortedList
		// indexer throw KeyNotFoundException.
		return soundsByType[type];
	}

	//---------------------------------------------
	void StopAllSounds()
	{		
		foreach (SoundButton button in soundButtonsAll)
		{
			if (button.playLoopFlag)
			{
				button.StopLoopSound();
			}
		}
	}
	
	public void ShowBanner()
	{
		if (AdMob.Instance)
		{
			AdMob.Instance.ShowInterstitialBanner();
		}
	}
}
