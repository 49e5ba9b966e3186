namespace Tidstagning
{
    partial class MainUI
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainUI));
            this.btnTest = new System.Windows.Forms.Button();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.txtDebug = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textStartProcedure = new System.Windows.Forms.TextBox();
            this.checkStartProcedure = new System.Windows.Forms.CheckBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.txtHeader = new System.Windows.Forms.TextBox();
            this.grid = new System.Windows.Forms.DataGridView();
            this.Complete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.DNF = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblClock = new System.Windows.Forms.Label();
            this.flowLayoutPanelConfiguration = new System.Windows.Forms.FlowLayoutPanel();
            this.numericSignalLength = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.comboComport = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonConfig = new System.Windows.Forms.Button();
            this.Clock = new System.Windows.Forms.Timer(this.components);
            this.sailNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.entryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.tableLayoutPanelMain.SuspendLayout();
            this.flowLayoutPanelConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericSignalLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.entryBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTest
            // 
            this.btnTest.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F);
            this.btnTest.Location = new System.Drawing.Point(0, 464);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(264, 37);
            this.btnTest.TabIndex = 3;
            this.btnTest.Text = "HORN 🔊";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(3, 56);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(75, 23);
            this.buttonHelp.TabIndex = 14;
            this.buttonHelp.Text = "Hjælp mm.";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // txtDebug
            // 
            this.txtDebug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDebug.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.txtDebug.Location = new System.Drawing.Point(273, 551);
            this.txtDebug.Multiline = true;
            this.txtDebug.Name = "txtDebug";
            this.txtDebug.ReadOnly = true;
            this.txtDebug.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDebug.Size = new System.Drawing.Size(489, 140);
            this.txtDebug.TabIndex = 10;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnTest);
            this.panel1.Controls.Add(this.textStartProcedure);
            this.panel1.Controls.Add(this.checkStartProcedure);
            this.panel1.Controls.Add(this.btnStart);
            this.panel1.Controls.Add(this.btnStop);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(264, 501);
            this.panel1.TabIndex = 8;
            // 
            // textStartProcedure
            // 
            this.textStartProcedure.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.textStartProcedure.Font = new System.Drawing.Font("Lucida Sans Typewriter", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textStartProcedure.Location = new System.Drawing.Point(3, 137);
            this.textStartProcedure.Multiline = true;
            this.textStartProcedure.Name = "textStartProcedure";
            this.textStartProcedure.ReadOnly = true;
            this.textStartProcedure.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textStartProcedure.Size = new System.Drawing.Size(258, 321);
            this.textStartProcedure.TabIndex = 10;
            this.textStartProcedure.WordWrap = false;
            // 
            // checkStartProcedure
            // 
            this.checkStartProcedure.AutoSize = true;
            this.checkStartProcedure.Location = new System.Drawing.Point(7, 114);
            this.checkStartProcedure.Name = "checkStartProcedure";
            this.checkStartProcedure.Size = new System.Drawing.Size(155, 17);
            this.checkStartProcedure.TabIndex = 8;
            this.checkStartProcedure.Text = "Automatisk Start Procedure";
            this.checkStartProcedure.UseVisualStyleBackColor = true;
            this.checkStartProcedure.CheckedChanged += new System.EventHandler(this.checkStartProcedure_CheckedChanged);
            // 
            // btnStart
            // 
            this.btnStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F);
            this.btnStart.Location = new System.Drawing.Point(3, 3);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(258, 37);
            this.btnStart.TabIndex = 4;
            this.btnStart.Text = "Start ▶";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Enabled = false;
            this.btnStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F);
            this.btnStop.Location = new System.Drawing.Point(3, 46);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(258, 40);
            this.btnStop.TabIndex = 6;
            this.btnStop.Text = "Stop ■";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // txtHeader
            // 
            this.txtHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F);
            this.txtHeader.Location = new System.Drawing.Point(3, 3);
            this.txtHeader.Name = "txtHeader";
            this.txtHeader.Size = new System.Drawing.Size(264, 35);
            this.txtHeader.TabIndex = 3;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeColumns = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoGenerateColumns = false;
            this.grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Complete,
            this.sailNumberDataGridViewTextBoxColumn,
            this.DNF});
            this.tableLayoutPanelMain.SetColumnSpan(this.grid, 2);
            this.grid.DataSource = this.entryBindingSource;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grid.Location = new System.Drawing.Point(273, 3);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.tableLayoutPanelMain.SetRowSpan(this.grid, 2);
            this.grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid.RowTemplate.Height = 30;
            this.grid.RowTemplate.ReadOnly = true;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(1039, 542);
            this.grid.TabIndex = 0;
            this.grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellClick);
            this.grid.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellMouseEnter);
            this.grid.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellMouseLeave);
            // 
            // Complete
            // 
            this.Complete.DataPropertyName = "Name";
            this.Complete.FillWeight = 400F;
            this.Complete.HeaderText = "Fuldført";
            this.Complete.Name = "Complete";
            this.Complete.ReadOnly = true;
            this.Complete.Text = "Mål";
            // 
            // DNF
            // 
            this.DNF.HeaderText = "DNF";
            this.DNF.Name = "DNF";
            this.DNF.ReadOnly = true;
            this.DNF.Text = "Udgået";
            this.DNF.UseColumnTextForButtonValue = true;
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 3;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 270F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 550F));
            this.tableLayoutPanelMain.Controls.Add(this.grid, 1, 0);
            this.tableLayoutPanelMain.Controls.Add(this.txtHeader, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.txtDebug, 1, 2);
            this.tableLayoutPanelMain.Controls.Add(this.lblClock, 2, 2);
            this.tableLayoutPanelMain.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.flowLayoutPanelConfiguration, 0, 2);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 3;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 77.77778F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.22222F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(1315, 694);
            this.tableLayoutPanelMain.TabIndex = 8;
            // 
            // lblClock
            // 
            this.lblClock.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClock.AutoSize = true;
            this.lblClock.Font = new System.Drawing.Font("Lucida Sans Typewriter", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClock.Location = new System.Drawing.Point(768, 548);
            this.lblClock.Name = "lblClock";
            this.lblClock.Size = new System.Drawing.Size(544, 146);
            this.lblClock.TabIndex = 16;
            this.lblClock.Text = "--:--:--";
            this.lblClock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flowLayoutPanelConfiguration
            // 
            this.flowLayoutPanelConfiguration.Controls.Add(this.numericSignalLength);
            this.flowLayoutPanelConfiguration.Controls.Add(this.label1);
            this.flowLayoutPanelConfiguration.Controls.Add(this.comboComport);
            this.flowLayoutPanelConfiguration.Controls.Add(this.label2);
            this.flowLayoutPanelConfiguration.Controls.Add(this.buttonHelp);
            this.flowLayoutPanelConfiguration.Controls.Add(this.buttonConfig);
            this.flowLayoutPanelConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelConfiguration.Location = new System.Drawing.Point(3, 551);
            this.flowLayoutPanelConfiguration.Name = "flowLayoutPanelConfiguration";
            this.flowLayoutPanelConfiguration.Size = new System.Drawing.Size(264, 140);
            this.flowLayoutPanelConfiguration.TabIndex = 15;
            // 
            // numericSignalLength
            // 
            this.numericSignalLength.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericSignalLength.Location = new System.Drawing.Point(3, 3);
            this.numericSignalLength.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericSignalLength.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericSignalLength.Name = "numericSignalLength";
            this.numericSignalLength.Size = new System.Drawing.Size(121, 20);
            this.numericSignalLength.TabIndex = 30;
            this.numericSignalLength.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericSignalLength.ValueChanged += new System.EventHandler(this.numericSignalLength_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(130, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 24);
            this.label1.TabIndex = 27;
            this.label1.Text = "Millisekunder";
            // 
            // comboComport
            // 
            this.comboComport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboComport.FormattingEnabled = true;
            this.comboComport.Location = new System.Drawing.Point(3, 29);
            this.comboComport.Name = "comboComport";
            this.comboComport.Size = new System.Drawing.Size(121, 21);
            this.comboComport.TabIndex = 28;
            this.comboComport.SelectedIndexChanged += new System.EventHandler(this.comboComport_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(130, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 24);
            this.label2.TabIndex = 31;
            this.label2.Text = "Com Port";
            // 
            // buttonConfig
            // 
            this.buttonConfig.Location = new System.Drawing.Point(84, 56);
            this.buttonConfig.Name = "buttonConfig";
            this.buttonConfig.Size = new System.Drawing.Size(90, 23);
            this.buttonConfig.TabIndex = 29;
            this.buttonConfig.Text = "Konfiguration";
            this.buttonConfig.UseVisualStyleBackColor = true;
            this.buttonConfig.Visible = false;
            this.buttonConfig.Click += new System.EventHandler(this.buttonConfig_Click);
            // 
            // Clock
            // 
            this.Clock.Enabled = true;
            this.Clock.Tick += new System.EventHandler(this.Clock_Tick);
            // 
            // sailNumberDataGridViewTextBoxColumn
            // 
            this.sailNumberDataGridViewTextBoxColumn.DataPropertyName = "SailNumber";
            this.sailNumberDataGridViewTextBoxColumn.HeaderText = "Sejlnummer";
            this.sailNumberDataGridViewTextBoxColumn.Name = "sailNumberDataGridViewTextBoxColumn";
            this.sailNumberDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // entryBindingSource
            // 
            this.entryBindingSource.DataSource = typeof(Tidstagning.Entry);
            // 
            // MainUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1315, 694);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainUI";
            this.Text = "Tidstagning";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainUI_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainUI_FormClosed);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.flowLayoutPanelConfiguration.ResumeLayout(false);
            this.flowLayoutPanelConfiguration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericSignalLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.entryBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource entryBindingSource;
        private System.Windows.Forms.Button btnTest;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.TextBox txtDebug;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.TextBox txtHeader;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelConfiguration;
        private System.Windows.Forms.DataGridViewButtonColumn Complete;
        private System.Windows.Forms.DataGridViewTextBoxColumn sailNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn DNF;
        private System.Windows.Forms.CheckBox checkStartProcedure;
        private System.Windows.Forms.Timer Clock;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboComport;
        private System.Windows.Forms.Label lblClock;
        private System.Windows.Forms.TextBox textStartProcedure;
        private System.Windows.Forms.Button buttonConfig;
        private System.Windows.Forms.NumericUpDown numericSignalLength;
        private System.Windows.Forms.Label label2;
    }
}
