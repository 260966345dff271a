using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The scripts and the engine share static state: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from an empty scene, empty PlayerPrefs, the scripts' statics as they
/// start, billing online and unpaid.</summary>
public abstract class GameTest : IDisposable
{
    static readonly Dictionary<FieldInfo, object> statics = typeof(InitialScript).Assembly.GetTypes()
        .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
        .Where(f => !f.IsLiteral && !f.IsInitOnly).ToDictionary(f => f, f => f.GetValue(null));

    protected GameTest()
    {
        Engine.Clear();
        PlayerPrefs.DeleteAll();
        foreach (KeyValuePair<FieldInfo, object> start in statics) start.Key.SetValue(null, start.Value);
        Application.loadedLevelName = null;
        Engine.openedURL = null;
        Engine.quit = false;
        StoreBilling.TestSetOnline(true);
        StoreBilling.TestAnswerPaid(false);
    }

    public void Dispose()
    {
        Engine.Clear();
        StoreBilling.TestSetOnline(true);
        StoreBilling.TestAnswerPaid(false);
    }

    /// <summary>What the scripts write on the console while the action runs.</summary>
    protected static string Console(Action action)
    {
        TextWriter old = System.Console.Out;
        StringWriter output = new StringWriter();
        System.Console.SetOut(output);
        try { action(); }
        finally { System.Console.SetOut(old); }
        return output.ToString();
    }
}
