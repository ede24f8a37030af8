/*
 * Keeps a list of chosen file paths in lstFiles and adds picked files without duplicates. On Shred
 * it passes each path with the selected pass count to Common, drops the files that succeed from
 * the list and reports the rest in one message box.
 */
using System;
using System.Windows.Forms;

namespace ALREZO
{
    /// <summary>
    /// Shreds the files the user picks: each is overwritten through Common.secureDelete and then
    /// deleted. Each file's outcome is read from Common.getError(), which is empty after a shred
    /// that succeeded. It sits in frmMain.panelMain, so Parent.Parent is frmMain.
    /// </summary>
    public partial class subfrmSecureDelete : Form
    {
        public subfrmSecureDelete()
        {
            InitializeComponent();
            // Starts with the first entry selected, so cmbPasses.Text already holds a value for
            // int.Parse in btnShred_Click.
            cmbPasses.SelectedIndex = 0;
        }

        private void btnAddFiles_Click(object sender, EventArgs e)
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmSecureDelete - btnAddFiles_Click() started");
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Multiselect = true;
                dlg.Title = "Select files to shred";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    foreach (string file in dlg.FileNames)
                    {
                        // Items.Contains compares the path strings by value, so picking the same
                        // file twice keeps one row.
                        if (!lstFiles.Items.Contains(file))
                        {
                            lstFiles.Items.Add(file);
                        }
                    }
                }
            }
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmSecureDelete - btnAddFiles_Click() ended");
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            lstFiles.Items.Clear();
        }

        private void btnShred_Click(object sender, EventArgs e)
        {
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmSecureDelete - btnShred_Click() started");
            int times = int.Parse(cmbPasses.Text);
            int shredded = 0;
            string errors = "";
            // Loops over a copy because successful files are removed from lstFiles.Items inside
            // the loop, and changing the collection being enumerated would throw.
            foreach (string file in new System.Collections.ArrayList(lstFiles.Items))
            {
                Common.secureDelete(file, times);
                string error = Common.getError();
                if (error == "")
                {
                    shredded++;
                    lstFiles.Items.Remove(file);
                }
                else
                {
                    // Each failure adds its own line. With three files and one failing, the box
                    // reads "2 file(s) shredded." followed by a line naming that file and its
                    // error.
                    errors += "\n" + file + ": " + error;
                }
            }
            MessageBox.Show(shredded.ToString() + " file(s) shredded." + errors, Common.APP_NAME);
            ((frmMain)Parent.Parent).mLogger.logInfo("subfrmSecureDelete - btnShred_Click() ended");
        }
    }
}
