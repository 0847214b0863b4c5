/*
 * Tests the crash window in two ways: by building the form directly from argument arrays and
 * reading its named controls, and by running the built program under mono and driving its window
 * with xdotool. xUnit makes a new instance for each test, so each test gets its own random temp
 * game folder. The constructor fills that folder with logs/crash.log, and Dispose kills any
 * handler still running and deletes the folder. The window tests must call StartWindow first,
 * because it sets handler and waits until the window is shown.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using Xunit;
using CrashForm = MadnessCrashHandler.MadnessCrashHandler;

namespace MadnessCrashHandler.Tests
{
    // One class, so that the tests that run the program never see each other's windows.
    public class MadnessCrashHandlerTests : IDisposable
    {
        const string Log = "at Engine.Update()\nat Engine.Main()\n";
        readonly string game = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Process handler;

        public MadnessCrashHandlerTests()
        {
            Directory.CreateDirectory(Path.Combine(game, "logs"));
            File.WriteAllText(Path.Combine(game, "logs", "crash.log"), Log);
        }

        public void Dispose()
        {
            if (handler != null && !handler.HasExited) handler.Kill();
            Directory.Delete(game, true);
        }

        [Fact]
        public void FourArgumentsShowTheQuoteTheMessageAndTheLog()
        {
            using (var form = new CrashForm(new[] { "NullReferenceException", "logs/crash.log", "Skill issue again.", game }))
            {
                Assert.Equal("Skill issue again.", form.Controls["quoteText"].Text);
                Assert.Equal("Uncaught error: NullReferenceException", form.Controls["ErrorReason2"].Text);
                // The log path is read relative to the fourth argument, the game folder, and its
                // whole text is shown.
                Assert.Equal(Log, form.Controls["CrashDump"].Text);
            }
        }

        [Fact]
        public void FewerThanFourArgumentsKeepTheDesignerDefaults()
        {
            using (var form = new CrashForm(new[] { "NullReferenceException", "logs/crash.log", "Skill issue again." }))
            {
                Assert.Equal("Skill issue.", form.Controls["quoteText"].Text);
                Assert.Equal("Uncaught error: ", form.Controls["ErrorReason2"].Text);
                // With only three arguments nothing is applied, not even the quote given as the
                // third argument.
                Assert.Equal("", form.Controls["CrashDump"].Text);
            }
        }

        [Fact]
        public void ExitEndsTheProgram()
        {
            string window = StartWindow();
            // Return alone restarts, as the next test shows, so Tab first moves focus to the Exit
            // button.
            Xdotool("windowfocus --sync " + window + " key Tab Return");
            Assert.True(handler.WaitForExit(10000));
            Assert.Equal(0, handler.ExitCode);
        }

        [Fact]
        public void RestartStartsTheEngineInTheGameFolderAndEndsTheHandler()
        {
            // The engine is copied into the game folder, so the test only passes if Restart starts
            // it from there.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MadnessEngine.exe"), Path.Combine(game, "MadnessEngine.exe"));
            string window = StartWindow();
            Xdotool("windowfocus --sync " + window + " key Return");
            Assert.True(handler.WaitForExit(10000));
            Assert.Equal(0, handler.ExitCode);
            string started = Path.Combine(game, "MadnessEngine.started.log");
            // The engine runs on after the handler exits, so this polls up to 100 times 100 ms
            // until the line has been written through its newline.
            for (int i = 0; i < 100 && !(File.Exists(started) && File.ReadAllText(started).EndsWith("\n")); i++) Thread.Sleep(100);
            Assert.Equal("MadnessEngine started in " + game + Environment.NewLine, File.ReadAllText(started));
        }

        [Fact]
        public void DraggingTheWindowMovesItUntilReleased()
        {
            string window = StartWindow();
            Point before = Position(window);
            // The press at (200, 30) drags by (40, 25). The further (50, 50) move comes after
            // release, so the window must stay at the first offset.
            Xdotool("mousemove --window " + window + " 200 30 mousedown 1 mousemove_relative 40 25 sleep 0.5 mouseup 1 mousemove_relative 50 50 sleep 0.5");
            Assert.Equal(new Point(before.X + 40, before.Y + 25), Position(window));
        }

        // Runs the built program as the game engine does, and returns its window once shown.
        string StartWindow()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MadnessCrashHandler.exe");
            handler = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" NullReferenceException logs/crash.log \"Skill issue.\" \"{game}\"") { UseShellExecute = false });
            // --sync blocks until a visible window with this title exists, and Trim drops the
            // newline after its id.
            return Xdotool("search --sync --onlyvisible --name \"MadnessCrashHandler: Caught Crash.\"").Trim();
        }

        static Point Position(string window)
        {
            var point = new Point();
            foreach (string line in Xdotool("getwindowgeometry --shell " + window).Split('\n'))
            {
                // --shell output is lines such as X=120. Any other line is skipped.
                if (line.StartsWith("X=")) point.X = int.Parse(line.Substring(2));
                if (line.StartsWith("Y=")) point.Y = int.Parse(line.Substring(2));
            }
            return point;
        }

        static string Xdotool(string arguments)
        {
            // timeout bounds each call to 20 seconds, so a --sync search that never matches ends
            // with a nonzero exit and fails the assertion.
            var start = new ProcessStartInfo("timeout", "20 xdotool " + arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (var xdotool = Process.Start(start))
            {
                // Output is read to the end before waiting, so a full pipe cannot block xdotool.
                string output = xdotool.StandardOutput.ReadToEnd();
                xdotool.WaitForExit();
                Assert.Equal(0, xdotool.ExitCode);
                return output;
            }
        }
    }
}
