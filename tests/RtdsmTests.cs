/*
 * UI tests open the rtdsm form, set its combo boxes or pick a drive in its Drive Select dialog,
 * then compare what its labels, text fields and progress bars show against DriveInfo figures.
 * Every check goes through Shows, which pumps messages for 300 ms so the form's timer can refresh
 * before the control is read. PickDrive raises the picture's double-click and uses a Windows Forms
 * timer to reach the dialog while that call is still running. The mount test needs truncate,
 * mkfs.ext4, mount and umount, plus the right to mount.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Mono's Windows Forms breaks when forms are made on two threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RTDSM.Tests
{
    public class RtdsmTests
    {
        /// <summary>
        /// 1024 * 1024 * 1024 is 1073741824 (2^30). It is computed in int and still fits below
        /// int.MaxValue.
        /// </summary>
        const long GB = 1024 * 1024 * 1024;

        [Fact]
        public void ShowsTheFirstDrivesTotalUsedAndFreeInGB()
        {
            using (var form = Open())
            {
                // Integer division truncates, so 499.9 GB is expected to show as 499.
                Shows(form, "totalLabel", d => d.TotalSize / GB, "GB");
                Shows(form, "usedText", d => (d.TotalSize - d.TotalFreeSpace) / GB, "GB");
                Shows(form, "freeText", d => d.TotalFreeSpace / GB, "GB");
            }
        }

        [Fact]
        public void EachRowsUnitListChangesItsFigureAndUnit()
        {
            using (var form = Open())
            {
                // Index 2 is expected to give MB and index 1 KB, as the units asserted below show.
                Pick(form, "usedUnit", 2);
                Pick(form, "freeUnit", 1);
                Shows(form, "usedText", d => (d.TotalSize - d.TotalFreeSpace) / 1024 / 1024, "MB");
                Shows(form, "freeText", d => d.TotalFreeSpace / 1024, "KB");
            }
        }

        [Fact]
        public void BarInARowsDisplayListShowsItsBarInKB()
        {
            using (var form = Open())
            {
                // Setting freeDisp to 1 is expected to swap usedText for usedBar, while freeText
                // stays visible.
                Pick(form, "freeDisp", 1);
                Shows(form, "usedBar", d => (d.TotalSize - d.TotalFreeSpace) / 1024, null);
                Assert.False(form.Controls["usedText"].Visible);
                Assert.True(form.Controls["freeText"].Visible);

                Pick(form, "usedDisp", 1);
                Shows(form, "freeBar", d => d.TotalFreeSpace / 1024, null);
                Assert.False(form.Controls["freeText"].Visible);
            }
        }

        // The picked drive is a sparse 3 TB image, mounted last, whose size in KB doesn't fit in
        // an int; it is then unmounted, as when a drive is unplugged, and Drive Select is opened
        // again to go back to the first drive.
        [Fact]
        public void DoubleClickOnThePictureOpensDriveSelectAndShowsThePickedDrive()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "rtdsm-drive")).FullName;
            string image = dir + ".img";
            // 3 TB is 3221225472 KB, above int.MaxValue of 2147483647.
            Run("truncate", "-s 3T " + image);
            // Few inodes and no journal or resize area keep the formatting of the sparse image
            // small.
            Run("mkfs.ext4", "-q -F -N 16 -O ^has_journal,^resize_inode " + image);
            Run("mount", "-o loop " + image + " " + dir);
            // Counted after the mount, so the new image is included.
            int drives = DriveInfo.GetDrives().Length;
            try
            {
                using (var form = Open())
                {
                    // The dialog must list exactly as many drives as DriveInfo reports.
                    Assert.Equal(drives, PickDrive(form, drives - 1));
                    Shows(form, "totalLabel", d => d.TotalSize / GB, "GB", drives - 1);

                    Pick(form, "freeDisp", 1);
                    Pick(form, "usedDisp", 1);
                    // For this drive, both bars are expected in MB rather than the KB used in the
                    // earlier test.
                    Shows(form, "usedBar", d => (d.TotalSize - d.TotalFreeSpace) / 1024 / 1024, null, drives - 1);
                    Shows(form, "freeBar", d => d.TotalFreeSpace / 1024 / 1024, null, drives - 1);

                    string total = form.Controls["totalLabel"].Text;
                    Run("umount", dir);
                    Pump();
                    // After the drive disappears, the form is expected to keep its last text
                    // instead of changing or failing.
                    Assert.Equal(total, form.Controls["totalLabel"].Text);

                    PickDrive(form, 0);
                    Shows(form, "totalLabel", d => d.TotalSize / GB, "GB");
                }
            }
            finally
            {
                // The exit code is ignored here, since the unmount in the test body may already
                // have succeeded.
                Process.Start("umount", dir).WaitForExit();
                File.Delete(image);
                Directory.Delete(dir);
            }
        }

        static rtdsm Open()
        {
            var form = new rtdsm();
            form.Show();
            return form;
        }

        // Double-clicks the picture, spins Drive Select to the drive and presses OK; returns how
        // many drives the dialog listed.
        static int PickDrive(Form form, int drive)
        {
            int listed = -1;
            // Ticks are handled on this thread during message processing, so the dialog can be
            // reached while the double-click call has not yet returned.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Drive Select");
                    // The dialog isn't up yet, so the timer keeps polling every 100 ms.
                    if (dialog == null || !dialog.Visible)
                    {
                        return;
                    }
                    // Stopped first so that no later tick acts on the dialog again.
                    timer.Stop();
                    var list = (DomainUpDown)dialog.Controls["driveselected"];
                    listed = list.Items.Count;
                    while (list.SelectedIndex < drive)
                    {
                        // Each DownButton call moves the selection one item forward.
                        list.DownButton();
                    }
                    ((Button)dialog.Controls["ok"]).PerformClick();
                };
                timer.Start();
                // OnDoubleClick is protected, so reflection is used to raise DoubleClick on the
                // picture control.
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form.Controls["image"], new object[] { EventArgs.Empty });
            }
            // Stays -1 if the dialog was never found.
            return listed;
        }

        static void Pick(Form form, string list, int index)
        {
            ((ComboBox)form.Controls[list]).SelectedIndex = index;
        }

        // Lets the timer tick, then checks the control against the drive's figure read before
        // and after, since the drive's use may change meanwhile.
        static void Shows(Form form, string name, Func<DriveInfo, long> figure, string unit, int drive = 0)
        {
            long before = figure(DriveInfo.GetDrives()[drive]);
            Pump();
            Control shown = form.Controls[name];
            long after = figure(DriveInfo.GetDrives()[drive]);

            // Text is parsed as "figure unit", for example "512 GB"; a progress bar's own Value is
            // used instead.
            string[] text = shown.Text.Split(' ');
            long value = shown is ProgressBar bar ? bar.Value : long.Parse(text[0]);
            if (unit != null)
            {
                Assert.Equal(unit, text[1]);
            }
            // Accepting anything between the two readings tolerates the drive's use moving in
            // either direction during the pump.
            Assert.InRange(value, Math.Min(before, after), Math.Max(before, after));
            Assert.True(shown.Visible);
        }

        static void Pump()
        {
            // Events are processed every 10 ms for 300 ms, letting form timers tick and controls
            // update.
            for (DateTime end = DateTime.Now.AddMilliseconds(300); DateTime.Now < end; Thread.Sleep(10))
            {
                Application.DoEvents();
            }
        }

        static void Run(string command, string arguments)
        {
            using (Process process = Process.Start(command, arguments))
            {
                process.WaitForExit();
                // A non-zero exit code fails the test at once.
                Assert.Equal(0, process.ExitCode);
            }
        }
    }
}
