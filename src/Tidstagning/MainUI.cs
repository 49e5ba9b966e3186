/*
 * Runs the timing window for a race. The constructor loads entries from Deltager.txt in a
 * Tidstagning folder on the desktop, fills the port list and restores saved settings, and choosing
 * a port creates the Relay that drives the horn. Start creates the ResultList and locks the
 * configuration. During a race, clicking a row's Complete or DNF button writes that entry to the
 * list and removes it from the grid, and a completion also sounds the horn. Stop writes the
 * footer, closes the list and reloads the start procedure. A timer refreshes the clock and, when
 * the automatic procedure is on, its schedule text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using System.IO;

namespace Tidstagning
{
    public partial class MainUI : Form
    {
        /// <summary>
        /// Rows shown in the grid; finished or retired entries are removed, so it holds only boats
        /// still racing.
        /// </summary>
        private BindingList<Entry> entries = new BindingList<Entry>();
        /// <summary>
        /// Created anew by each Start and stays null until the first one.
        /// </summary>
        private ResultList liste;
        private Relay horn;
        private Procedure startprocedure = new Procedure();

        public MainUI()
        {
            InitializeComponent();

            // Read default set of entries
            StreamReader reader = new StreamReader(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Tidstagning/Deltager.txt");

            string line;
            while ((line = reader.ReadLine()) != null)
            {
                if (line.Trim() == "") continue;
                // Each non-blank line must have at least two comma-separated fields; the first two
                // become the Entry and any more are ignored.
                var entry_fields = line.Split(',');
                entries.Add(new Entry(entry_fields[0], entry_fields[1]));
            }
            reader.Dispose();

            // Append list of comports to the drop down box
            foreach (var port in Relay.GetPorts())
            {
                comboComport.Items.Add(port);
            }

            // Setting these fires their change handlers only if the value differs from the
            // designer default (unchecked, 500 ms). For example, a saved true loads the start
            // procedure file, while a saved 500 leaves Procedure's own 500 as it is.
            checkStartProcedure.Checked = Properties.Settings.Default.AutoStartProcedure;
            numericSignalLength.Value = Properties.Settings.Default.SignalLength;

            // Now look if there's a default port in preferences, select that:
            var idx = comboComport.Items.IndexOf(Properties.Settings.Default.ComPort);
            // GetPorts always returns at least one item, so index 0 exists. Setting SelectedIndex
            // fires comboComport_SelectedIndexChanged, which opens the relay and saves the port.
            if(idx == -1)
                comboComport.SelectedIndex = 0;
            else
                comboComport.SelectedIndex = idx;
        }
        private void MainUI_Load(object sender, EventArgs e)
        {
            // Binds the grid to the loaded entries in place of the designer's empty binding
            // source; the designer's columns show the Name and SailNumber properties.
            grid.DataSource = entries;
        }

        public void LogAppend(string text)
        {
            // A caller off the UI thread is marshalled back with a blocking Invoke that re-enters
            // this method on the UI thread.
            if (txtDebug.InvokeRequired)
            {
                SetTextCallback d = LogAppend;
                Invoke(d, new object[] { text });
            }
            else
            {
                txtDebug.AppendText(text);
            }
        }

        private void grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Stop is enabled only between Start and Stop, so clicks outside a race do nothing and
            // liste is always set here.
            if (!btnStop.Enabled) return;

            if (e.RowIndex >= 0 && e.ColumnIndex == grid.Columns["DNF"].Index)
            {
                // The entry is marked and written before RemoveAt, because removal shifts the
                // indices of later rows.
                entries[e.RowIndex].DNF();
                liste.WriteDNF(entries[e.RowIndex]);
                grid.ClearSelection();
                grid.CurrentCell = null;
                entries.RemoveAt(e.RowIndex);
            }

            // After a DNF removal this test compares the same column index, which is DNF's, so one
            // click never runs both branches.
            if (e.RowIndex >= 0 && e.ColumnIndex == grid.Columns["Complete"].Index)
            {
                entries[e.RowIndex].Complete();
                liste.WriteComplete(entries[e.RowIndex]);
                grid.ClearSelection();
                grid.CurrentCell = null;
                entries.RemoveAt(e.RowIndex);

                // The horn sounds for the signal length box's milliseconds, 10 to 5000.
                horn.Sound((uint)numericSignalLength.Value);
            }
            
            grid.Refresh();
        }

        private delegate void SetTextCallback(string text);

        /// <summary>
        /// A race title is required because it is passed to the ResultList and written as the
        /// header.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (txtHeader.Text == "")
            {
                MessageBox.Show(@"Udfyld løbs titel");
                return;
            }
            liste = new ResultList(txtHeader.Text, this);

            liste.WriteHeader(txtHeader.Text);

            btnStart.Enabled = false;
            btnStop.Enabled = true;

            checkStartProcedure.Enabled = false;
            flowLayoutPanelConfiguration.Enabled = false;

            if (checkStartProcedure.Checked)
            {
                liste.Write("Automatisk Start Procedure er aktiv.");
                // Hands the current horn and list to the procedure, which schedules its first
                // future signal at once.
                startprocedure.setObjects(horn, liste);
            }
            else
            {
                liste.Write("Manuel start procedure");
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            btnStop.Enabled = false;
            btnStart.Enabled = true;
            liste.WriteFooter();
            liste.Close();
            // stop a start procedure still running and read it again for the next race
            checkStartProcedure_CheckedChanged(sender, e);

            checkStartProcedure.Enabled = true;
            flowLayoutPanelConfiguration.Enabled = true;
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            AboutBox ABOUT = new AboutBox();
            ABOUT.Show();
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            horn.Sound((uint)numericSignalLength.Value);
        }
        /// <summary>
        /// Ticks at the Windows Forms timer default of 100 ms, since no interval is set.
        /// </summary>
        private void Clock_Tick(object sender, EventArgs e)
        {
            lblClock.Text = DateTime.Now.ToString("HH:mm:ss");
            if(checkStartProcedure.Checked) 
            {
                textStartProcedure.Text = startprocedure.TextualRepresentation();
            }
        }

        private void comboComport_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboComport.Items.Count == 0)
                return;
            // Closing the old relay turns it off and frees its port before a new one opens;
            // choosing the N/A entry makes the relay show its cannot-open message.
            if (horn != null) horn.Close();
            horn = new Relay(comboComport.SelectedItem.ToString());
            
            Properties.Settings.Default.ComPort = comboComport.SelectedItem.ToString();
            Properties.Settings.Default.Save();
        }

        private void checkStartProcedure_CheckedChanged(object sender, EventArgs e)
        {
            // Clear cancels any pending signal timer, so unchecking stops the procedure and
            // checking reloads it from Startprocedure.txt on the desktop.
            startprocedure.Clear();
            textStartProcedure.Visible = checkStartProcedure.Checked;
            if(checkStartProcedure.Checked)
            {
                startprocedure.ReadFile(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Tidstagning/Startprocedure.txt");
            }
            Properties.Settings.Default.AutoStartProcedure = checkStartProcedure.Checked;
            Properties.Settings.Default.Save();
        }

        private void grid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Hovering selects the row and doubles its height from 30 to 60, and CellMouseLeave
            // undoes both. Header cells have row index -1 and are skipped.
            if(e.RowIndex > -1)
            {
                try
                {
                    grid.Rows[e.RowIndex].Selected = true;
                    grid.Rows[e.RowIndex].Height = 60;
                    grid.CurrentCell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // try to focus only if there is reason to:
                    if(btnStop.Enabled)
                    {
                        grid.Focus();
                    }
                }
                catch { /* the users cursor may be gone! */ }
            }
            
        }

        private void grid_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                try
                {
                    grid.Rows[e.RowIndex].Selected = false;
                    grid.Rows[e.RowIndex].Height = 30;
                }
                catch { /* the users cursor may be gone! */ }
            }
        }

        private void buttonConfig_Click(object sender, EventArgs e)
        {
            ConfigUI config = new ConfigUI();
            config.ShowDialog();
        }

        private void numericSignalLength_ValueChanged(object sender, EventArgs e)
        {
            startprocedure.adjustSignalLength((uint)numericSignalLength.Value);
            Properties.Settings.Default.SignalLength = (uint)numericSignalLength.Value;
            Properties.Settings.Default.Save();
        }

        private void MainUI_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Turns the horn off and releases the port if it is open.
            horn.Close();
        }
    }
}
