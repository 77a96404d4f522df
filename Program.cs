/*
 * Runs the greeting in a console. It reads an agent name and has Intro.Play build the scene. Each
 * loop pass then maps a pressed key to Input.key, sends Enter to Wyjdz.Wychodze, advances one
 * frame and reprints the Text on the same line, until Application.quit is set.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

Console.Write("Agent name: ");
var greeting = Intro.Play(Console.ReadLine());
while (!Application.quit)
{
    // ConsoleKey names are lowercased, so Escape gives "escape". With no key pressed this is null,
    // so a key counts for one frame only.
    Input.key = Console.KeyAvailable ? Console.ReadKey(true).Key.ToString().ToLower() : null;
    if (Input.key == "enter")
        greeting.GetComponent<Wyjdz>().Wychodze();
    GameObject.Frame();
    Console.Write("\r" + greeting.text);
    // The 20 ms pause matches the 0.02 that each Frame adds to Time.time.
    System.Threading.Thread.Sleep(20);
}

static class Intro
{
    public static Text Play(string name)
    {
        var source = new GameObject("typingSource");
        source.AddComponent<AudioSource>();
        source.AddComponent<dzwiekPisania>().type = Array.ConvertAll(new AudioClip[9], c => new AudioClip());
        source.SendMessage("Start");
        var panel = new GameObject("panel");
        var greeting = panel.AddComponent<Text>();
        panel.AddComponent<pojawienieTeksty>();
        panel.AddComponent<inputagent>().txt = new Text { text = name };
        panel.AddComponent<Animation>();
        panel.AddComponent<playAnim>();
        panel.AddComponent<Wyjdz>();
        panel.SendMessage("Wprowadz");
        panel.SendMessage("playAnimationNow");
        panel.SendMessage("OnEnable");
        return greeting;
    }
}
