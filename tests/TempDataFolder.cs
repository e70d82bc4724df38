using System;
using System.IO;
using System.Text;
using WYPHConsole;

/// <summary>
/// A data folder of its own for one test: data.data_path points at it until Dispose.
/// </summary>
public sealed class TempDataFolder : IDisposable
{
    public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"));

    public TempDataFolder()
    {
        Directory.CreateDirectory(Path);
        data.data_path = Path;
    }

    public string File(string name)
    {
        return System.IO.Path.Combine(Path, name);
    }

    /// <summary>Writes the lines as the server does: Shift_JIS, tab-separated.</summary>
    public void WriteTab(string name, params string[] lines)
    {
        System.IO.File.WriteAllLines(File(name), lines, Encoding.GetEncoding("Shift_JIS"));
    }

    public string[] ReadTab(string name)
    {
        return System.IO.File.ReadAllLines(File(name), Encoding.GetEncoding("Shift_JIS"));
    }

    public void Dispose()
    {
        Directory.Delete(Path, true);
    }
}
