// The start: builds the scene, then runs typed lines from standard input until `quit`, its end or
// the game's own Application.Quit, and ends the scene as an app quits (OnDisable, OnDestroy).
using System;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        Debug.Output = Console.Error;
        var host = GameHost.Start(args.Length > 0 ? args[0] : null);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string output = host.Execute(line);
            if (output == null || Application.quitRequested) break;
            Console.Write(output);
        }
        Stubs.Engine.Reset();
        return 0;
    }
}
