/*
 * Runs the built program under mono as a child process and reads its console output. With no
 * arguments, the program should announce the started server and that it runs as a service, and it
 * should still be alive at that point. With a service switch, it should answer and exit without
 * starting the server. ReadUntil gathers standard-output lines until a marker shows up, the stream
 * closes, or 60 seconds pass.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Xunit;

namespace Welbetor.MDIS.Tests
{
    /// <summary>Runs the program itself, under Mono, as its README starts it.</summary>
    public class ProgramTests
    {
        private static Process Start(string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo("mono", "Welbetor.MDIS.exe " + arguments);
            info.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            return Process.Start(info);
        }

        private static string ReadUntil(Process process, string text)
        {
            string output = "";
            DateTime deadline = DateTime.UtcNow.AddSeconds(60);
            while (DateTime.UtcNow < deadline && !output.Contains(text))
            {
                Task<string> line = process.StandardOutput.ReadLineAsync();
                // Each read is bounded by the time left, so a process that prints nothing cannot
                // hold the loop past the deadline. A null line means standard output has closed.
                if (!line.Wait(deadline - DateTime.UtcNow) || line.Result == null)
                {
                    break;
                }
                output += line.Result + "\n";
            }
            return output;
        }

        [Fact]
        public void TheProgramStartsHeadlessAndKeepsServing()
        {
            using (Process process = Start(""))
            {
                string output = ReadUntil(process, "running as a service");
                // Read before Kill, since after Kill HasExited would be true regardless of whether
                // the program had kept serving.
                bool running = !process.HasExited;
                process.Kill();

                Assert.Contains("MDIS simulation server started: 97 devices.", output);
                Assert.Contains("running as a service", output);
                Assert.True(running);
            }
        }

        [Fact]
        public void AServiceSwitchIsAnsweredWithoutStartingTheServer()
        {
            using (Process process = Start("/install"))
            {
                Assert.True(process.WaitForExit(60000));
                string output = process.StandardOutput.ReadToEnd();

                Assert.Contains("/install", output);
                Assert.DoesNotContain("started", output);
            }
        }
    }
}
