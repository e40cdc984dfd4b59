/*
 * Call invokes a named non-public instance method on each manager in array order, BGM manager
 * first, skipping managers that lack it.
 */
using System;
using System.Reflection;
using UnityEngine;

// Unity's part: builds the managers, fills their public fields, calls Awake, then Start.
public class Scene
{
    readonly MonoBehaviour[] managers =
    {
        new GameObject("bgm").AddComponent<BGMSoundManager>(),
        new GameObject("sfx").AddComponent<SFXSoundManager>()
    };

    public Scene()
    {
        DataBases db = new GameObject("db").AddComponent<DataBases>();
        managers[1].gameObject.AddComponent<AudioSource>();
        foreach (MonoBehaviour manager in managers)
        {
            // DeclaredOnly keeps inherited public fields such as gameObject and name from being
            // overwritten.
            foreach (FieldInfo field in manager.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                Type type = field.FieldType;
                // All DataBases fields share db; GameObject and AudioSource fields get new
                // objects, any other field an AudioClip, each named after its field, so field
                // coin1 prints as clip coin1.
                field.SetValue(manager, type == typeof(DataBases) ? db
                    : type == typeof(GameObject) ? new GameObject(field.Name)
                    : type == typeof(AudioSource) ? new GameObject(field.Name).AddComponent<AudioSource>()
                    : new AudioClip { name = field.Name });
            }
        }
        Call("Awake");
        Call("Start");
    }

    public void Call(string method)
    {
        foreach (MonoBehaviour manager in managers)
        {
            manager.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(manager, null);
        }
    }
}
