// Does the engine's part: makes the objects, calls Start, turns each argument into a click on the
// object of that name and runs the coroutines that clicks return.
using System;
using System.Collections;
using System.Linq;
using System.Threading;
using UnityEngine;

public static class Program
{
    /// <summary>
    /// The order here sets creation, Start dispatch and the shown list in State; "text" gets a
    /// renderer but no collider, so Click never passes clicks on to it.
    /// </summary>
    static readonly string[] names = { "catplane", "menus", "play", "exit", "intro", "text" };

    /// <summary>
    /// Each call builds a new set of objects, and Find returns the newest of a name, so later
    /// lookups see only this load. Every script is attached before any Start is sent, so each Start
    /// runs with its fields already set.
    /// </summary>
    public static void Load(bool startOnCat)
    {
        foreach (string name in names)
        {
            GameObject made = new GameObject(name);
            made.AddComponent<Renderer>();
            if (name != "text")
            {
                made.AddComponent<Collider>();
            }
        }
        // Blank placeholders, set as the Inspector would.
        Texture caty = new Texture { name = "caty" };
        Texture scr = new Texture { name = "scr" };
        AudioClip laugh = new AudioClip { name = "laugh" };
        GameObject cat = GameObject.Find("catplane");
        // The cat starts hidden, so Click ignores it until some script turns its renderer on.
        cat.GetComponent<Renderer>().enabled = false;
        cat.GetComponent<Renderer>().material.mainTexture = caty;
        cat.AddComponent<AudioSource>();
        // The first argument picks the cat's script: start gets scr and laugh, while scream also
        // gets caty.
        if (startOnCat)
        {
            start script = cat.AddComponent<start>();
            script.scr = scr;
            script.laugh = laugh;
        }
        else
        {
            scream script = cat.AddComponent<scream>();
            script.scr = scr;
            script.caty = caty;
            script.laugh = laugh;
        }
        GameObject.Find("play").AddComponent<play_game>();
        GameObject.Find("exit").AddComponent<exit>();
        foreach (string name in names)
        {
            Send(GameObject.Find(name), "Start");
        }
    }

    // As a ray from the mouse: only a shown object with its collider on takes the click.
    public static void Click(string name)
    {
        GameObject hit = GameObject.Find(name);
        // A missing collider gives null, which is not true, so an object without one is
        // unclickable, like one whose collider is turned off.
        if (hit == null || !hit.GetComponent<Renderer>().enabled || hit.GetComponent<Collider>()?.enabled != true)
        {
            return;
        }
        // Only coroutine results are run, each to its end before the next; methods with no result
        // give null, and OfType drops them.
        foreach (IEnumerator routine in Send(hit, "OnMouseDown").OfType<IEnumerator>())
        {
            while (routine.MoveNext())
            {
                if (routine.Current is WaitForSeconds wait)
                {
                    Console.WriteLine("waiting " + wait.seconds + " s: " + State());
                    // Each yielded wait sleeps for real, truncated to whole milliseconds: 5.5 s
                    // becomes 5500; other yields go on at once.
                    Thread.Sleep((int)(wait.seconds * 1000));
                }
            }
        }
    }

    static object[] Send(GameObject target, string message)
    {
        // Calls the public parameterless method of that name on each script, in the order added,
        // and gives null for a script without one.
        return target.GetComponents<MonoBehaviour>()
            .Select(script => script.GetType().GetMethod(message)?.Invoke(script, null)).ToArray();
    }

    static string State()
    {
        return "shown: " + string.Join(" ", names.Where(name => GameObject.Find(name).GetComponent<Renderer>().enabled))
            + "; cat: " + GameObject.Find("catplane").GetComponent<Renderer>().material.mainTexture.name;
    }

    public static void Main(string[] args)
    {
        bool startOnCat = args.Length > 0 && args[0] == "start";
        Load(startOnCat);
        foreach (string name in args.Skip(startOnCat ? 1 : 0))
        {
            Click(name);
            Console.WriteLine(name + " -> " + State());
            // hasQuit is static, so the loop stops after the first click that quits.
            if (Application.hasQuit)
            {
                Console.WriteLine("quit");
                return;
            }
        }
    }
}
