// A run of the example's host from a new install: empty PlayerPrefs, scene 0 loaded, every
// printed line kept.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Session
{
    public readonly List<string> lines = new List<string>();

    public Session(params string[] commands)
    {
        PlayerPrefs.DeleteAll();
        Time.timeScale = 1f;
        Input.acceleration = new Vector3();
        Engine.output = lines.Add;
        Host.Start();
        Run(commands);
    }

    public void Run(params string[] commands)
    {
        foreach (string command in commands)
        {
            Host.Execute(command);
        }
    }

    public T Get<T>() where T : Component
    {
        return (T)Engine.Find(typeof(T));
    }

    // The store that the menu scene's Purchaser set up; only a test's own call makes it pay.
    public StandInStore Store()
    {
        return (StandInStore)typeof(Purchaser).GetField("controller", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Get<Purchaser>());
    }
}
