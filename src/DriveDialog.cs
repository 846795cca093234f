using System;
using System.Windows.Forms;
using System.IO;

namespace RTDSM
{
    public partial class DriveDialog : Form
    {
        /// <summary>
        /// Index into DriveInfo.GetDrives(), read by the main window on every tick; it stays 0
        /// until a selection is made.
        /// </summary>
        public int returnval;

        public DriveDialog()
        {
            InitializeComponent();
        }

        private void change(object sender, ScrollEventArgs e)
        {
            Close();
        }

        private void ok_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void change(object sender, EventArgs e)
        {
            returnval = driveselected.SelectedIndex;
        }

        private void DriveDialog_Load(object sender, EventArgs e)
        {
            // The list is rebuilt each time the dialog is shown, so it follows the drives present
            // at that moment. The old selection is dropped first: under Mono, an index kept through
            // Clear() makes the SelectedIndex = 0 below throw when the dialog is reopened.
            driveselected.SelectedIndex = -1;
            driveselected.Items.Clear();
            foreach (DriveInfo d in DriveInfo.GetDrives())
            {
                // The trailing backslash is removed, so "C:\" is shown as "C:".
                driveselected.Items.Add(d.RootDirectory.ToString().Replace("\\", ""));
            }
            driveselected.SelectedIndex = 0;
        }
    }
}
