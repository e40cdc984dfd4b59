/*
 * Builds a scene, then alternates Update frames, which print both managers' indicators, with music
 * and effect calls, including a pause and resume.
 */
using System;
using UnityEngine;

Scene scene = new Scene();
// Both instances are read only after the Scene constructor has run Awake and Start.
BGMSoundManager bgm = BGMSoundManager.instance;
SFXSoundManager sfx = SFXSoundManager.instance;

void Frame()
{
    scene.Call("Update");
    Console.WriteLine($"music soundOn {bgm.soundOn.activeSelf}, soundOff {bgm.soundOff.activeSelf}; "
        + $"effects soundOn {sfx.soundOn.activeSelf}, soundOff {sfx.soundOff.activeSelf}");
}

Frame();
bgm.PlayTitle();
bgm.StopAllSound();
bgm.PlayInGame();
sfx.PlayCoin();
sfx.PlayJump();
bgm.PauseAllSound();
Console.WriteLine($"in-game music plays: {bgm.inGame.isPlaying}");
bgm.RePlayAllSound();
Console.WriteLine($"in-game music plays: {bgm.inGame.isPlaying}");
PlayerPrefs.SetInt("bmute", 1);
PlayerPrefs.SetInt("smute", 1);
Frame();
bgm.PlayGameOver();
sfx.PlayBestScore();
