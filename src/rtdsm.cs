/*
 * Shows the used, free and total space of one drive in a small window, refreshed on every tick of
 * a timer. The drive is picked in a DriveDialog kept for the form's lifetime, and each tick reads
 * its returnval as an index into DriveInfo.GetDrives(). Unit combo boxes choose the power of 1024
 * for the text figures, and display combo boxes choose between a label and a progress bar.
 * rtdsm_Load sets the starting selections before the first figures are drawn.
 */
using System;
using System.Windows.Forms;
using System.IO;
using RTDSM.Properties;

namespace RTDSM
{
    public partial class rtdsm : Form
    {
        /// <summary>
        /// used and free hold figures in the units chosen in their combo boxes; total is always in
        /// GB.
        /// </summary>
        double used, free, total;
        int freeDispInt, usedDispInt;
        int drive;
        /// <summary>
        /// One dialog instance is reused, so its returnval persists between openings; it stays 0,
        /// the first drive, until the user changes the selection.
        /// </summary>
        DriveDialog drv = new DriveDialog();

        public rtdsm()
        {
            InitializeComponent();
        }

        private void rtdsm_Load(object sender, EventArgs e)
        {
            // Index 3 is "GB" in both unit lists, and index 0 is "Text" in both display lists.
            usedUnit.SelectedIndex = 3;
            freeUnit.SelectedIndex = 3;
            usedDisp.SelectedIndex = 0;
            freeDisp.SelectedIndex = 0;
        }

        private void update_Tick(object sender, EventArgs e)
        {
            try
            {
                // The index must still match the drive order from GetDrives(); if the drive
                // disappears or is not ready, this indexing or the query throws, the rest of the
                // tick is skipped and the last figures stay.
                drive = drv.returnval;
                // TotalSize is a long, so each /1024 is integer division and the result is whole
                // GB rounded down: a 500,107,862,016-byte drive gives 465.
                total = DriveInfo.GetDrives()[drive].TotalSize / 1024 / 1024 / 1024;

                switch(freeDisp.SelectedIndex)
                {
                    case 0: usedBar.Visible = false; usedText.Visible = true; break;
                    case 1: usedBar.Visible = true; usedText.Visible = false; break;
                }
                switch (usedDisp.SelectedIndex)
                {
                    case 0: freeBar.Visible = false; freeText.Visible = true; break;
                    case 1: freeBar.Visible = true; freeText.Visible = false; break;
                }

                // Each index divides by one more 1024 than the one before it; index 0 is plain
                // bytes.
                switch (freeUnit.SelectedIndex)
                {
                    case 0: free = DriveInfo.GetDrives()[drive].TotalFreeSpace; break;
                    case 1: free = DriveInfo.GetDrives()[drive].TotalFreeSpace / 1024; break;
                    case 2: free = DriveInfo.GetDrives()[drive].TotalFreeSpace / 1024 / 1024; break;
                    case 3: free = DriveInfo.GetDrives()[drive].TotalFreeSpace / 1024 / 1024 / 1024; break;
                    case 4: free = DriveInfo.GetDrives()[drive].TotalFreeSpace / 1024 / 1024 / 1024 / 1024; break;
                    case 5: free = DriveInfo.GetDrives()[drive].TotalFreeSpace / 1024 / 1024 / 1024 / 1024 / 1024; break;
                    case 6: free = DriveInfo.GetDrives()[drive].TotalFreeSpace / 1024 / 1024 / 1024 / 1024 / 1024 / 1024; break;
                    case 7: free = 0; break;
                }
                // The bars count in KB, or in a larger step of 1024 where the drive's size in KB
                // doesn't fit in an int.
                long barUnit = 1024;
                // Example: a 4 TB drive is 4,398,046,511,104 bytes, which is 4,294,967,296 KB and
                // above int.MaxValue, so barUnit grows to 1,048,576 and the bar counts 4,194,304
                // MB.
                while (DriveInfo.GetDrives()[drive].TotalSize / barUnit > int.MaxValue)
                {
                    barUnit *= 1024;
                }
                // Maximum is set before Value so the new value falls inside the new range; the
                // empty catch lets the rest of the tick run if either assignment throws.
                try
                {
                    freeBar.Maximum = Convert.ToInt32(DriveInfo.GetDrives()[drive].TotalSize / barUnit);
                    freeBar.Value = Convert.ToInt32(DriveInfo.GetDrives()[drive].TotalFreeSpace / barUnit);
                }
                catch { }

                // Used space is TotalSize minus TotalFreeSpace, taken in bytes before the unit
                // division.
                switch (usedUnit.SelectedIndex)
                {
                    case 0: used = DriveInfo.GetDrives()[drive].TotalSize - DriveInfo.GetDrives()[drive].TotalFreeSpace; break;
                    case 1: used = (DriveInfo.GetDrives()[drive].TotalSize - DriveInfo.GetDrives()[drive].TotalFreeSpace) / 1024; break;
                    case 2: used = (DriveInfo.GetDrives()[drive].TotalSize - DriveInfo.GetDrives()[drive].TotalFreeSpace) / 1024 / 1024; break;
                    case 3: used = (DriveInfo.GetDrives()[drive].TotalSize - DriveInfo.GetDrives()[drive].TotalFreeSpace) / 1024 / 1024 / 1024; break;
                    case 4: used = (DriveInfo.GetDrives()[drive].TotalSize - DriveInfo.GetDrives()[drive].TotalFreeSpace) / 1024 / 1024 / 1024 / 1024; break;
                    case 5: used = (DriveInfo.GetDrives()[drive].TotalSize - DriveInfo.GetDrives()[drive].TotalFreeSpace) / 1024 / 1024 / 1024 / 1024 / 1024; break;
                    case 6: used = (DriveInfo.GetDrives()[drive].TotalSize - DriveInfo.GetDrives()[drive].TotalFreeSpace) / 1024 / 1024 / 1024 / 1024 / 1024 / 1024; break;
                    case 7: used = 0; break;
                }
                try
                {
                    usedBar.Maximum = Convert.ToInt32(DriveInfo.GetDrives()[drive].TotalSize / barUnit);
                    usedBar.Value = Convert.ToInt32((DriveInfo.GetDrives()[drive].TotalSize - DriveInfo.GetDrives()[drive].TotalFreeSpace) / barUnit);
                }
                catch { }

                // usedUnit.Text is the selected item, so the label reads like "120 GB".
                usedText.Text = used.ToString() + " " + usedUnit.Text;
                freeText.Text = free.ToString() + " " + freeUnit.Text;
                totalLabel.Text = total.ToString() + " GB";
            }
            catch (IndexOutOfRangeException) { }
            catch (IOException) { }
        }

        private void selectDrive(object sender, EventArgs e)
        {
            // ShowDialog blocks until the dialog closes; the next tick then reads the new
            // returnval.
            drv.ShowDialog();
        }
    }
}
