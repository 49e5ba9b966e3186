/*
 * Starts a Python relay board on its own serial port name, whose printed lines the tests read
 * back, and rewrites Deltager.txt in the desktop Tidstagning folder. The static helpers reach
 * private members by reflection, pump the message loop and read files the program holds open.
 * Parallel runs are off because all tests share that folder, the saved settings and the list of
 * open forms.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tidstagning.Tests
{
    // The relay board stand-in from stubs/ on a port of its own, and Desktop/Tidstagning with a Deltager.txt.
    class Harness : IDisposable
    {
        public static readonly string Folder = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Tidstagning/";
        public static readonly string[] Boats = { "Aphrodite,DEN 101", "Blæksprutten,DEN 214", "Havørnen,DEN 322" };
        public readonly string Port;
        private readonly Process board;

        public Harness(string port = "/dev/ttyUSB90")
        {
            Directory.CreateDirectory(Folder);
            File.WriteAllLines(Folder + "Deltager.txt", Boats);
            Port = port;
            var top = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs one directory at a time from the test binaries until it reaches a folder that
            // holds a stubs directory.
            while (!Directory.Exists(Path.Combine(top, "stubs")))
                top = Path.GetDirectoryName(top.TrimEnd('/'));
            board = Process.Start(new ProcessStartInfo("python3", Path.Combine(top, "stubs", "relay_board.py") + " " + port)
                { UseShellExecute = false, RedirectStandardOutput = true });
            // The script's first line names its port, so waiting for it means the board is
            // listening before any test opens the port.
            Assert.Equal("relay board on " + port, Next());
        }

        // The board's next line: "HH:mm:ss.fff relay 1 on" or "... off"
        public string Next()
        {
            var line = board.StandardOutput.ReadLineAsync();
            // Fails the test after five seconds without a line, instead of hanging.
            Assert.True(line.Wait(5000), "the relay board got nothing");
            return line.Result;
        }

        // A main window on this board's port, as Program opens it, with a manual start procedure
        public MainUI OpenMainUI()
        {
            // These are set before the window is built, so it opens on this board's port with the
            // start procedure off.
            Properties.Settings.Default.ComPort = Port;
            Properties.Settings.Default.AutoStartProcedure = false;
            var form = new MainUI();
            form.Show();
            return form;
        }

        public void Dispose()
        {
            // Ends the board by its process id and waits until it has gone, so the next harness
            // can use the same port name.
            Process.Start("kill", board.Id.ToString()).WaitForExit();
            board.WaitForExit();
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        /// <summary>
        /// Runs the WinForms message loop on the test thread, so timers and events fire, until done
        /// is true or 15 seconds pass. On timeout it returns quietly and the caller's asserts
        /// decide.
        /// </summary>
        public static void Pump(Func<bool> done)
        {
            var deadline = DateTime.Now.AddSeconds(15);
            while (!done() && DateTime.Now < deadline)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        // A file that the program may still hold open
        public static string[] Lines(string path)
        {
            // ReadWrite sharing lets this open a file that is still held for writing. Empty lines
            // are dropped, so indexes count only non-empty lines.
            using (var reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                return reader.ReadToEnd().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
