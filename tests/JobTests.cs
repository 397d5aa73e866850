/*
 * Each test loads a scene, clicks through Program as the command line would, and checks the
 * renderer and collider flags and the cat's texture. Every Load makes new objects that Find
 * prefers, so each test works on its own objects.
 */
using System.Collections;
using UnityEngine;
using Xunit;

public class JobTests
{
    /// <summary>
    /// "text" is left out because it has no collider; its renderer is checked on its own.
    /// </summary>
    static readonly string[] menu = { "menus", "play", "exit", "intro" };

    static GameObject Cat()
    {
        return GameObject.Find("catplane");
    }

    static void AssertMenuShown(bool shown)
    {
        foreach (string name in menu)
        {
            Assert.Equal(shown, GameObject.Find(name).GetComponent<Renderer>().enabled);
            Assert.Equal(shown, GameObject.Find(name).GetComponent<Collider>().enabled);
        }
        Assert.Equal(shown, GameObject.Find("text").GetComponent<Renderer>().enabled);
        // The cat is shown exactly when the menu is hidden.
        Assert.Equal(!shown, Cat().GetComponent<Renderer>().enabled);
    }

    static string CatTexture()
    {
        return Cat().GetComponent<Renderer>().material.mainTexture.name;
    }

    [Fact]
    public void PlayHidesTheMenuAndShowsTheCat()
    {
        Program.Load(false);
        Program.Click("play");
        AssertMenuShown(false);
        Assert.True(Cat().GetComponent<Collider>().enabled);
    }

    [Fact]
    public void ScreamScaresWaitsAndBringsTheMenuBack()
    {
        Program.Load(false);
        Program.Click("play");
        // Stepping the coroutine by hand skips the 5.5 s sleep that Click would do.
        IEnumerator routine = Cat().GetComponent<scream>().OnMouseDown();
        Assert.True(routine.MoveNext());
        Assert.Equal(5.5f, Assert.IsType<WaitForSeconds>(routine.Current).seconds);
        Assert.Equal("scr", CatTexture());
        Assert.False(Cat().GetComponent<Collider>().enabled);
        Assert.False(routine.MoveNext());
        AssertMenuShown(true);
        Assert.Equal("caty", CatTexture());
    }

    [Fact]
    public void StartScaresOnceAndTakesNoMoreClicks()
    {
        Program.Load(true);
        Program.Click("play");
        Program.Click("catplane");
        Assert.Equal("scr", CatTexture());
        // With its collider off, Click drops any further click on the cat.
        Assert.False(Cat().GetComponent<Collider>().enabled);
    }

    [Fact]
    public void ExitQuitsFromTheMenuOnly()
    {
        Program.Load(false);
        Program.Click("play");
        Program.Click("exit");
        // Play hid the menu, so the exit click is ignored; only a fresh Load shows the menu again.
        Assert.False(Application.hasQuit);
        Program.Load(false);
        Program.Click("exit");
        Assert.True(Application.hasQuit);
    }
}
