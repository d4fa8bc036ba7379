/*
 * Runs the game scripts outside the engine: each test builds GameObjects, fills in the fields a
 * scene would set, wakes the scripts through SendMessage, then calls their button methods and
 * checks object state, sprites or printed text. Tests run one at a time because each Awake
 * overwrites a static Instance that later calls read. Output swaps Console.Out to capture what a
 * call prints.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// The scripts keep static Instances.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
	/// <summary>
	/// Adds the script to a new object, sets its fields, then wakes it as the engine does.
	/// </summary>
	static T Woken<T>(Action<T> setUp) where T : MonoBehaviour, new()
	{
		// AddComponent links the script to its object before setUp runs, and the fields are filled
		// before Awake so Awake sees them.
		T script = new GameObject(typeof(T).Name).AddComponent<T>();
		setUp(script);
		script.gameObject.SendMessage("Awake");
		return script;
	}

	/// <summary>
	/// Every sprite and clip is a separate instance, so Assert.Same can tell toggleOn from
	/// toggleOff; with no arguments, soundButtonsAll is an empty array.
	/// </summary>
	static StarGame Game(params SoundButton[] buttons)
	{
		return Woken<StarGame>(game =>
		{
			game.hologramItem = new GameObject("HologramItem");
			game.toggle = new GameObject("Toggle").AddComponent<UI2DSprite>();
			game.hologram = new GameObject("Hologram").AddComponent<UI2DSprite>();
			game.toggleOn = new Sprite();
			game.toggleOff = new Sprite();
			game.hologramOn = new Sprite();
			game.hologramOff = new Sprite();
			game.hologramSounds = new[] { new AudioClip(), new AudioClip() };
			game.gameSounds = new[] { new AudioClip() };
			game.soundButtonsAll = buttons;
		});
	}

	static SoundButton Button(bool looping)
	{
		AudioSource source = new GameObject("Button").AddComponent<AudioSource>();
		source.clip = new AudioClip();
		// The source plays whether or not the button loops, so a later isPlaying check shows which
		// buttons StopAllSounds left alone; the clip is set first because Play prints its name.
		source.Play();
		SoundButton button = source.gameObject.AddComponent<SoundButton>();
		button.playLoopFlag = looping;
		return button;
	}

	static string Output(Action action)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		// The previous writer is put back after the action, so later tests print to the real
		// console again.
		Console.SetOut(output);
		action();
		Console.SetOut(console);
		return output.ToString();
	}

	[Fact]
	public void HologramTogglesItemSpritesAndSound()
	{
		AudioSource player = new GameObject("Audio").AddComponent<AudioSource>();
		player.gameObject.AddComponent<StarAudioPlayer>();
		// Waking the player makes it StarAudioPlayer.Instance, so the hologram sound is played on
		// this source.
		player.gameObject.SendMessage("Awake");
		StarGame game = Game();
		game.hologramItem.SetActive(false);

		game.Action();
		Assert.True(game.hologramItem.activeSelf);
		Assert.Same(game.toggleOn, game.toggle.sprite2D);
		Assert.Same(game.hologramOn, game.hologram.sprite2D);
		// Contains, not Equal, because the test does not fix which of the two hologram clips is
		// chosen.
		Assert.Contains(player.clip, game.hologramSounds);
		Assert.True(player.isPlaying);

		game.Action();
		Assert.False(game.hologramItem.activeSelf);
		Assert.Same(game.toggleOff, game.toggle.sprite2D);
		Assert.Same(game.hologramOff, game.hologram.sprite2D);
	}

	[Fact]
	public void AwakeKeepsScreenOnAndRegistersShortSounds()
	{
		// Reset first, so the check sees the value Awake writes rather than one left by an earlier
		// test.
		Screen.sleepTimeout = 0;
		StarGame game = Game();
		Assert.Same(game, StarGame.Instance);
		Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
		Assert.Same(game.gameSounds, game.GetSoundsByType(ButtonType.Short));
		// Only Short is registered, so asking for LoopToggle throws.
		Assert.Throws<KeyNotFoundException>(() => game.GetSoundsByType(ButtonType.LoopToggle));
	}

	[Fact]
	public void LevelSelectOpensWrapsAndSwapsContainers()
	{
		StarSelect select = Woken<StarSelect>(s =>
		{
			s.levelSelectContainer = new GameObject("LevelSelect");
			s.gameContainer = new GameObject("Game");
			s.maxIndex = 2;
		});
		select.gameObject.SendMessage("Start");
		Assert.Same(select, StarSelect.Instance);
		Assert.True(select.levelSelectContainer.activeSelf);
		Assert.False(select.gameContainer.activeSelf);

		// With maxIndex 2 and the index at 0, left wraps to 2, right from 2 wraps to 0, and
		// prevIndex keeps the index from before each move.
		select.SwitchLeft();
		Assert.Equal((2, 0), (select.levelIndex, select.prevIndex));
		select.SwitchRight();
		Assert.Equal((0, 2), (select.levelIndex, select.prevIndex));
		select.SwitchRight();
		Assert.Equal((1, 0), (select.levelIndex, select.prevIndex));
		select.SwitchLeft();
		Assert.Equal((0, 1), (select.levelIndex, select.prevIndex));

		select.LoadLevel();
		Assert.False(select.levelSelectContainer.activeSelf);
		Assert.True(select.gameContainer.activeSelf);
		select.ShowLevelSelect();
		Assert.True(select.levelSelectContainer.activeSelf);
		Assert.False(select.gameContainer.activeSelf);
	}

	[Fact]
	public void StopAllSoundsStopsOnlyLoopingButtons()
	{
		SoundButton looping = Button(true);
		SoundButton plain = Button(false);
		StarGame game = Game(looping, plain);

		game.gameObject.SendMessage("StopAllSounds");
		Assert.False(looping.playLoopFlag);
		Assert.False(looping.GetComponent<AudioSource>().isPlaying);
		Assert.True(plain.GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void RateLinkOpensAndroidUrl()
	{
		StarOpenUrl rate = Woken<StarOpenUrl>(r => r.andoidURL = "market://details?id=test");
		Assert.Equal("open URL market://details?id=test", Output(() => rate.gameObject.SendMessage("OnClick")).Trim());
	}

	[Fact]
	public void ShowBannerAsksAdMobOnlyOnceItIsThere()
	{
		// Cleared because another test may have woken AdMob; while it is null, ShowBanner prints
		// nothing.
		AdMob.Instance = null;
		StarGame game = Game();
		Assert.Equal("", Output(game.ShowBanner));

		Woken<AdMob>(ad => { });
		Assert.Contains("interstitial", Output(game.ShowBanner));
	}
}
