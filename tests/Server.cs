using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using WYPHConsole;

/// <summary>
/// The server stand-in, built beside the tests, started by the test and read from its output.
/// </summary>
sealed class Server : IDisposable
{
    public static readonly string Folder = Path.GetDirectoryName(typeof(Server).Assembly.Location);

    public readonly Process Process;

    public Server()
    {
        var start = new ProcessStartInfo(Path.Combine(Folder, "WatchYourPCHyper.exe"))
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
        };
        Process = Process.Start(start);
        WaitForMapping(true);
    }

    /// <summary>Waits until util.mapfile_read says the server runs, or says it has stopped.</summary>
    public static bool WaitForMapping(bool running)
    {
        for (int i = 0; i < 50 && util.mapfile_read() != running; i++)
        {
            Thread.Sleep(100);
        }
        return util.mapfile_read() == running;
    }

    public string ReadLine()
    {
        return Process.StandardOutput.ReadLine();
    }

    public void Dispose()
    {
        if (!Process.HasExited)
        {
            util.send_server_quit();
            Process.WaitForExit();
        }
        Process.Dispose();
    }
}
