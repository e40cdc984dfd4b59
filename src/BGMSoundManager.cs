/*
 * Plays, stops and mutes three background music sources. Each frame it reloads the DataBases
 * record, applies its bmute flag to all three sources and swaps which of the soundOn and soundOff
 * objects is shown.
 */
using UnityEngine;

public class BGMSoundManager : MonoBehaviour
{

   
    public AudioSource title,inGame, gameover;
    public DataBases db;
    public GameObject soundOn,soundOff;
    /// <summary>
    /// Only the first instance to wake is kept here; later copies still run Update, but their mute
    /// calls act on this first one.
    /// </summary>
    public static BGMSoundManager instance;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
    }


    public void PlayTitle()
    {
        title.Play();
    }

    public void PlayInGame()
    {
        inGame.Play();
    }

    public void PlayGameOver()
    {
        gameover.Play();
    }


    public void StopAllSound()
    {
        inGame.Stop();
        title.Stop();
        gameover.Stop();
    }

    public void PauseAllSound()
    {
        // Only the in-game track is paused, and RePlayAllSound resumes just that track.
        inGame.Pause();
    }

    public void RePlayAllSound()
    {
        inGame.UnPause();
    }

    public void Mute()
    {
        title.mute = true;
        inGame.mute = true;
        gameover.mute = true;
    }

    public void UnMute()
    {
        title.mute = false;
        inGame.mute = false;
        gameover.mute = false;
    }

    void Update()
    {
        db.dataLoad(); //外部のデータを参照

        if (db.bmute == 1)
        {
            instance.Mute();
            soundOn.SetActive(true);
            soundOff.SetActive(false);
        }
        if (db.bmute == 0)
        {
            instance.UnMute();
            soundOn.SetActive(false);
            soundOff.SetActive(true);
        }
    }

}
