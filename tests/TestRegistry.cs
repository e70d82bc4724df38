using System;
using System.IO;
using Microsoft.Win32;
using WYPHConsole;

/// <summary>
/// A Mono registry of the tests' own: MONO_REGISTRY_PATH is read at the first registry access.
/// </summary>
static class TestRegistry
{
    static TestRegistry()
    {
        Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")));
    }

    /// <summary>Makes the key that cst.SUB_KEY names anew, as the installer leaves it.</summary>
    public static void Reset()
    {
        Registry.LocalMachine.DeleteSubKeyTree(cst.SUB_KEY, false);
        Registry.LocalMachine.CreateSubKey(cst.SUB_KEY).Close();
    }
}
