/*
 * Parses one command line and acts on the scene: click calls a public parameterless method on the
 * first active object carrying the named script unless an active cover blocks it, wait passes
 * seconds to Engine.Run, and show prints scene objects' text or active state.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

// The player's part: button presses, time passing, and reading what the screen shows.
public static class Commands
{
    public static void Run(string line, TextWriter output)
    {
        // Splits into at most two words, so everything after the first space, dots included, stays
        // in the argument.
        string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
            return;
        string argument = words.Length > 1 ? words[1].Trim() : null;
        if (words[0] == "click" && argument != null)
            Click(argument, output);
        else if (words[0] == "wait" && float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
            Engine.Run(seconds);
        else if (words[0] == "show")
            Show(argument, output);
        else
            output.WriteLine("commands: click Type.Method, wait SECONDS, show [NAME]");
    }

    static void Click(string target, TextWriter output)
    {
        string[] parts = target.Split('.');
        // The type name is resolved in GameManager's assembly; an unknown name leaves type null,
        // so no component and no method are found.
        Type type = typeof(GameManager).Assembly.GetType(parts[0]);
        Component component = type == null ? null : Engine.SceneObjects().Where(o => o.activeInHierarchy)
            .Select(o => o.GetComponent(type)).FirstOrDefault(c => c != null);
        MethodInfo method = component?.GetType().GetMethod(parts.Last(), BindingFlags.Instance | BindingFlags.Public, Type.EmptyTypes);
        // The dot count is checked only here, after the lookup, so targets like "A" or "A.B.C" are
        // reported missing even when a method matched the last part.
        if (parts.Length != 2 || method == null)
            output.WriteLine("no button " + target + " in the scene");
        else if (Scenes.covers.TryGetValue(target, out GameObject cover) && cover.activeInHierarchy)
            output.WriteLine(target + " can't be pressed: " + cover.name + " lies over it");
        else
            method.Invoke(component, null);
    }

    static void Show(string name, TextWriter output)
    {
        foreach (GameObject o in Engine.SceneObjects().Where(o => name == null || o.name == name))
        {
            bool hasText = o.GetComponent<UnityEngine.UI.Text>() != null || o.GetComponent<TextMesh>() != null;
            string text = o.GetComponent<UnityEngine.UI.Text>()?.text ?? o.GetComponent<TextMesh>()?.text ?? "";
            if (o.activeInHierarchy && hasText)
                output.WriteLine(o.name + ": " + text.Replace("\n", " | "));
            else if (name != null)
                output.WriteLine(name + (o.activeInHierarchy ? ": active" : ": inactive"));
        }
    }
}
