using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Once per test run, before any test: a fresh LocalApplicationData (XDG_DATA_HOME: preferences, database)
/// and the calendar API stand-in on a free loopback port, with NSAPI_BASE_URL pointing at it.
/// </summary>
public static class TestEnvironment
{
    /// <summary>
    /// This is the temporary data folder used in place of the real one for this run.
    /// </summary>
    public static string DataHome { get; private set; }
    /// <summary>
    /// This is the base URL the app is pointed at through NSAPI_BASE_URL. It keeps its trailing
    /// slash.
    /// </summary>
    public static string ApiBaseUrl { get; private set; }

    /// <summary>
    /// A module initializer runs once when the assembly loads, before any test in it executes.
    /// </summary>
    [ModuleInitializer]
    internal static void Start()
    {
        // The "N" format gives 32 hex digits with no hyphens. A new folder each run keeps
        // preferences and the database of earlier runs out.
        DataHome = Path.Combine(Path.GetTempPath(), "nstests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(DataHome);
        // This must be set before app code first resolves LocalApplicationData. On Linux that
        // folder follows XDG_DATA_HOME.
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", DataHome);
        int port = FreePort();
        // The server is never disposed, so it serves the whole test run.
        NSApiServer.ApiServer.Start(port);
        // The trailing slash matters: relative request paths are appended to it rather than
        // replacing its last segment.
        ApiBaseUrl = $"http://127.0.0.1:{port}/";
        Environment.SetEnvironmentVariable("NSAPI_BASE_URL", ApiBaseUrl);
    }

    /// <summary>A loopback port nobody listens on</summary>
    public static int FreePort()
    {
        // Binding to port 0 lets the OS choose. Stopping releases the port for whoever binds it
        // next.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }
}
