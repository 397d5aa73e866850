// A plain stand-in for the Unity engine, not the engine: only the members that src/ and example/
// call. Components keep what is set on them; nothing is drawn, simulated or played.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class Component
{
    public GameObject gameObject;
    public bool enabled = true;

    public T GetComponent<T>()
    {
        return gameObject.GetComponent<T>();
    }
}

public class MonoBehaviour : Component
{
}

public class Collider : Component
{
}

public class Renderer : Component
{
    public Material material = new Material();
}

public class Material
{
    public Texture mainTexture;
}

public class Texture
{
    public string name;
}

public class AudioClip
{
    public string name;
}

public class AudioSource : Component
{
    public void PlayOneShot(AudioClip clip)
    {
        System.Console.WriteLine("sound: " + clip.name);
    }
}

public class WaitForSeconds
{
    public float seconds;

    public WaitForSeconds(float seconds)
    {
        this.seconds = seconds;
    }
}

public static class Application
{
    public static bool hasQuit;

    public static void Quit()
    {
        hasQuit = true;
    }
}

public class GameObject
{
    static List<GameObject> made = new();
    List<Component> components = new();
    public string name;

    public GameObject(string name)
    {
        this.name = name;
        made.Add(this);
    }

    // The newest of that name: each load stands in for the last.
    public static GameObject Find(string name)
    {
        return made.FindLast(o => o.name == name);
    }

    public T GetComponent<T>()
    {
        return GetComponents<T>().FirstOrDefault();
    }

    public T[] GetComponents<T>()
    {
        return components.OfType<T>().ToArray();
    }

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T();
        component.gameObject = this;
        components.Add(component);
        return component;
    }
}
