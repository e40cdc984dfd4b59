/*
 * Each test builds a fresh scene, calls manager methods, then asserts play state, printed lines,
 * mute flags or indicator visibility after Update.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class SoundTests
{
    readonly Scene scene;
    readonly StringWriter console = new StringWriter();
    readonly BGMSoundManager bgm;
    readonly SFXSoundManager sfx;

    public SoundTests()
    {
        // Cleared before each new Scene and read after it, so no test reads a manager from an
        // earlier test.
        BGMSoundManager.instance = null;
        SFXSoundManager.instance = null;
        scene = new Scene();
        bgm = BGMSoundManager.instance;
        sfx = SFXSoundManager.instance;
        // Redirected after construction, so only output from the test body is captured.
        Console.SetOut(console);
    }

    [Fact]
    public void MusicPlaysPausesAndStops()
    {
        bgm.PlayTitle();
        bgm.PlayInGame();
        bgm.PlayGameOver();
        bgm.PauseAllSound();
        // Expects PauseAllSound to halt only inGame, leaving title and gameover playing.
        Assert.Equal(new[] { true, false, true }, new[] { bgm.title.isPlaying, bgm.inGame.isPlaying, bgm.gameover.isPlaying });
        bgm.RePlayAllSound();
        Assert.True(bgm.inGame.isPlaying);
        bgm.StopAllSound();
        Assert.False(bgm.title.isPlaying || bgm.inGame.isPlaying || bgm.gameover.isPlaying);
    }

    [Fact]
    public void MusicFollowsStoredMute()
    {
        AssertFollows("bmute", bgm.soundOn, bgm.soundOff, bgm.title, bgm.inGame, bgm.gameover);
    }

    [Fact]
    public void EachEffectPlaysItsOwnClip()
    {
        foreach (string effect in "Coin Fall Jump Stap Click Clocks Monster BoosterOn BoosterOff BestScore StartSound".Split(' '))
        {
            typeof(SFXSoundManager).GetMethod("Play" + effect).Invoke(sfx, null);
        }
        string clips = "coin1 coin2 fall jump stap click clocks monster boosterOn boosterOff bestScore startSound";
        // Eleven calls should give twelve lines, as Coin prints coin1 and coin2; SkipLast drops
        // the empty piece after the last newline, and sfx is the GameObject name copied into the
        // source.
        Assert.Equal(clips.Split(' ').Select(clip => "sfx plays " + clip), console.ToString().Split(Environment.NewLine).SkipLast(1));
    }

    [Fact]
    public void EffectsFollowStoredMute()
    {
        AssertFollows("smute", sfx.soundOn, sfx.soundOff, sfx.GetComponent<AudioSource>());
    }

    // 1 mutes and shows soundOn, 0 unmutes and shows soundOff, 2 leaves both as they were.
    void AssertFollows(string key, GameObject soundOn, GameObject soundOff, params AudioSource[] sources)
    {
        // Each 2 comes after a 1 and after a 0, so it is checked against both states.
        foreach ((int stored, bool muted) in new[] { (1, true), (2, true), (0, false), (2, false) })
        {
            PlayerPrefs.SetInt(key, stored);
            scene.Call("Update");
            Assert.All(sources, source => Assert.Equal(muted, source.mute));
            Assert.Equal((muted, !muted), (soundOn.activeSelf, soundOff.activeSelf));
        }
    }
}
