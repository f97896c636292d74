// Does the Unity player's part for the game's scripts: builds each scene, sends Unity's messages
// (Start, Update, OnDestroy), runs frames and clicks buttons, reading one command a line.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public static class Player
{
    // Each scene builds the objects its script finds, then the script's own object.
    private static readonly Dictionary<string, Action> Scenes = new()
    {
        ["Menu"] = () => { Buttons("PlayButton", "QuitButton"); Add<Menu>("Menu"); },
        ["SelectSex"] = () => { Buttons("MaleButton", "FemaleButton", "BackButton"); Add<SelectSex>("SelectSex"); },
        ["SelectType"] = () =>
        {
            Add<Image>("SexText");
            Buttons("SideButton", "FrontButton", "BackButton");
            Add<SelectType>("SelectType");
        },
        ["Game"] = () =>
        {
            Add<BrainScaner>("ScanPanel");
            Add<MovingLighting>("Lighting");
            Add<Image>("BrainImage");
            Buttons("ScanButton", "BackButton", "RescanButton");
            Add<Game>("Game");
        },
    };

    private static string scene;

    private static void Add<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

    private static void Buttons(params string[] names)
    {
        foreach (var name in names)
            Add<Button>(name);
    }

    // Unity's messages are private methods of the behaviours.
    private static void Send(string message)
    {
        foreach (var behaviour in Object.FindObjectsOfType<MonoBehaviour>())
            behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(behaviour, null);
    }

    public static void Load(string level)
    {
        Send("OnDestroy");
        foreach (var gameObject in Object.FindObjectsOfType<GameObject>())
            Object.Destroy(gameObject);
        Application.LoadLevel(scene = level);
        Scenes[level]();
        Send("Start");
    }

    private static void LoadRequested()
    {
        if (Application.loadedLevelName != scene)
            Load(Application.loadedLevelName);
    }

    public static void Frame()
    {
        Send("Update");
        LoadRequested();
    }

    public static void Click(string name)
    {
        GameObject.Find(name).GetComponent<Button>().onClick.Invoke();
        LoadRequested();
    }

    // The scene's name, then each object: =sprite for an Image, @y where y is not 0.
    public static string Show() => scene + ":" + string.Concat(Object.FindObjectsOfType<GameObject>().Select(o =>
        " " + o.name
        + (o.GetComponent<Image>() is { } image ? "=" + (image.sprite?.name ?? "none") : "")
        + (o.transform.localPosition.y != 0 ? "@" + o.transform.localPosition.y : "")));

    public static void Main()
    {
        Load("Menu");
        Console.WriteLine(Show());
        string line;
        while (Application.isPlaying && (line = Console.ReadLine()) != null)
        {
            if (GameObject.Find(line)?.GetComponent<Button>() != null)
                Click(line);
            else if (int.TryParse(line, out var frames))
                for (var i = 0; i < frames; i++)
                    Frame();
            else
                Console.WriteLine($"No button {line}");
            Console.WriteLine(Show());
        }
    }
}
