/*
 * Shows the user settings in a dialog and writes them back only on Save. Load copies
 * Settings.Default into the controls, Save copies the controls back, persists them and closes, and
 * Cancel closes without touching Settings.Default.
 */
using System;
using System.Windows.Forms;

namespace DordaTro
{
    public partial class frmSettings : Form
    {
        public frmSettings()
        {
            InitializeComponent();
        }

        //現在の設定を表示
        private void frmSettings_Load(object sender, EventArgs e)
        {
            txtCheckDirectory.Text = Properties.Settings.Default.CheckDirectory;
            txtCustomID.Text = Properties.Settings.Default.CustomID;
            txtPrinterName.Text = Properties.Settings.Default.PrinterName;
            chkPreviewFlag.Checked = Properties.Settings.Default.PreviewFlag;
            // SelectedItem is matched against the items "1" and "2", so a stored value outside
            // them leaves the list with no selection.
            cmbBarcodePattern.SelectedItem = Properties.Settings.Default.BarcodePattern;
        }

        //保存
        private void btnSave_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.CheckDirectory = txtCheckDirectory.Text;
            Properties.Settings.Default.CustomID = txtCustomID.Text;
            Properties.Settings.Default.PrinterName = txtPrinterName.Text;
            Properties.Settings.Default.PreviewFlag = chkPreviewFlag.Checked;
            // With nothing selected SelectedItem is null, and null is what gets stored.
            Properties.Settings.Default.BarcodePattern = (string)cmbBarcodePattern.SelectedItem;
            // Without Save() the new values stay in memory only and are lost on Reload or restart.
            Properties.Settings.Default.Save();
            this.Close();
        }

        //キャンセル
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
