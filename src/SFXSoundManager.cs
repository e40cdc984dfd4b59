/*
 * Plays one-shot sound effects through the AudioSource on the same GameObject. Each frame it
 * reloads the DataBases record, mutes or unmutes that source from its smute flag and swaps the
 * soundOn and soundOff objects. The source is fetched in Start, so play and mute calls rely on
 * Start having run first.
 */
using UnityEngine;

public class SFXSoundManager : MonoBehaviour
{

   
    private AudioSource myAudio;
    public AudioClip coin1, coin2,fall,jump,stap,click,clocks,monster,boosterOn,boosterOff,bestScore,startSound;
    public DataBases db;
    public GameObject soundOn,soundOff;
    public static SFXSoundManager instance;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
    }

     void Start()
    {
        myAudio = GetComponent<AudioSource>();
    }

    public void PlayCoin()
    {
        // Both coin clips start in the same frame, so they play layered rather than one after the
        // other.
        myAudio.PlayOneShot(coin1);
        myAudio.PlayOneShot(coin2);
    }

    public void PlayFall()
    {
        myAudio.PlayOneShot(fall);
    }

    public void PlayJump()
    {
        myAudio.PlayOneShot(jump);
    }

    public void PlayStap()
    {
        myAudio.PlayOneShot(stap);
    }

    public void PlayClick()
    {
        myAudio.PlayOneShot(click);
    }

    public void PlayClocks()
    {
        myAudio.PlayOneShot(clocks);
    }

    public void PlayMonster()
    {
        myAudio.PlayOneShot(monster);
    }

    public void PlayBoosterOn()
    {
        myAudio.PlayOneShot(boosterOn);
    }
    public void PlayBoosterOff()
    {
        myAudio.PlayOneShot(boosterOff);
    }
    public void PlayBestScore()
    {
        myAudio.PlayOneShot(bestScore);
    }
    public void PlayStartSound()
    {
        myAudio.PlayOneShot(startSound);
    }

    public void Mute()
    {
        myAudio.mute = true;
    }

    public void UnMute()
    {
        myAudio.mute = false;
    }

    void Update()
    {
        db.dataLoad(); //外部のデータを参照

        // An smute of 1 mutes and shows soundOn, 0 unmutes and shows soundOff, and any other value
        // leaves both as they were.
        if (db.smute == 1)
        {
            instance.Mute();
            soundOn.SetActive(true);
            soundOff.SetActive(false);
        }
        if (db.smute == 0)
        {
            instance.UnMute();
            soundOn.SetActive(false);
            soundOff.SetActive(true);
        }
    }
    
}
