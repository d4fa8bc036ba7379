// Plays the engine's part for the scripts in src/: lays out the scene as the editor would have it,
// wakes and then starts every object, and turns each tap (a word on the command line or, when there
// is none, a line of standard input) into the call that its button makes.
using System;
using System.Collections.Generic;
using UnityEngine;

GameObject audioObject = new GameObject("Audio");
audioObject.AddComponent<AudioSource>();
audioObject.AddComponent<StarAudioPlayer>();

GameObject gameObject = new GameObject("StarGame");
StarGame game = gameObject.AddComponent<StarGame>();
game.hologramItem = new GameObject("HologramItem");
game.hologramItem.SetActive(false);
game.toggleOn = new Sprite { name = "toggleOn" };
game.toggleOff = new Sprite { name = "toggleOff" };
game.hologramOn = new Sprite { name = "hologramOn" };
game.hologramOff = new Sprite { name = "hologramOff" };
game.toggle = new GameObject("Toggle").AddComponent<UI2DSprite>();
game.toggle.sprite2D = game.toggleOff;
game.hologram = new GameObject("Hologram").AddComponent<UI2DSprite>();
game.hologram.sprite2D = game.hologramOff;
game.hologramSounds = new[] { new AudioClip { name = "hologram1" }, new AudioClip { name = "hologram2" } };
game.gameSounds = new[] { new AudioClip { name = "short1" } };
game.soundButtonsAll = new[] { Button("LoopButton", true), Button("ShortButton", false) };

GameObject selectObject = new GameObject("StarSelect");
StarSelect select = selectObject.AddComponent<StarSelect>();
select.levelSelectContainer = new GameObject("LevelSelect");
select.gameContainer = new GameObject("Game");
select.maxIndex = 2;

GameObject rateObject = new GameObject("Rate");
rateObject.AddComponent<StarOpenUrl>().andoidURL = "market://details?id=com.example.stargame";

GameObject adObject = new GameObject("AdMob");
adObject.AddComponent<AdMob>();

GameObject[] scene = { audioObject, gameObject, selectObject, rateObject, adObject };
foreach (GameObject sceneObject in scene)
{
	sceneObject.SendMessage("Awake");
}
foreach (GameObject sceneObject in scene)
{
	sceneObject.SendMessage("Start");
}

Dictionary<string, Action> buttons = new Dictionary<string, Action>
{
	{ "hologram", game.Action },
	{ "left", select.SwitchLeft },
	{ "right", select.SwitchRight },
	{ "play", select.LoadLevel },
	{ "back", select.ShowLevelSelect },
	{ "rate", () => rateObject.SendMessage("OnClick") },
	{ "ad", game.ShowBanner },
	{ "stop", () => gameObject.SendMessage("StopAllSounds") }
};

foreach (string tap in args.Length > 0 ? args : Lines())
{
	if (!buttons.TryGetValue(tap, out Action press))
	{
		Console.WriteLine("no button for " + tap);
		continue;
	}
	press();
	Console.WriteLine("level " + select.levelIndex + ", " + (select.levelSelectContainer.activeSelf ? "level select" : "game") + " shown, hologram item "
		+ (game.hologramItem.activeSelf ? "shown" : "hidden") + ", toggle " + game.toggle.sprite2D.name + ", hologram " + game.hologram.sprite2D.name);
}

//---------------------------------------------
IEnumerable<string> Lines()
{
	string line;
	while ((line = Console.ReadLine()) != null)
	{
		yield return line.Trim();
	}
}

/// <summary>
/// A button with its own sound; a looping one is left playing, as if it had been started.
/// </summary>
SoundButton Button(string name, bool looping)
{
	GameObject buttonObject = new GameObject(name);
	AudioSource source = buttonObject.AddComponent<AudioSource>();
	source.clip = new AudioClip { name = name + "Sound" };
	SoundButton button = buttonObject.AddComponent<SoundButton>();
	if (looping)
	{
		source.Play();
		button.playLoopFlag = true;
	}
	return button;
}
