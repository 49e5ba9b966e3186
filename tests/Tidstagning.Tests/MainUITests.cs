/*
 * Drives a shown main window end to end. xUnit builds a new instance per test, so each test gets a
 * fresh board, Deltager.txt and window, and Dispose closes the window before the board goes. A
 * race is started through its private start handler, and results are checked in the log, the CSV,
 * the grid and the board's relay lines.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Tidstagning.Tests.Harness;

namespace Tidstagning.Tests
{
    public class MainUITests : IDisposable
    {
        private readonly Harness harness = new Harness();
        private readonly MainUI form;
        private readonly DataGridView grid;

        public MainUITests()
        {
            form = harness.OpenMainUI();
            grid = Field<DataGridView>(form, "grid");
        }

        public void Dispose()
        {
            if (!form.IsDisposed)
                form.Close();
            harness.Dispose();
        }

        private string Start(string title)
        {
            Field<TextBox>(form, "txtHeader").Text = title;
            Call(form, "btnStart_Click", form, EventArgs.Empty);
            // Expects exactly one log whose name is the title followed by an underscore. Each test
            // uses its own title.
            return Directory.GetFiles(Folder, title + "_*.txt").Single();
        }

        private Entry Click(string column, int row)
        {
            // Taken before the click, because a recorded boat leaves the list and the row index
            // would then name another boat.
            var boat = Field<BindingList<Entry>>(form, "entries")[row];
            Call(form, "grid_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns[column].Index, row));
            return boat;
        }

        [Fact]
        public void Start_ShowsTheBoatsOfDeltagerInTheGrid()
        {
            var rows = grid.Rows.Cast<DataGridViewRow>();
            // The Complete column shows the boat's name, so each row rebuilt as name,sail number
            // must match its Deltager line.
            Assert.Equal(Boats, rows.Select(r => r.Cells["Complete"].Value + "," + r.Cells["sailNumberDataGridViewTextBoxColumn"].Value));
        }

        [Fact]
        public void Start_PassesOverABlankLineInDeltager()
        {
            // A trailing blank line must not become a fourth boat. This window is only built,
            // never shown.
            File.WriteAllLines(Folder + "Deltager.txt", Boats.Concat(new[] { "" }));
            var next = new MainUI();
            Assert.Equal(Boats.Length, Field<BindingList<Entry>>(next, "entries").Count);
            next.Close();
        }

        [Fact]
        public void StartingATitledRace_WritesTheHeaders()
        {
            var txt = Start("Løb 1");

            var log = Lines(txt);
            // With blank lines dropped, index 1 is the title, 2 the start time and 4 the start
            // mode.
            Assert.Equal("Løb 1", log[1]);
            Assert.StartsWith("Løb startet den: ", log[2]);
            Assert.Equal("Manuel start procedure", log[4]);
            Assert.Equal(new[] { "RaceNo,SailNo,Finish,Code," }, Lines(Path.ChangeExtension(txt, ".csv")));
        }

        [Fact]
        public void ABoatsNameButton_RecordsItsFinishAndSoundsTheHorn()
        {
            Click("Complete", 1);
            Assert.Equal(3, grid.Rows.Count); // no race yet: nothing happens

            var txt = Start("Løb 2");
            var before = DateTime.Now;
            var boat = Click("Complete", 1);

            Assert.InRange(boat.Completed_Time, before, DateTime.Now);
            // Row 1 is Blæksprutten. The log line carries its full finish time, while the CSV line
            // carries only HH:mm:ss and a blank code.
            Assert.Equal("Fuldført! - Blæksprutten - " + boat.Completed_Time, Lines(txt).Last());
            Assert.Equal("Løb 2,DEN 214," + boat.Completed_Time.ToString("HH:mm:ss") + ", ,", Lines(Path.ChangeExtension(txt, ".csv")).Last());
            Assert.Equal(new[] { "Aphrodite", "Havørnen" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Complete"].Value));
            // One finish gives one horn: the board prints relay on, then off.
            Assert.EndsWith("relay 1 on", harness.Next());
            Assert.EndsWith("relay 1 off", harness.Next());
        }

        [Fact]
        public void TheUdgaaetButton_RecordsARetirement()
        {
            var txt = Start("Løb 3");
            var boat = Click("DNF", 0);

            Assert.Equal("Udgået! - Aphrodite - " + boat.Completed_Time, Lines(txt).Last());
            // A retirement goes to the CSV with a zero finish time and the code DNF.
            Assert.Equal("Løb 3,DEN 101,00:00:00,DNF,", Lines(Path.ChangeExtension(txt, ".csv")).Last());
            Assert.Equal(new[] { "Blæksprutten", "Havørnen" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Complete"].Value));
        }

        [Fact]
        public void StoppingTheRace_WritesTheFooterAndClosesTheFiles()
        {
            var txt = Start("Løb 4");
            Call(form, "btnStop_Click", form, EventArgs.Empty);

            var log = Lines(txt);
            // The footer is the second-to-last non-empty line.
            Assert.StartsWith("Løb afsluttet den: ", log[log.Length - 2]);
            foreach (var file in new[] { txt, Path.ChangeExtension(txt, ".csv") })
                new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
        }

        [Fact]
        public void StoppingTheRace_EndsItsStartProcedure_AndTheNextRaceRunsItOnce()
        {
            // Three seconds ahead, cut to the whole second. For example, at 18:04:57.600 the
            // signal is 18:05:00 today.
            var signal = DateTime.Parse(DateTime.Now.AddSeconds(3).ToString("HH:mm:ss"));
            File.WriteAllLines(Folder + "Startprocedure.txt", new[] { signal.ToString("HH:mm:ss") });
            Field<CheckBox>(form, "checkStartProcedure").Checked = true;
            Start("Løb 6");
            Call(form, "btnStop_Click", form, EventArgs.Empty);
            var txt = Start("Løb 7");
            Pump(() => DateTime.Now > signal.AddSeconds(1));

            // Exactly one HORN! line in the new race's log means the signal sounded once for it.
            Assert.Single(Lines(txt), "HORN!");
        }

        [Fact]
        public void TheAutomaticStartProcedure_SoundsTheHornAtEachTimeToCome()
        {
            var now = DateTime.Now;
            var first = DateTime.Parse(now.AddSeconds(3).ToString("HH:mm:ss"));
            var second = DateTime.Parse(now.AddSeconds(5).ToString("HH:mm:ss"));
            // The times are written out of order, with one unreadable line and one time already
            // past; neither of those may produce a signal.
            File.WriteAllLines(Folder + "Startprocedure.txt",
                new[] { second.ToString("HH:mm:ss"), "ikke et tidspunkt", now.AddMinutes(-1).ToString("HH:mm:ss"), first.ToString("HH:mm:ss") });
            Field<NumericUpDown>(form, "numericSignalLength").Value = 200;
            Field<CheckBox>(form, "checkStartProcedure").Checked = true;

            var txt = Start("Løb 5");
            Pump(() => DateTime.Now > second.AddSeconds(1));

            // After the four header lines, the log must hold only the two announcements and their
            // horns, in time order. "Om: 00:00:0" means each countdown read under ten seconds.
            var log = Lines(txt).Skip(4).ToArray();
            Assert.Equal(5, log.Length);
            Assert.Equal("Automatisk Start Procedure er aktiv.", log[0]);
            Assert.StartsWith("Næste signal: " + first.ToString("HH:mm:ss") + " Om: 00:00:0", log[1]);
            Assert.Equal("HORN!", log[2]);
            Assert.StartsWith("Næste signal: " + second.ToString("HH:mm:ss") + " Om: 00:00:0", log[3]);
            Assert.Equal("HORN!", log[4]);
            foreach (var time in new[] { first, second })
            {
                var on = harness.Next().Split(' ');
                Assert.Equal("on", on[3]);
                // Each relay-on time must fall within one second after its signal.
                Assert.InRange(TimeSpan.Parse(on[0]), time.TimeOfDay, time.TimeOfDay.Add(TimeSpan.FromSeconds(1)));
                Assert.EndsWith("relay 1 off", harness.Next());
            }
            // Both times are ticked in the text box, next to each other and in order.
            Assert.Contains("✔" + first + "\r\n✔" + second, Field<TextBox>(form, "textStartProcedure").Text);
        }

        [Fact]
        public void TheSignalLengthAndComPort_AreThereInTheNextWindow_AndClosingSwitchesTheRelayOff()
        {
            using (var other = new Harness("/dev/ttyUSB91"))
            {
                var first = harness.OpenMainUI();
                Field<NumericUpDown>(first, "numericSignalLength").Value = 1230;
                Field<ComboBox>(first, "comboComport").SelectedItem = other.Port;
                Assert.EndsWith("relay 1 off", harness.Next()); // the port left is closed
                // Closing the window switches the relay off on the port now chosen.
                first.Close();
                Assert.EndsWith("relay 1 off", other.Next());
                // Reload drops unsaved in-memory values, so the next window can only show what was
                // stored.
                Properties.Settings.Default.Reload();

                var next = new MainUI();
                next.Show();
                Assert.Equal(1230, Field<NumericUpDown>(next, "numericSignalLength").Value);
                Assert.Equal(other.Port, Field<ComboBox>(next, "comboComport").SelectedItem);
                next.Close();
            }
        }
    }
}
