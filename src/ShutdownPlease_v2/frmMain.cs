/*
 * Schedules a one-off Windows shutdown, restart or logout through the Task Scheduler and lets the
 * user cancel it. The user picks either a relative delay from four up-down boxes, which carry and
 * borrow into each other, or an absolute time from a date picker, and the two check boxes untick
 * each other. On Schedule, the chosen time becomes local-time seconds past 1970, then a DateTime
 * for a time trigger, and is registered as a task named ShutdownPlease that runs shutdown.exe with
 * switches taken from the combo box and the force option. Abort and the tray Quit item delete that
 * same task name, and after scheduling the form hides to the notification area.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32.TaskScheduler;

namespace ShutdownPlease_v2
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Indexed by cmbTypeAction.SelectedIndex, so its order must match the combo items
        /// Shutdown, Restart, Logout; each entry ends with a space so the force switch can be
        /// appended.
        /// </summary>
        string[] TypeCommands = { "-s  ", "-r ", "-l " };
        string OptionCommands = "-f ";

        /// <summary>
        /// Captured once when the form is constructed, in local-time seconds past 1970; both
        /// GetSecondsFromOptions overloads subtract it and btnStart_Click adds it back, so it
        /// cancels out of the final trigger time.
        /// </summary>
        int now = (int)DateTime.Now.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;

        /// <summary>
        /// When true, btnStart_Click builds the command but registers no task, yet still shows the
        /// confirmation and minimises.
        /// </summary>
        bool debug = false;

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Gives TypeCommands a valid index before Schedule can be pressed, since the list is
            // drop-down only.
            cmbTypeAction.SelectedIndex = 0;
        }

        private void chkTimerTimeIn_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTimerTimeIn.Checked)
            {
                nudTimerTimeInSeconds.Enabled = nudTimerTimeInMinutes.Enabled = nudTimerTimeInHours.Enabled = nudTimerTimeInDays.Enabled = true;
                // Unticking the other box fires its own CheckedChanged, which disables its inputs,
                // so at most one time mode is active.
                chkTimerTimeAt.Checked = false;
            }
            else
            {
                nudTimerTimeInSeconds.Enabled = nudTimerTimeInMinutes.Enabled = nudTimerTimeInHours.Enabled = nudTimerTimeInDays.Enabled = false;
            }
        }

        /// <summary>
        /// Seconds, minutes and hours allow one step past their range (-1, and 60 or 24) so the
        /// step can be caught here and carried or borrowed. Each Value assignment re-raises the
        /// neighbour's ValueChanged, so carries chain: at 0h 59m 59s, stepping seconds to 60 pushes
        /// minutes to 60, whose handler makes hours 1 and minutes 0, then seconds becomes 0, giving
        /// 1h 0m 0s.
        /// </summary>
        private void nudTimerTimeInSeconds_ValueChanged(object sender, EventArgs e)
        {
            if(nudTimerTimeInSeconds.Value.Equals(60))
            {
                nudTimerTimeInMinutes.Value++;
                nudTimerTimeInSeconds.Value = 0;
            }
            else
            {
                if (nudTimerTimeInSeconds.Value.Equals(-1))
                {
                    // Borrows only if some larger unit is nonzero; when minutes is 0 the decrement
                    // drives it to -1 and its handler borrows from hours or days in turn. With
                    // everything zero the seconds are clamped back to 0.
                    if ((nudTimerTimeInHours.Value > 0 && nudTimerTimeInMinutes.Value == 0) || (nudTimerTimeInDays.Value > 0 && nudTimerTimeInHours.Value == 0 && nudTimerTimeInMinutes.Value == 0) || nudTimerTimeInMinutes.Value > 0)
                    {
                        nudTimerTimeInMinutes.Value--;
                        nudTimerTimeInSeconds.Value = 59;
                    }
                    else
                    {
                        nudTimerTimeInSeconds.Value = 0;
                    }
                }
            }
        }

        private void nudTimerTimeInMinutes_ValueChanged(object sender, EventArgs e)
        {
            if(nudTimerTimeInMinutes.Value.Equals(60))
            {
                nudTimerTimeInHours.Value++;
                nudTimerTimeInMinutes.Value = 0;
            }
            else
            {
                if(nudTimerTimeInMinutes.Value.Equals(-1))
                {
                    // Same borrow rule one level up: at 1d 0h 0m, stepping minutes to -1 makes
                    // hours -1, which takes a day, ending at 0d 23h 59m.
                    if((nudTimerTimeInDays.Value > 0 && nudTimerTimeInHours.Value == 0) || nudTimerTimeInHours.Value > 0)
                    {
                        nudTimerTimeInHours.Value--;
                        nudTimerTimeInMinutes.Value = 59;
                    }
                    else
                    {
                        nudTimerTimeInMinutes.Value = 0;
                    }
                }
            }
        }

        private void nudTimerTimeInHours_ValueChanged(object sender, EventArgs e)
        {
            if(nudTimerTimeInHours.Value.Equals(24))
            {
                nudTimerTimeInDays.Value++;
                nudTimerTimeInHours.Value = 0;
            }
            else
            {
                if(nudTimerTimeInHours.Value.Equals(-1))
                {
                    if(nudTimerTimeInDays.Value > 0)
                    {
                        nudTimerTimeInDays.Value--;
                        nudTimerTimeInHours.Value = 23;
                    }
                    else
                    {
                        nudTimerTimeInHours.Value = 0;
                    }
                }
            }
        }

        private void chkTimerTimeAt_CheckedChanged(object sender, EventArgs e)
        {
            if(chkTimerTimeAt.Checked)
            {
                dtpTimerTimeAt.Enabled = true;
                btnTimerTimeAtReset.Enabled = true;
                chkTimerTimeIn.Checked = false;
            }
            else
            {
                dtpTimerTimeAt.Enabled = false;
                btnTimerTimeAtReset.Enabled = false;
            }
        }

        private void dtpTimerTimeAt_ValueChanged(object sender, EventArgs e)
        {
            if(dtpTimerTimeAt.Value < DateTime.Now)
            {
                // The reassignment raises this event again, but the new value passes the check, so
                // it does not loop.
                dtpTimerTimeAt.Value = DateTime.Now.AddSeconds(3);
            }
        }

        private void btnTimerTimeAtReset_Click(object sender, EventArgs e)
        {
            // By the time the ValueChanged handler compares this value with the clock it may
            // already lie in the past and be moved three seconds ahead.
            dtpTimerTimeAt.Value = DateTime.Now;
        }

        private int GetSecondsFromOptions(DateTime dt)
        {
            // Uses the same local-time-as-seconds-past-1970 reckoning as now, so the difference is
            // the delay in whole seconds; the int cast drops fractions.
            int unixTimestamp = (int)dt.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
            return unixTimestamp - now;
        }

        private int GetSecondsFromOptions(decimal days, decimal hours, decimal minutes, decimal seconds)
        {
            // Adds the delay to the clock at the moment of the click, not to now, so the result
            // also counts the time the form has been open. Example: form created at 10:00:00,
            // Schedule pressed at 10:05:00 with 1 minute 30 seconds gives 390, which
            // btnStart_Click turns back into 10:06:30.
            int unixTimestamp = (int)(DateTime.Now.Add(new TimeSpan((int)days, (int)hours, (int)minutes, (int)seconds)).Subtract(new DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds);
            
            return unixTimestamp - now;
        }

        private static DateTime UnixTimeStampToDateTime(double unixTimeStamp)
        {
            // Timestamps here count local time seconds past epoch
            System.DateTime dtDateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            // Inverse of the conversion in GetSecondsFromOptions, so the result reads as the same
            // local wall-clock time, with DateTime.Kind unspecified.
            dtDateTime = dtDateTime.AddSeconds(unixTimeStamp);
            return dtDateTime;
        }

        /// <summary>
        /// Returns true when deleting the task throws, treating any failure as there being no
        /// schedule and telling the user; returns false after a successful delete.
        /// </summary>
        private bool RemoveTask()
        {
            bool noSchedule = false;
            using (TaskService ts = new TaskService())
            {
                try
                {
                    ts.RootFolder.DeleteTask("ShutdownPlease");
                }
                catch (System.Exception)
                {
                    MessageBox.Show("There is currently not a shutdown schedule ongoing.", "No Such Schedule", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    noSchedule = true;
                }
            }
            return noSchedule;
        }

        private void DoMinimise()
        {
            // The form is brought back by notifyIcon_MouseDoubleClick or the Show Application menu
            // item, both of which hide the icon again.
            notifyIcon.Visible = true;
            notifyIcon.BalloonTipIcon = ToolTipIcon.Info;
            notifyIcon.BalloonTipText = "Right click to show menu.";
            notifyIcon.BalloonTipTitle = "Application has minimised";
            notifyIcon.Icon = Properties.Resources.task;
            notifyIcon.ShowBalloonTip(500);
            notifyIcon.ContextMenuStrip = notifyIconMenuStrip;
            this.Hide();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            int seconds = 0;
            bool timeChosen = false;

            // Time At takes precedence if both boxes were ticked, though the CheckedChanged
            // handlers keep that from happening.
            if (chkTimerTimeAt.Checked)
            {
                seconds = GetSecondsFromOptions(dtpTimerTimeAt.Value);
                timeChosen = true;
            }
            else if (chkTimerTimeIn.Checked)
            {
                seconds = GetSecondsFromOptions(nudTimerTimeInDays.Value, nudTimerTimeInHours.Value, nudTimerTimeInMinutes.Value, nudTimerTimeInSeconds.Value);
                timeChosen = true;
            }

            if (timeChosen)
            {
                string command = "";
                // Adds back the value subtracted in GetSecondsFromOptions, giving the target as
                // local seconds past 1970.
                int timestamp = now + seconds;

                DateTime dt = UnixTimeStampToDateTime(timestamp);

                command += TypeCommands[cmbTypeAction.SelectedIndex];
                // A forced restart, for example, yields "-r -f " as the shutdown.exe arguments.
                command += chkOptionsForce.Checked == true ? OptionCommands : "";

                if (!debug)
                {
                    // The task name registered here must match the one RemoveTask deletes, or
                    // Abort and Quit cannot find it.
                    using (TaskService ts = new TaskService())
                    {
                        // Create a new task definition and assign properties
                        TaskDefinition td = ts.NewTask();
                        td.RegistrationInfo.Description = "Shuts down, restarts or logs out the current user after a specific amount of time.\nCreated by ShutdownPlease v2.";

                        // Create a trigger that will fire the task at the desired time.
                        td.Triggers.Add(new TimeTrigger(dt));

                        // Create an action that will launch Shutdown with the correct options when the trigger fires
                        td.Actions.Add(new ExecAction("shutdown.exe", command, null));

                        // Register the task in the root folder
                        ts.RootFolder.RegisterTaskDefinition(@"ShutdownPlease", td);
                    }
                }

                MessageBox.Show("The action has been schdueled. The application will now minimise to tray. Open it up again by using the icon in the notification area.", "Task Scheduled", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DoMinimise();
            }
            else
            {
                MessageBox.Show("You have not chosen a time to trigger your action.", "No Time Defined", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAbort_Click(object sender, EventArgs e)
        {
            this.RemoveTask();
        }

        private void btnMinimise_Click(object sender, EventArgs e)
        {
            DoMinimise();
        }

        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left double-click restores the form.
            if (e.Button == MouseButtons.Left)
            {
                WindowState = FormWindowState.Normal;
                ShowInTaskbar = true;
                this.Show();
                notifyIcon.Visible = false;
            }
        }

        private void notifyIcon_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                notifyIconMenuStrip.Show();
            }
        }

        private void notifyIconMenuStripShowForm_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
            ShowInTaskbar = true;
            this.Show();
            notifyIcon.Visible = false;
        }

        private void notifyIconMenuStripQuitAndRemove_Click(object sender, EventArgs e)
        {
			// Yes deletes the task and exits, No exits and leaves the task scheduled, Cancel keeps
			// the application running.
			DialogResult dr = MessageBox.Show("Would you like to remove the scheduled action and quit?", "Are You Sure?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			if(dr == DialogResult.Yes)
			{
				RemoveTask();
                Application.Exit();
			}
			else if(dr == DialogResult.No)
			{
				Application.Exit();
			}
        }

    }
}
