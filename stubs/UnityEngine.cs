// A plain stand-in for the Unity engine, which can't run here: only what the scripts, the example and the tests call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class Object
{
    public string name;
}

public class GameObject : Object
{
    readonly List<Component> components = new List<Component>();
    public bool activeSelf { get; private set; } = true;

    public GameObject(string name)
    {
        this.name = name;
    }

    public void SetActive(bool value)
    {
        activeSelf = value;
    }

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { name = name, gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>()
    {
        return components.OfType<T>().FirstOrDefault();
    }
}

public class Component : Object
{
    public GameObject gameObject;

    public T GetComponent<T>()
    {
        return gameObject.GetComponent<T>();
    }
}

public class MonoBehaviour : Component
{
}

// A blank placeholder: there is no art here.
public class AudioClip : Object
{
}

// Makes no sound: each sound it would start is written as a line to the console.
public class AudioSource : Component
{
    public bool mute;
    public bool isPlaying { get; private set; }
    bool paused;

    public void Play()
    {
        isPlaying = true;
        paused = false;
        Write("");
    }

    public void Stop()
    {
        isPlaying = paused = false;
    }

    public void Pause()
    {
        paused = isPlaying;
        isPlaying = false;
    }

    public void UnPause()
    {
        isPlaying |= paused;
        paused = false;
    }

    public void PlayOneShot(AudioClip clip)
    {
        Write(" " + clip.name);
    }

    void Write(string clip)
    {
        Console.WriteLine(name + " plays" + clip + (mute ? " (muted)" : ""));
    }
}

public static class PlayerPrefs
{
    static readonly Dictionary<string, int> values = new Dictionary<string, int>();

    public static int GetInt(string key)
    {
        return values.GetValueOrDefault(key);
    }

    public static void SetInt(string key, int value)
    {
        values[key] = value;
    }
}
