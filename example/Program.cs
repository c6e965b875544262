using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;

// The engine's part: loads scene 0, then runs frames, moving the clock by the real time elapsed
// and handing each typed line to the scene as a click, until the input ends.
Scene.Register();
SceneManager.LoadScene(0);

var lines = new BlockingCollection<string>();
new Thread(() =>
{
    string line;
    while ((line = Console.ReadLine()) != null)
    {
        lines.Add(line);
    }
    lines.CompleteAdding();
}) { IsBackground = true }.Start();

var clock = Stopwatch.StartNew();
while (!lines.IsCompleted)
{
    try
    {
        if (lines.TryTake(out string line, 20))
        {
            Scene.Current.Click(line);
        }
        Time.Advance((float)clock.Elapsed.TotalSeconds);
        clock.Restart();
    }
    catch (Exception e)
    {
        Console.WriteLine(e.GetType().Name + ": " + e.Message);
    }
}
