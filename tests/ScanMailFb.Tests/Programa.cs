/*
 * Console entry that runs this assembly's xUnit tests one at a time in the current app domain and
 * returns 0 only when none fails. It first empties a temporary folder and points the XDG config
 * and data variables into it, so the program's settings start empty. It also starts the
 * web-services stub on a background thread. Failures are printed with their stack traces, then a
 * count line.
 */
using System;
using System.IO;
using System.Threading;
using Xunit;
using Xunit.Runners;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ScanMailFb.Tests
{
    // Roda os testes deste assembly e termina com a linha "N passed, N failed".
    public static class Programa
    {
        public static int Main()
        {
            // O banco e as configurações dos testes ficam numa pasta própria, criada vazia.
            string pasta = Path.Combine(Path.GetTempPath(), "ScanMailFb.Tests");
            // Deleting the folder gives every run a fresh database and settings.
            if (Directory.Exists(pasta)) Directory.Delete(pasta, true);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(pasta, "config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(pasta, "data"));
            // Exceptions are swallowed so that a failure to start the listener, such as a port
            // already in use, does not end the run. A background thread does not keep the process
            // alive.
            new Thread(() => { try { ServicosWeb.Programa.Main(new string[0]); } catch (Exception) { } }) { IsBackground = true }.Start();

            int passaram = 0, falharam = 0;
            ManualResetEvent fim = new ManualResetEvent(false);
            using (AssemblyRunner runner = AssemblyRunner.WithoutAppDomain(typeof(Programa).Assembly.Location))
            {
                runner.OnTestPassed = i => Interlocked.Increment(ref passaram);
                runner.OnTestFailed = i =>
                {
                    Interlocked.Increment(ref falharam);
                    Console.WriteLine("[FAIL] " + i.TestDisplayName + ": " + i.ExceptionMessage + Environment.NewLine + i.ExceptionStackTrace);
                };
                runner.OnExecutionComplete = i => fim.Set();
                runner.Start(parallel: false);
                // Completion is signalled before the runner reports Idle, so the loop below waits
                // for Idle before the using block disposes the runner.
                fim.WaitOne();
                while (runner.Status != AssemblyRunnerStatus.Idle) Thread.Sleep(100);
            }
            Console.WriteLine(passaram + " passed, " + falharam + " failed");
            return falharam == 0 ? 0 : 1;
        }
    }
}
