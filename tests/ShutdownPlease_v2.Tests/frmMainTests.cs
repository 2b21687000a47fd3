/*
 * Drives the main form through its private controls, read by reflection, then checks what it shows
 * and the task file that scheduling leaves under the local application data folder. Each test gets
 * a new form and starts with no task file, so a schedule from one test can't show up in another.
 * Click answers the modal message boxes that appear while a button's handler is running, and Task
 * reads the written lines back so the scheduling tests can compare them with times taken just
 * before and after the click.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ShutdownPlease_v2;
using Xunit;

// The forms share one UI and the task store: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ShutdownPlease_v2.Tests
{
    public class frmMainTests : IDisposable
    {
        /// <summary>
        /// RegisterTaskDefinition writes a task to its path plus ".txt", so this is the file for a
        /// task registered as "ShutdownPlease".
        /// </summary>
        static readonly string taskFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TaskScheduler", "ShutdownPlease.txt");

        readonly frmMain form = new frmMain();

        public frmMainTests()
        {
            // xUnit builds a new instance for each test, so each test starts with no task file;
            // the absence checks in the no-time and abort tests depend on this.
            if (File.Exists(taskFile))
            {
                File.Delete(taskFile);
            }
            // Showing the form first lets the tests check that later steps hide it or leave it
            // visible.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// The static overload reads controls of a second form, as in the quit test; a wrong name
        /// makes GetField return null and fails with a NullReferenceException.
        /// </summary>
        static T Get<T>(frmMain owner, string name)
        {
            return (T)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        T Get<T>(string name)
        {
            return Get<T>(form, name);
        }

        // Clicks, answering each message box that shows with the given result; returns their captions.
        static List<string> Click(Action click, DialogResult answer = DialogResult.OK)
        {
            var captions = new List<string>();
            using (var timer = new Timer { Interval = 100 })
            {
                // The message box's own modal loop keeps processing messages, so this tick still
                // fires while click() is blocked waiting for the box to close.
                timer.Tick += (s, e) =>
                {
                    // Only boxes still at DialogResult.None are taken, so a box that has been
                    // answered but not yet closed is not recorded twice.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.DialogResult == DialogResult.None).ToList())
                    {
                        captions.Add(box.Text);
                        // Setting DialogResult closes the modal box and lets click() return; when
                        // no box appears, the list stays empty.
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                click();
            }
            return captions;
        }

        Dictionary<string, string> Task()
        {
            // Each line is split at its first ": ", so "Arguments: -r -f " gives key "Arguments"
            // and value "-r -f ", keeping the trailing space; a repeated key, such as a second
            // trigger, makes ToDictionary throw.
            return File.ReadAllLines(taskFile).Where(l => l.Contains(": ")).ToDictionary(l => l.Substring(0, l.IndexOf(": ")), l => l.Substring(l.IndexOf(": ") + 2));
        }

        // Days, Hours, Minutes and Seconds, in that order.
        NumericUpDown[] Spinners()
        {
            return new[] { "Days", "Hours", "Minutes", "Seconds" }.Select(n => Get<NumericUpDown>("nudTimerTimeIn" + n)).ToArray();
        }

        /// <summary>
        /// Needs at least four values, in the order of Spinners; the box is ticked first because
        /// the form enables the spinners from it.
        /// </summary>
        void SetTimeIn(params int[] values)
        {
            Get<CheckBox>("chkTimerTimeIn").Checked = true;
            var spinners = Spinners();
            for (int i = 0; i < spinners.Length; i++)
            {
                spinners[i].Value = values[i];
            }
        }

        int[] TimeIn()
        {
            return Spinners().Select(s => (int)s.Value).ToArray();
        }

        static string Second(DateTime time)
        {
            // The "s" format is the one RegisterTaskDefinition writes and drops fractions of a
            // second; its fixed-width digits put string order in time order, which InRange relies
            // on.
            return time.ToString("s");
        }

        [Fact]
        public void Start_OpensWindowWithShutdownType()
        {
            Assert.Equal("Shutdown Please v2", form.Text);
            Assert.Equal("Shutdown", Get<ComboBox>("cmbTypeAction").Text);
        }

        [Fact]
        public void TimeIn_EnablesSpinnersThatCarryAndBorrow()
        {
            Get<CheckBox>("chkTimerTimeAt").Checked = true;
            SetTimeIn(0, 0, 0, 59);
            Assert.False(Get<CheckBox>("chkTimerTimeAt").Checked);
            var spinners = Spinners();
            Assert.True(spinners.All(s => s.Enabled));

            // Carry: 0,0,0,59 plus one second gives 0,0,1,0, and 0,23,0,0 plus one hour gives
            // 1,0,0,0.
            var seconds = spinners[3];
            seconds.UpButton();
            Assert.Equal(new[] { 0, 0, 1, 0 }, TimeIn());
            SetTimeIn(0, 23, 0, 0);
            spinners[1].UpButton();
            Assert.Equal(new[] { 1, 0, 0, 0 }, TimeIn());

            // Borrow: 0,1,0,0 minus a second gives 0,0,59,59, 1,0,0,0 gives 0,23,59,59, and at
            // zero the value stays 0,0,0,0 and never goes negative.
            SetTimeIn(0, 1, 0, 0);
            seconds.DownButton();
            Assert.Equal(new[] { 0, 0, 59, 59 }, TimeIn());
            SetTimeIn(1, 0, 0, 0);
            seconds.DownButton();
            Assert.Equal(new[] { 0, 23, 59, 59 }, TimeIn());
            SetTimeIn(0, 0, 0, 0);
            seconds.DownButton();
            Assert.Equal(new[] { 0, 0, 0, 0 }, TimeIn());
        }

        [Fact]
        public void TimeAt_EnablesPickerThatRefusesThePastAndResets()
        {
            var picker = Get<DateTimePicker>("dtpTimerTimeAt");
            var reset = Get<Button>("btnTimerTimeAtReset");
            Get<CheckBox>("chkTimerTimeIn").Checked = true;
            Get<CheckBox>("chkTimerTimeAt").Checked = true;
            Assert.False(Get<CheckBox>("chkTimerTimeIn").Checked);
            Assert.True(picker.Enabled && reset.Enabled);

            var before = DateTime.Now;
            picker.Value = before.AddHours(-1);
            // A time an hour in the past is refused; the picker ends up two to three seconds after
            // the test's starting time.
            Assert.InRange(picker.Value, before.AddSeconds(2), DateTime.Now.AddSeconds(3));

            picker.Value = before.AddHours(5);
            before = DateTime.Now;
            reset.PerformClick();
            // Reset brings the picker back from five hours ahead to about the current time.
            Assert.InRange(picker.Value, before.AddSeconds(-1), DateTime.Now.AddSeconds(3));
        }

        [Fact]
        public void Schedule_TimeIn_RegistersForcedRestartAtNowPlusSpan()
        {
            SetTimeIn(1, 2, 3, 4);
            // Index 1 with Force gives shutdown.exe "-r -f ", a forced restart.
            Get<ComboBox>("cmbTypeAction").SelectedIndex = 1;
            Get<CheckBox>("chkOptionsForce").Checked = true;
            var span = new TimeSpan(1, 2, 3, 4);
            var before = DateTime.Now;
            Assert.Equal(new[] { "Task Scheduled" }, Click(Get<Button>("btnStart").PerformClick));
            var after = DateTime.Now;

            var task = Task();
            // The trigger must fall between before+span and after+span at whole-second precision,
            // e.g. one day, two hours, three minutes and four seconds after the click.
            Assert.InRange(task["Trigger"], Second(before + span), Second(after + span));
            Assert.Equal("shutdown.exe", task["Action"]);
            Assert.Equal("-r -f ", task["Arguments"]);
            Assert.False(form.Visible);
            Assert.True(Get<NotifyIcon>("notifyIcon").Visible);
        }

        [Fact]
        public void Schedule_TimeAt_RegistersLogoutAtPickedTime()
        {
            Get<CheckBox>("chkTimerTimeAt").Checked = true;
            var picker = Get<DateTimePicker>("dtpTimerTimeAt");
            picker.Value = DateTime.Now.AddHours(2);
            // Index 2 gives "-l ", a log off, and the trigger is the picked time to the second.
            Get<ComboBox>("cmbTypeAction").SelectedIndex = 2;
            Assert.Equal(new[] { "Task Scheduled" }, Click(Get<Button>("btnStart").PerformClick));

            var task = Task();
            Assert.Equal(Second(picker.Value), task["Trigger"]);
            Assert.Equal("-l ", task["Arguments"]);
        }

        [Fact]
        public void Schedule_WithoutTime_RegistersNothing()
        {
            // With neither timer box ticked, the only result is a "No Time Defined" box; nothing
            // is written and the window stays up.
            Assert.Equal(new[] { "No Time Defined" }, Click(Get<Button>("btnStart").PerformClick));
            Assert.False(File.Exists(taskFile));
            Assert.True(form.Visible);
        }

        [Fact]
        public void Abort_RemovesTaskOrSaysThereIsNone()
        {
            SetTimeIn(0, 0, 1, 0);
            Click(Get<Button>("btnStart").PerformClick);
            // The form is restored from the tray before its Abort button is used.
            Get<ToolStripMenuItem>("notifyIconMenuStripShowForm").PerformClick();
            // The first abort removes the task without showing a message; the second finds no task
            // and reports it.
            Assert.Empty(Click(Get<Button>("btnAbort").PerformClick));
            Assert.False(File.Exists(taskFile));
            Assert.Equal(new[] { "No Such Schedule" }, Click(Get<Button>("btnAbort").PerformClick));
        }

        [Fact]
        public void Minimise_HidesWindowAndShowsTrayBalloon()
        {
            Get<Button>("btnMinimise").PerformClick();
            var icon = Get<NotifyIcon>("notifyIcon");
            Assert.False(form.Visible);
            Assert.True(icon.Visible);
            Assert.NotNull(icon.Icon);
            Assert.Equal("Application has minimised", icon.BalloonTipTitle);
        }

        [Fact]
        public void Restore_FromTrayMenuOrDoubleClick()
        {
            var icon = Get<NotifyIcon>("notifyIcon");
            Get<Button>("btnMinimise").PerformClick();
            Get<ToolStripMenuItem>("notifyIconMenuStripShowForm").PerformClick();
            Assert.True(form.Visible);
            Assert.False(icon.Visible);

            Get<Button>("btnMinimise").PerformClick();
            // A double-click on the tray icon can't be raised through its public members, so the
            // non-public handler is invoked with a left-button, two-click event.
            typeof(NotifyIcon).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(icon, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
            Assert.True(form.Visible);
            Assert.False(icon.Visible);
        }

        [Fact]
        public void Quit_AsksAndRemovesTaskOnlyOnYes()
        {
            SetTimeIn(0, 0, 1, 0);
            Click(Get<Button>("btnStart").PerformClick);
            var quit = Get<ToolStripMenuItem>("notifyIconMenuStripQuitAndRemove");

            // Cancel leaves both the form and the task in place.
            Assert.Equal(new[] { "Are You Sure?" }, Click(quit.PerformClick, DialogResult.Cancel));
            Assert.False(form.IsDisposed);
            Assert.True(File.Exists(taskFile));

            Assert.Equal(new[] { "Are You Sure?" }, Click(quit.PerformClick, DialogResult.No));
            // DoEvents processes the pending close so that IsDisposed reflects it; after No, the
            // form quits but the task stays.
            Application.DoEvents();
            Assert.True(form.IsDisposed);
            Assert.True(File.Exists(taskFile));

            // A later start quits and removes the task left behind.
            using (var again = new frmMain())
            {
                again.Show();
                // Yes on a new form removes the task left behind by the earlier form.
                Assert.Equal(new[] { "Are You Sure?" }, Click(Get<ToolStripMenuItem>(again, "notifyIconMenuStripQuitAndRemove").PerformClick, DialogResult.Yes));
                Application.DoEvents();
                Assert.True(again.IsDisposed);
                Assert.False(File.Exists(taskFile));
            }
        }
    }
}
