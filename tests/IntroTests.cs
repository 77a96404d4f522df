/*
 * Drives the intro through the stub engine, frame by frame. It checks the final greeting text, the
 * sound and animation flags, and both ways to quit.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;

[TestClass]
public class IntroTests
{
    /// <summary>
    /// GameObject keeps static state that lives across tests. Each new Play replaces the registry
    /// entries by name, and older coroutines stay queued.
    /// </summary>
    UnityEngine.UI.Text greeting = Intro.Play("Bond");

    [TestMethod]
    public void GreetingTypesOut()
    {
        var sound = GameObject.Find("typingSource").GetComponent<dzwiekPisania>();
        // 100 frames advance Time.time by 2.0 seconds.
        for (int i = 0; i < 100; i++)
            GameObject.Frame();
        Assert.AreEqual("agencie Bond", greeting.text);
        Assert.IsFalse(sound.typing);
        Assert.IsTrue(sound.GetComponent<AudioSource>().isPlaying && greeting.GetComponent<Animation>().isPlaying);
    }

    [TestMethod]
    public void EscAndExitButtonQuit()
    {
        // Application.quit is static, so it is reset before each check.
        Application.quit = false;
        Input.key = "escape";
        GameObject.Frame();
        Assert.IsTrue(Application.quit);
        Application.quit = false;
        greeting.GetComponent<Wyjdz>().Wychodze();
        Assert.IsTrue(Application.quit);
    }
}
