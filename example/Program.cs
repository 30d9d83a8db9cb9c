using System;
using UnityEngine;

// The start: builds the game scene (or, with the argument io, the save/load sample scene), runs its
// first frame, then takes commands from standard input until it ends.
public static class Program
{
    public static void Main(string[] args)
    {
        if (args.Length > 0 && args[0] == "io")
            Scenes.IO();
        else
            Scenes.Game();
        Engine.Step();
        string line;
        while ((line = Console.ReadLine()) != null)
            Commands.Run(line, Console.Out);
    }
}
