using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The game keeps its state in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class TestGame
{
    /// <summary>
    /// Taken once, when the class first loads, before any test changes a static. Constants and
    /// readonly fields are left out, since SetValue can't write them.
    /// </summary>
    static readonly Dictionary<FieldInfo, object> initial = new[] { typeof(GameManager).Assembly, typeof(Engine).Assembly }
        .SelectMany(a => a.GetTypes()).Where(t => !t.IsGenericTypeDefinition)
        .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
        .Where(f => !f.IsLiteral && !f.IsInitOnly)
        .ToDictionary(f => f, f => f.GetValue(null));

    // Each test begins from the state the game has when it is first loaded, with an empty save folder.
    public static void Reset()
    {
        foreach (KeyValuePair<FieldInfo, object> field in initial)
            field.Key.SetValue(null, field.Value);
        Engine.Reset();
        // A fresh folder for each test, so no test sees another test's saves.
        simple.IORoot.folder = Path.Combine(Path.GetTempPath(), "idle-battle-tests", Guid.NewGuid().ToString());
    }

    // The scene as the start builds it, after its first frame.
    public static void Start(Action scene)
    {
        Reset();
        scene();
        Engine.Step();
    }

    // Commands as a player types them; what they print.
    public static string Play(params string[] commands)
    {
        StringWriter output = new StringWriter();
        // A single argument may hold several commands separated by newlines.
        foreach (string command in string.Join("\n", commands).Split('\n'))
            Commands.Run(command, output);
        return output.ToString();
    }

    public static bool InScene(string name)
    {
        return Engine.SceneObjects().Any(o => o.name == name);
    }

    public static object Field(object component, string name)
    {
        // Finds only non-public instance fields declared on the component's own type. Any other
        // name gives a null FieldInfo.
        return component.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(component);
    }
}
