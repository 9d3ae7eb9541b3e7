using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

// PlayerPrefs and the console are one store each, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test launches scenes with the start's own code and reads what it prints.
public abstract class SceneTests
{
    readonly StringWriter console = new StringWriter();

    protected SceneTests()
    {
        PlayerPrefs.DeleteAll();
        Console.SetOut(console);
    }

    protected static Scene Play(string scripts, params string[] lines)
    {
        var scene = new Scene(scripts.Split(' '));
        foreach (var line in lines)
        {
            scene.Do(line);
        }
        return scene;
    }

    // What was printed since the last call.
    protected string[] Printed()
    {
        var lines = console.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        console.GetStringBuilder().Clear();
        return lines;
    }
}

// The form service's stand-in on a free localhost port, keeping what it prints.
public sealed class FormReceiver : IDisposable
{
    readonly HttpListener listener = new HttpListener();
    readonly StringWriter received = new StringWriter();
    public readonly string url;

    public FormReceiver()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        url = "http://localhost:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
        probe.Stop();
        listener.Prefixes.Add(url);
        listener.Start();
        _ = FormsServer.Serve(listener, TextWriter.Synchronized(received));
    }

    public string[] Lines => received.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);

    public void Dispose()
    {
        listener.Stop();
    }
}
