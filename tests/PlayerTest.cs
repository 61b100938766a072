// Test helper: one logging server on 127.0.0.1 for the run, and the Player started afresh for each test.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Threading;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// xUnit makes a new instance for each test, so the instance constructor resets the shared state
/// and restarts the Player before every test, while the static constructor starts the server once
/// per run.
/// </summary>
public abstract class PlayerTest
{
    protected static readonly int Port = FreePort();
    static readonly ConcurrentQueue<string> received = new ConcurrentQueue<string>();
    protected readonly StringWriter Log = new StringWriter();

    static PlayerTest()
    {
        // The thread is a background thread, so the server does not keep the test process alive;
        // each received record goes into the queue.
        new Thread(() => LogServer.Serve(Port, received.Enqueue)) { IsBackground = true }.Start();
        // Waits until a TCP connection succeeds or 5000 ms pass; the result is not checked.
        SpinWait.SpinUntil(() =>
        {
            try
            {
                using TcpClient client = new TcpClient("127.0.0.1", Port);
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }, 5000);
    }

    protected PlayerTest()
    {
        Environment.SetEnvironmentVariable("POST_URL", "http://127.0.0.1:" + Port + "/api/data");
        // Settle comes before Clear, so late uploads from the previous test land before the queue
        // is emptied and not among this test's records.
        Player.Settle();
        received.Clear();
        BaseGameData.ARQuestionStart = false; // a static flag that an earlier test's last scan may have left set
        // Console output goes to this test's Log, where tests look for hints and errors.
        Console.SetOut(Log);
        Player.Start();
    }

    protected static int FreePort()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        // Stopping frees the port, so nothing listens there until something binds it.
        listener.Stop();
        return port;
    }

    protected static void Do(params string[] commands)
    {
        foreach (string command in commands)
            Player.Command(command);
    }

    protected static void LogIn()
    {
        Do("type Class 301", "type Name 王小明", "type Number 12", "click Login");
    }

    protected static void OpenSet(string target)
    {
        LogIn();
        Do("show " + target, "hide " + target);
    }

    // The records the server has received, once the uploads have finished.
    protected static string[] Records()
    {
        Player.Settle();
        return received.ToArray();
    }

    protected static string[] Posted()
    {
        return Records().Select(r => JsonDocument.Parse(r).RootElement.GetProperty("StudentLog").GetString()).ToArray();
    }

    protected static GameObject Find(string path)
    {
        // Matches the full slash-joined path, such as ChooseQuestionGroup/Code/Text; if nothing
        // matches, First throws.
        return Engine.Objects.First(o => PathOf(o.transform) == path);
    }

    static string PathOf(Transform transform)
    {
        return transform.parent == null ? transform.gameObject.name : PathOf(transform.parent) + "/" + transform.gameObject.name;
    }

    protected static T Find<T>(string path)
    {
        return Find(path).GetComponent<T>();
    }
}
