// The host's part: makes the objects of each scene that src/ loads by name, with their tags, components and
// wired fields, as the editor's scenes would hold them, and passes clicks and waits to the player loop.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Scenes
{
    static readonly string[] posts = { "twoot1", "twootG1", "twootB1", "FinalGood", "FinalBad", "GreaterGood", "BReply1", "BReply2", "BReply3", "GReply1", "GReply2", "GReply3", "Finish", "submit" };

    public static void Start(string scene)
    {
        Player.Start(scene, Build);
        Player.Frame(0f);
    }

    /// <summary>
    /// Runs frames of 0.1 s for that long.
    /// </summary>
    public static void Wait(float seconds)
    {
        for (int frame = 0; frame < Math.Round(seconds / 0.1f); frame++)
        {
            Player.Frame(0.1f);
        }
    }

    /// <summary>
    /// Runs a frame in which the active object of that name is clicked; false where there is none.
    /// </summary>
    public static bool Click(string name)
    {
        GameObject clicked = Player.Objects.FirstOrDefault(obj => obj.activeSelf && obj.name == name);
        if (clicked != null)
        {
            Player.Frame(0.1f, clicked);
        }
        return clicked != null;
    }

    /// <summary>
    /// The scene's name and its active objects, with the overlay's alpha while it is shown.
    /// </summary>
    public static string Describe()
    {
        IEnumerable<GameObject> shown = Player.Objects.Where(obj => obj.activeSelf);
        string line = Player.scene + ": " + string.Join(" ", shown.Select(obj => obj.name));
        if (shown.Any(obj => obj.GetComponent<Fading>() != null))
        {
            line += " fade " + GUI.color.a.ToString("0.00", CultureInfo.InvariantCulture);
        }
        return line;
    }

    static void Build(string scene)
    {
        switch (scene)
        {
            case "Splash":
                Splash splash = Make("Splash").AddComponent<Splash>();
                splash.Fading = Make("Fading", "Finish");
                splash.Fading.AddComponent<Fading>().fadeOutTexture = new Texture2D(1, 1);
                break;
            case "Intro":
                Make("Begin").AddComponent<Begin>();
                break;
            case "Good":
            case "Bad":
                Make("CreditRoll").AddComponent<CreditRoll>();
                Make("End").AddComponent<End>();
                break;
            case "Credits":
                Make("Welcome").AddComponent<Welcome>();
                Make("End").AddComponent<End>();
                Make("theme", "theme");
                Make("Destry").AddComponent<Destry>();
                break;
            default:
                Day(scene);
                break;
        }
    }

    /// <summary>
    /// GGJ2017 is the first day; 2DB to 5DG are the later ones, after a bad or a good day before.
    /// </summary>
    static void Day(string scene)
    {
        Dictionary<string, GameObject> named = posts.ToDictionary(name => name, name => Make(name, name));
        Options options = named["twoot1"].AddComponent<Options>();
        Wire(named["twootG1"].AddComponent<Good1>(), named, options);
        Wire(named["twootB1"].AddComponent<Bad1>(), named, options);
        named["Finish"].AddComponent<Fading>().fadeOutTexture = new Texture2D(1, 1);
        GameObject submit = named["submit"];
        switch (scene[0])
        {
            case 'G':
                Wire(submit.AddComponent<Submit>(), named, options);
                Make("GameController", "GameController").AddComponent<Score>();
                Make("GotIt").AddComponent<GotIt>();
                break;
            case '2':
                Wire(submit.AddComponent<SubmitToo>(), named, options);
                Make("GoodAppear").AddComponent<GoodAppear>();
                Make("TrollAppear").AddComponent<TrollAppear>();
                break;
            case '3':
                Wire(submit.AddComponent<SubmitFree>(), named, options);
                Make("GoodAppear2").AddComponent<GoodAppear2>();
                Make("TrollAppear2").AddComponent<TrollAppear2>();
                break;
            case '4':
                Wire(submit.AddComponent<SubmitFor>(), named, options);
                Make("GoodAppear3").AddComponent<GoodAppear3>();
                Make("TrollAppear3").AddComponent<TrollAppear3>();
                break;
            case '5':
                Wire(submit.AddComponent<SubmitV>(), named, options);
                Make("GoodAppear5").AddComponent<GoodAppear5>();
                Make("TrollAppear5").AddComponent<TrollAppear5>();
                break;
        }
    }

    static GameObject Make(string name, string tag = "Untagged")
    {
        return new GameObject(name) { tag = tag };
    }

    /// <summary>
    /// Wires each public GameObject field to the object of that name (Fading to the overlay, Finish), and
    /// each Options field to the post's; a field with no such object stays empty.
    /// </summary>
    static void Wire(MonoBehaviour script, Dictionary<string, GameObject> named, Options options)
    {
        foreach (FieldInfo field in script.GetType().GetFields())
        {
            if (field.FieldType == typeof(Options))
            {
                field.SetValue(script, options);
            }
            else if (field.FieldType == typeof(GameObject) && named.TryGetValue(field.Name == "Fading" ? "Finish" : field.Name, out GameObject wired))
            {
                field.SetValue(script, wired);
            }
        }
    }
}
