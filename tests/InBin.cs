using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Xunit;

/// <summary>
/// Runs a test body in a child process whose exe is bin/Tests.exe, because the programs look for
/// their data and for each other beside Application.ExecutablePath, which in the test host is the
/// SDK's own test host.
/// </summary>
public static class InBin
{
    public static readonly string Dir = Path.GetDirectoryName(typeof(InBin).Assembly.Location);

    [STAThread]
    public static int Main(string[] args)
    {
        string[] target = args[0].Split(':');
        try
        {
            Type.GetType(target[0]).GetMethod(target[1], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
            return 0;
        }
        catch (TargetInvocationException e)
        {
            Console.Error.WriteLine(e.InnerException);
            return 1;
        }
    }

    /// <summary>
    /// Runs the static method body in bin/Tests.exe and fails with its output when it throws. The
    /// arguments follow Class:Method on the child's command line.
    /// </summary>
    public static void Run(Action body, int timeout_seconds = 120, string arguments = "")
    {
        ProcessStartInfo info = new ProcessStartInfo(Process.GetCurrentProcess().MainModule.FileName,
            "\"" + typeof(InBin).Assembly.Location + "\" " + body.Method.DeclaringType.FullName + ":" + body.Method.Name + " " + arguments);
        info.UseShellExecute = false;
        info.RedirectStandardOutput = true;
        info.RedirectStandardError = true;
        info.WorkingDirectory = Dir;
        info.EnvironmentVariables["MONO_IOMAP"] = "all";
        info.EnvironmentVariables["PATH"] = Dir + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH");
        // A fresh home with the Desktop folder Mono's file dialogs need, so what earlier runs left
        // in ~/.mono/mwf_config does not reach the dialogs the tests answer.
        string home = Path.Combine(Path.GetTempPath(), "InBinHome" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(home, "Desktop"));
        info.EnvironmentVariables["HOME"] = home;
        try
        {
            using (Process process = Process.Start(info))
            {
                var output = process.StandardOutput.ReadToEndAsync();
                var error = process.StandardError.ReadToEndAsync();
                if (!process.WaitForExit(timeout_seconds * 1000))
                {
                    process.Kill();
                    Assert.Fail(body.Method.Name + " did not end within " + timeout_seconds + " s\n" + output.Result + error.Result);
                }
                Assert.True(process.ExitCode == 0, output.Result + error.Result);
            }
        }
        finally
        {
            Directory.Delete(home, true);
        }
    }
}
