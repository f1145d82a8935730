/*
 * Sets up the host for the game's scripts, then reads console input one line at a time and turns
 * each line into simulated frames or a call into Ui, Drag, AudioScene, NativeSide or Saves.
 * ResourcesPath and SceneLoader are set before BuildPersistent, because LoadResources reads that
 * path and level loads go through Scenes.Load. The loop stops on a quit request or at the end of
 * input.
 */
using System;
using System.Globalization;
using System.IO;
using UnityEngine;

// The start: plays the host's part for the game's scripts (see README.md).
public static class Program
{
    /// <summary>
    /// Each simulated frame advances one thirtieth of a second; every Frame and RunFor call here
    /// uses this step.
    /// </summary>
    const float FrameTime = 1f / 30f;

    public static int Main(string[] args)
    {
        EngineHost.ResourcesPath = Path.Combine(AppContext.BaseDirectory, "Resources");
        EngineHost.SceneLoader = Scenes.Load;
        Scenes.BuildPersistent();
        // One frame runs after the persistent scene is built, so its scripts get a frame before
        // the first input line is read.
        EngineHost.Frame(FrameTime);
        Console.WriteLine("Input: wait SECONDS | click NAME | type TEXT | drag NAME DX DY | swipe NAME X Y | screen | answer N | key NAME | tap X Y | audio | bridge | saves | quit");

        // One input line at a time; frames of stand-in time run for each (the log prints as it goes).
        string line;
        while (!EngineHost.QuitRequested && (line = Console.ReadLine()) != null)
        {
            // RemoveEmptyEntries makes runs of spaces act as one separator, so a blank or
            // all-space line yields no words and is skipped.
            string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                continue;
            }
            switch (words[0])
            {
                case "wait":
                    // With no number, "wait" lasts one second; the invariant culture means "0.5"
                    // is read with a dot on any machine locale.
                    EngineHost.RunFor(words.Length > 1 ? float.Parse(words[1], CultureInfo.InvariantCulture) : 1f, FrameTime);
                    break;
                case "key":
                    KeyCode key;
                    // ignoreCase lets "key escape" and "key Escape" name the same KeyCode;
                    // anything else prints the line back as unknown.
                    if (words.Length > 1 && Enum.TryParse(words[1], true, out key))
                    {
                        EngineHost.PressKey(key);
                        EngineHost.Frame(FrameTime);
                        EngineHost.Frame(FrameTime);
                    }
                    else
                    {
                        Console.WriteLine("Unknown key: " + line);
                    }
                    break;
                case "tap":
                    float x, y;
                    if (words.Length > 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
                        && float.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
                    {
                        EngineHost.Touch(new Vector2(x, y));
                        EngineHost.Frame(FrameTime);
                        EngineHost.Frame(FrameTime);
                    }
                    else
                    {
                        Console.WriteLine("Usage: tap X Y");
                    }
                    break;
                // Substring drops the command word from the trimmed line, so a NAME or TEXT keeps
                // its inner spaces, which splitting into words would lose; a bare "click" or
                // "type" passes an empty string.
                case "click": Ui.Click(line.Trim().Substring(5).Trim()); break;
                case "type": Ui.Type(line.Trim().Substring(4).Trim()); break;
                case "drag": Drag.Run(line); break;
                case "swipe": Drag.Swipe(line); break;
                case "screen": Ui.Print(); break;
                // A missing number passes an empty string, which Ui.Answer rejects with its own
                // usage line.
                case "answer": Ui.Answer(words.Length > 1 ? words[1] : ""); break;
                case "audio":
                    AudioScene.Print();
                    break;
                case "bridge": NativeSide.Run(); break;
                case "saves": Saves.Print(); break;
                case "quit":
                    Application.Quit();
                    break;
                default:
                    Console.WriteLine("Unknown input: " + line);
                    break;
            }
        }
        // When input simply runs out, the quit is made here so shutdown happens the same way as
        // after "quit".
        if (!EngineHost.QuitRequested)
        {
            Application.Quit();
        }
        return 0;
    }
}
