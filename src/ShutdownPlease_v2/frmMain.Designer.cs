namespace ShutdownPlease_v2
{
    partial class frmMain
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpTimer = new System.Windows.Forms.GroupBox();
            this.btnTimerTimeAtReset = new System.Windows.Forms.Button();
            this.dtpTimerTimeAt = new System.Windows.Forms.DateTimePicker();
            this.nudTimerTimeInDays = new System.Windows.Forms.NumericUpDown();
            this.nudTimerTimeInHours = new System.Windows.Forms.NumericUpDown();
            this.nudTimerTimeInMinutes = new System.Windows.Forms.NumericUpDown();
            this.nudTimerTimeInSeconds = new System.Windows.Forms.NumericUpDown();
            this.lblTimerTimeInSeconds = new System.Windows.Forms.Label();
            this.lblTimerTimeInMinutes = new System.Windows.Forms.Label();
            this.lblTimerTimeInHours = new System.Windows.Forms.Label();
            this.lblTimerTimeInDays = new System.Windows.Forms.Label();
            this.chkTimerTimeAt = new System.Windows.Forms.CheckBox();
            this.chkTimerTimeIn = new System.Windows.Forms.CheckBox();
            this.grpType = new System.Windows.Forms.GroupBox();
            this.cmbTypeAction = new System.Windows.Forms.ComboBox();
            this.grpOptions = new System.Windows.Forms.GroupBox();
            this.chkOptionsForce = new System.Windows.Forms.CheckBox();
            this.tt = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnAbort = new System.Windows.Forms.Button();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.notifyIconMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.notifyIconMenuStripShowForm = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIconMenuStripQuitAndRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMinimise = new System.Windows.Forms.Button();
            this.grpTimer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimerTimeInDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimerTimeInHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimerTimeInMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimerTimeInSeconds)).BeginInit();
            this.grpType.SuspendLayout();
            this.grpOptions.SuspendLayout();
            this.notifyIconMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTimer
            // 
            this.grpTimer.Controls.Add(this.btnTimerTimeAtReset);
            this.grpTimer.Controls.Add(this.dtpTimerTimeAt);
            this.grpTimer.Controls.Add(this.nudTimerTimeInDays);
            this.grpTimer.Controls.Add(this.nudTimerTimeInHours);
            this.grpTimer.Controls.Add(this.nudTimerTimeInMinutes);
            this.grpTimer.Controls.Add(this.nudTimerTimeInSeconds);
            this.grpTimer.Controls.Add(this.lblTimerTimeInSeconds);
            this.grpTimer.Controls.Add(this.lblTimerTimeInMinutes);
            this.grpTimer.Controls.Add(this.lblTimerTimeInHours);
            this.grpTimer.Controls.Add(this.lblTimerTimeInDays);
            this.grpTimer.Controls.Add(this.chkTimerTimeAt);
            this.grpTimer.Controls.Add(this.chkTimerTimeIn);
            this.grpTimer.Location = new System.Drawing.Point(12, 12);
            this.grpTimer.Name = "grpTimer";
            this.grpTimer.Size = new System.Drawing.Size(265, 172);
            this.grpTimer.TabIndex = 0;
            this.grpTimer.TabStop = false;
            this.grpTimer.Text = "Time";
            // 
            // btnTimerTimeAtReset
            // 
            this.btnTimerTimeAtReset.Enabled = false;
            this.btnTimerTimeAtReset.Location = new System.Drawing.Point(184, 142);
            this.btnTimerTimeAtReset.Name = "btnTimerTimeAtReset";
            this.btnTimerTimeAtReset.Size = new System.Drawing.Size(75, 23);
            this.btnTimerTimeAtReset.TabIndex = 13;
            this.btnTimerTimeAtReset.Text = "Reset";
            this.btnTimerTimeAtReset.UseVisualStyleBackColor = true;
            this.btnTimerTimeAtReset.Click += new System.EventHandler(this.btnTimerTimeAtReset_Click);
            // 
            // dtpTimerTimeAt
            // 
            this.dtpTimerTimeAt.CustomFormat = "dddd, dd MMMM yyy - HH:mm:ss";
            this.dtpTimerTimeAt.Enabled = false;
            this.dtpTimerTimeAt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTimerTimeAt.Location = new System.Drawing.Point(6, 116);
            this.dtpTimerTimeAt.Name = "dtpTimerTimeAt";
            this.dtpTimerTimeAt.ShowUpDown = true;
            this.dtpTimerTimeAt.Size = new System.Drawing.Size(253, 20);
            this.dtpTimerTimeAt.TabIndex = 12;
            this.dtpTimerTimeAt.ValueChanged += new System.EventHandler(this.dtpTimerTimeAt_ValueChanged);
            // 
            // nudTimerTimeInDays
            // 
            this.nudTimerTimeInDays.Enabled = false;
            this.nudTimerTimeInDays.Location = new System.Drawing.Point(8, 55);
            this.nudTimerTimeInDays.Maximum = new decimal(new int[] {
            3200,
            0,
            0,
            0});
            this.nudTimerTimeInDays.Name = "nudTimerTimeInDays";
            this.nudTimerTimeInDays.Size = new System.Drawing.Size(50, 20);
            this.nudTimerTimeInDays.TabIndex = 11;
            // 
            // nudTimerTimeInHours
            // 
            this.nudTimerTimeInHours.Enabled = false;
            this.nudTimerTimeInHours.Location = new System.Drawing.Point(74, 55);
            this.nudTimerTimeInHours.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.nudTimerTimeInHours.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudTimerTimeInHours.Name = "nudTimerTimeInHours";
            this.nudTimerTimeInHours.Size = new System.Drawing.Size(50, 20);
            this.nudTimerTimeInHours.TabIndex = 10;
            this.nudTimerTimeInHours.ValueChanged += new System.EventHandler(this.nudTimerTimeInHours_ValueChanged);
            // 
            // nudTimerTimeInMinutes
            // 
            this.nudTimerTimeInMinutes.Enabled = false;
            this.nudTimerTimeInMinutes.Location = new System.Drawing.Point(140, 55);
            this.nudTimerTimeInMinutes.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudTimerTimeInMinutes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudTimerTimeInMinutes.Name = "nudTimerTimeInMinutes";
            this.nudTimerTimeInMinutes.Size = new System.Drawing.Size(50, 20);
            this.nudTimerTimeInMinutes.TabIndex = 9;
            this.nudTimerTimeInMinutes.ValueChanged += new System.EventHandler(this.nudTimerTimeInMinutes_ValueChanged);
            // 
            // nudTimerTimeInSeconds
            // 
            this.nudTimerTimeInSeconds.Enabled = false;
            this.nudTimerTimeInSeconds.Location = new System.Drawing.Point(206, 55);
            this.nudTimerTimeInSeconds.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudTimerTimeInSeconds.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudTimerTimeInSeconds.Name = "nudTimerTimeInSeconds";
            this.nudTimerTimeInSeconds.Size = new System.Drawing.Size(50, 20);
            this.nudTimerTimeInSeconds.TabIndex = 8;
            this.nudTimerTimeInSeconds.ValueChanged += new System.EventHandler(this.nudTimerTimeInSeconds_ValueChanged);
            // 
            // lblTimerTimeInSeconds
            // 
            this.lblTimerTimeInSeconds.AutoSize = true;
            this.lblTimerTimeInSeconds.Location = new System.Drawing.Point(210, 39);
            this.lblTimerTimeInSeconds.Name = "lblTimerTimeInSeconds";
            this.lblTimerTimeInSeconds.Size = new System.Drawing.Size(49, 13);
            this.lblTimerTimeInSeconds.TabIndex = 5;
            this.lblTimerTimeInSeconds.Text = "Seconds";
            // 
            // lblTimerTimeInMinutes
            // 
            this.lblTimerTimeInMinutes.AutoSize = true;
            this.lblTimerTimeInMinutes.Location = new System.Drawing.Point(139, 39);
            this.lblTimerTimeInMinutes.Name = "lblTimerTimeInMinutes";
            this.lblTimerTimeInMinutes.Size = new System.Drawing.Size(44, 13);
            this.lblTimerTimeInMinutes.TabIndex = 4;
            this.lblTimerTimeInMinutes.Text = "Minutes";
            // 
            // lblTimerTimeInHours
            // 
            this.lblTimerTimeInHours.AutoSize = true;
            this.lblTimerTimeInHours.Location = new System.Drawing.Point(75, 39);
            this.lblTimerTimeInHours.Name = "lblTimerTimeInHours";
            this.lblTimerTimeInHours.Size = new System.Drawing.Size(35, 13);
            this.lblTimerTimeInHours.TabIndex = 3;
            this.lblTimerTimeInHours.Text = "Hours";
            // 
            // lblTimerTimeInDays
            // 
            this.lblTimerTimeInDays.AutoSize = true;
            this.lblTimerTimeInDays.Location = new System.Drawing.Point(6, 39);
            this.lblTimerTimeInDays.Name = "lblTimerTimeInDays";
            this.lblTimerTimeInDays.Size = new System.Drawing.Size(31, 13);
            this.lblTimerTimeInDays.TabIndex = 2;
            this.lblTimerTimeInDays.Text = "Days";
            // 
            // chkTimerTimeAt
            // 
            this.chkTimerTimeAt.AutoSize = true;
            this.chkTimerTimeAt.Location = new System.Drawing.Point(6, 93);
            this.chkTimerTimeAt.Name = "chkTimerTimeAt";
            this.chkTimerTimeAt.Size = new System.Drawing.Size(62, 17);
            this.chkTimerTimeAt.TabIndex = 1;
            this.chkTimerTimeAt.Text = "Time At";
            this.chkTimerTimeAt.UseVisualStyleBackColor = true;
            this.chkTimerTimeAt.CheckedChanged += new System.EventHandler(this.chkTimerTimeAt_CheckedChanged);
            // 
            // chkTimerTimeIn
            // 
            this.chkTimerTimeIn.AutoSize = true;
            this.chkTimerTimeIn.Location = new System.Drawing.Point(6, 19);
            this.chkTimerTimeIn.Name = "chkTimerTimeIn";
            this.chkTimerTimeIn.Size = new System.Drawing.Size(61, 17);
            this.chkTimerTimeIn.TabIndex = 0;
            this.chkTimerTimeIn.Text = "Time In";
            this.chkTimerTimeIn.UseVisualStyleBackColor = true;
            this.chkTimerTimeIn.CheckedChanged += new System.EventHandler(this.chkTimerTimeIn_CheckedChanged);
            // 
            // grpType
            // 
            this.grpType.Controls.Add(this.cmbTypeAction);
            this.grpType.Location = new System.Drawing.Point(12, 190);
            this.grpType.Name = "grpType";
            this.grpType.Size = new System.Drawing.Size(265, 49);
            this.grpType.TabIndex = 1;
            this.grpType.TabStop = false;
            this.grpType.Text = "Type";
            // 
            // cmbTypeAction
            // 
            this.cmbTypeAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTypeAction.FormattingEnabled = true;
            this.cmbTypeAction.Items.AddRange(new object[] {
            "Shutdown",
            "Restart",
            "Logout"});
            this.cmbTypeAction.Location = new System.Drawing.Point(6, 19);
            this.cmbTypeAction.Name = "cmbTypeAction";
            this.cmbTypeAction.Size = new System.Drawing.Size(253, 21);
            this.cmbTypeAction.TabIndex = 0;
            // 
            // grpOptions
            // 
            this.grpOptions.Controls.Add(this.chkOptionsForce);
            this.grpOptions.Location = new System.Drawing.Point(12, 245);
            this.grpOptions.Name = "grpOptions";
            this.grpOptions.Size = new System.Drawing.Size(265, 44);
            this.grpOptions.TabIndex = 2;
            this.grpOptions.TabStop = false;
            this.grpOptions.Text = "Options";
            // 
            // chkOptionsForce
            // 
            this.chkOptionsForce.AutoSize = true;
            this.chkOptionsForce.Location = new System.Drawing.Point(6, 19);
            this.chkOptionsForce.Name = "chkOptionsForce";
            this.chkOptionsForce.Size = new System.Drawing.Size(104, 17);
            this.chkOptionsForce.TabIndex = 0;
            this.chkOptionsForce.Text = "Force Shutdown";
            this.tt.SetToolTip(this.chkOptionsForce, "Force the computer to do the requested action and reject attempts to prevent it.");
            this.chkOptionsForce.UseVisualStyleBackColor = true;
            // 
            // statusStrip
            // 
            this.statusStrip.Location = new System.Drawing.Point(0, 323);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(289, 22);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 3;
            this.statusStrip.Text = "statusStrip1";
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(12, 295);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 23);
            this.btnStart.TabIndex = 4;
            this.btnStart.Text = "Schedule";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnAbort
            // 
            this.btnAbort.Location = new System.Drawing.Point(202, 295);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(75, 23);
            this.btnAbort.TabIndex = 5;
            this.btnAbort.Text = "Abort";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new System.EventHandler(this.btnAbort_Click);
            // 
            // notifyIcon
            // 
            this.notifyIcon.Text = "notifyIcon1";
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
            // 
            // notifyIconMenuStrip
            // 
            this.notifyIconMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.notifyIconMenuStripShowForm,
            this.notifyIconMenuStripQuitAndRemove});
            this.notifyIconMenuStrip.Name = "notifyIconMenuStrip";
            this.notifyIconMenuStrip.Size = new System.Drawing.Size(168, 48);
            this.notifyIconMenuStrip.MouseDown += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDown);
            // 
            // notifyIconMenuStripShowForm
            // 
            this.notifyIconMenuStripShowForm.Name = "notifyIconMenuStripShowForm";
            this.notifyIconMenuStripShowForm.Size = new System.Drawing.Size(167, 22);
            this.notifyIconMenuStripShowForm.Text = "Show Application";
            this.notifyIconMenuStripShowForm.Click += new System.EventHandler(this.notifyIconMenuStripShowForm_Click);
            // 
            // notifyIconMenuStripQuitAndRemove
            // 
            this.notifyIconMenuStripQuitAndRemove.Name = "notifyIconMenuStripQuitAndRemove";
            this.notifyIconMenuStripQuitAndRemove.Size = new System.Drawing.Size(167, 22);
            this.notifyIconMenuStripQuitAndRemove.Text = "Quit";
            this.notifyIconMenuStripQuitAndRemove.Click += new System.EventHandler(this.notifyIconMenuStripQuitAndRemove_Click);
            // 
            // btnMinimise
            // 
            this.btnMinimise.Location = new System.Drawing.Point(93, 295);
            this.btnMinimise.Name = "btnMinimise";
            this.btnMinimise.Size = new System.Drawing.Size(43, 23);
            this.btnMinimise.TabIndex = 6;
            this.btnMinimise.Text = "M";
            this.btnMinimise.UseVisualStyleBackColor = true;
            this.btnMinimise.Click += new System.EventHandler(this.btnMinimise_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(289, 345);
            this.Controls.Add(this.btnMinimise);
            this.Controls.Add(this.btnAbort);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.grpOptions);
            this.Controls.Add(this.grpType);
            this.Controls.Add(this.grpTimer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Shutdown Please v2";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.grpTimer.ResumeLayout(false);
            this.grpTimer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimerTimeInDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimerTimeInHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimerTimeInMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimerTimeInSeconds)).EndInit();
            this.grpType.ResumeLayout(false);
            this.grpOptions.ResumeLayout(false);
            this.grpOptions.PerformLayout();
            this.notifyIconMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox grpTimer;
        private System.Windows.Forms.GroupBox grpType;
        private System.Windows.Forms.GroupBox grpOptions;
        private System.Windows.Forms.CheckBox chkOptionsForce;
        private System.Windows.Forms.ToolTip tt;
        private System.Windows.Forms.ComboBox cmbTypeAction;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.CheckBox chkTimerTimeAt;
        private System.Windows.Forms.CheckBox chkTimerTimeIn;
        private System.Windows.Forms.Label lblTimerTimeInSeconds;
        private System.Windows.Forms.Label lblTimerTimeInMinutes;
        private System.Windows.Forms.Label lblTimerTimeInHours;
        private System.Windows.Forms.Label lblTimerTimeInDays;
        private System.Windows.Forms.NumericUpDown nudTimerTimeInDays;
        private System.Windows.Forms.NumericUpDown nudTimerTimeInHours;
        private System.Windows.Forms.NumericUpDown nudTimerTimeInMinutes;
        private System.Windows.Forms.NumericUpDown nudTimerTimeInSeconds;
        private System.Windows.Forms.DateTimePicker dtpTimerTimeAt;
        private System.Windows.Forms.Button btnTimerTimeAtReset;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnAbort;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip notifyIconMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem notifyIconMenuStripShowForm;
        private System.Windows.Forms.ToolStripMenuItem notifyIconMenuStripQuitAndRemove;
        private System.Windows.Forms.Button btnMinimise;
    }
}
