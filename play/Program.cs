// The start: begins with the Splash scene and reads typed commands, one a line, until the input ends:
// "click NAME" runs a frame in which that active object is clicked, "wait SECONDS" runs frames of 0.1 s.
using System;
using System.Globalization;
using UnityEngine;

Scenes.Start("Splash");
Console.WriteLine(Scenes.Describe());
string command;
while ((command = Console.ReadLine()) != null)
{
    string[] words = command.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 2 && words[0] == "click" && !Scenes.Click(words[1]))
    {
        Console.WriteLine("nothing to click: " + words[1]);
    }
    else if (words.Length == 2 && words[0] == "wait")
    {
        Scenes.Wait(float.Parse(words[1], CultureInfo.InvariantCulture));
    }
    if (Player.quit)
    {
        Console.WriteLine("quit");
        return;
    }
    Console.WriteLine(Scenes.Describe());
}
