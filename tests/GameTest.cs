using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The game keeps its state in statics, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty GAME_DATA_PATH folder and the game's statics as a new launch has
/// them, loads scenes with the example's scene builder and sends the commands that the start sends.
/// </summary>
public abstract class GameTest : IDisposable {

    static readonly List<(FieldInfo field, object value)> launchStatics = typeof(DataScript).Assembly.GetTypes()
        .Where(type => !type.ContainsGenericParameters)
        .SelectMany(type => type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
        .Where(field => !field.IsLiteral && !field.IsInitOnly)
        .Select(field => (field, field.GetValue(null))).ToList();

    readonly string folder = Directory.CreateTempSubdirectory("game-test-").FullName;
    readonly TextWriter console = Console.Out;
    protected readonly StringWriter output = new StringWriter();

    protected GameTest() {
        Environment.SetEnvironmentVariable("GAME_DATA_PATH", folder);
        Console.SetOut(output);
        Launch();
    }

    public void Dispose() {
        Console.SetOut(console);
        Directory.Delete(folder, true);
    }

    protected string SaveFile {
        get { return Path.Combine(folder, "btbGameData.dat"); }
    }

    /// <summary>
    /// A new launch on the same data folder: the statics as they start, then MenuScene.
    /// </summary>
    protected void Launch() {
        foreach ((FieldInfo field, object value) in launchStatics) {
            field.SetValue(null, value);
        }
        GameObject.scene.Clear();
        Engine.Load("MenuScene");
    }

    protected static void Send(params string[] commands) {
        foreach (string command in commands) {
            Engine.Command(command);
        }
    }

    /// <summary>
    /// Holds the beam until the countdown has run out, then lets it fall off the screen.
    /// </summary>
    protected static void SurviveCountdown() {
        Send("touch 540 800");
        while (!BeamController.gameWon) {
            Send("frames 1");
        }
        Send("beam -6", "frames 2");
    }

    protected static string Text(string name) {
        return GameObject.Find(name).GetComponent<Text>().text;
    }

    protected static Color Colour(string name) {
        return GameObject.Find(name).GetComponent<Image>().color;
    }

    protected static bool? Animated(string name, string parameter) {
        Dictionary<string, bool> bools = GameObject.Find(name).GetComponent<Animator>().bools;
        return bools.ContainsKey(parameter) ? bools[parameter] : null;
    }
}
