namespace DordaTro
{
    partial class frmSettings
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCheckDirectory = new System.Windows.Forms.Label();
            this.txtCheckDirectory = new System.Windows.Forms.TextBox();
            this.lblCustomID = new System.Windows.Forms.Label();
            this.txtCustomID = new System.Windows.Forms.TextBox();
            this.lblPrinterName = new System.Windows.Forms.Label();
            this.txtPrinterName = new System.Windows.Forms.TextBox();
            this.lblPreviewFlag = new System.Windows.Forms.Label();
            this.chkPreviewFlag = new System.Windows.Forms.CheckBox();
            this.lblBarcodePattern = new System.Windows.Forms.Label();
            this.cmbBarcodePattern = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblCheckDirectory
            // 
            this.lblCheckDirectory.AutoSize = true;
            this.lblCheckDirectory.Location = new System.Drawing.Point(12, 18);
            this.lblCheckDirectory.Name = "lblCheckDirectory";
            this.lblCheckDirectory.Size = new System.Drawing.Size(100, 12);
            this.lblCheckDirectory.TabIndex = 0;
            this.lblCheckDirectory.Text = "監視フォルダ";
            // 
            // txtCheckDirectory
            // 
            this.txtCheckDirectory.Location = new System.Drawing.Point(120, 15);
            this.txtCheckDirectory.Name = "txtCheckDirectory";
            this.txtCheckDirectory.Size = new System.Drawing.Size(260, 19);
            this.txtCheckDirectory.TabIndex = 1;
            // 
            // lblCustomID
            // 
            this.lblCustomID.AutoSize = true;
            this.lblCustomID.Location = new System.Drawing.Point(12, 45);
            this.lblCustomID.Name = "lblCustomID";
            this.lblCustomID.Size = new System.Drawing.Size(100, 12);
            this.lblCustomID.TabIndex = 2;
            this.lblCustomID.Text = "カスタムID";
            // 
            // txtCustomID
            // 
            this.txtCustomID.Location = new System.Drawing.Point(120, 42);
            this.txtCustomID.Name = "txtCustomID";
            this.txtCustomID.Size = new System.Drawing.Size(260, 19);
            this.txtCustomID.TabIndex = 3;
            // 
            // lblPrinterName
            // 
            this.lblPrinterName.AutoSize = true;
            this.lblPrinterName.Location = new System.Drawing.Point(12, 72);
            this.lblPrinterName.Name = "lblPrinterName";
            this.lblPrinterName.Size = new System.Drawing.Size(100, 12);
            this.lblPrinterName.TabIndex = 4;
            this.lblPrinterName.Text = "プリンター名";
            // 
            // txtPrinterName
            // 
            this.txtPrinterName.Location = new System.Drawing.Point(120, 69);
            this.txtPrinterName.Name = "txtPrinterName";
            this.txtPrinterName.Size = new System.Drawing.Size(260, 19);
            this.txtPrinterName.TabIndex = 5;
            // 
            // lblPreviewFlag
            // 
            this.lblPreviewFlag.AutoSize = true;
            this.lblPreviewFlag.Location = new System.Drawing.Point(12, 99);
            this.lblPreviewFlag.Name = "lblPreviewFlag";
            this.lblPreviewFlag.Size = new System.Drawing.Size(100, 12);
            this.lblPreviewFlag.TabIndex = 6;
            this.lblPreviewFlag.Text = "プレビュー";
            // 
            // chkPreviewFlag
            // 
            this.chkPreviewFlag.UseVisualStyleBackColor = true;
            this.chkPreviewFlag.Location = new System.Drawing.Point(120, 96);
            this.chkPreviewFlag.Name = "chkPreviewFlag";
            this.chkPreviewFlag.Size = new System.Drawing.Size(15, 14);
            this.chkPreviewFlag.TabIndex = 7;
            // 
            // lblBarcodePattern
            // 
            this.lblBarcodePattern.AutoSize = true;
            this.lblBarcodePattern.Location = new System.Drawing.Point(12, 126);
            this.lblBarcodePattern.Name = "lblBarcodePattern";
            this.lblBarcodePattern.Size = new System.Drawing.Size(100, 12);
            this.lblBarcodePattern.TabIndex = 8;
            this.lblBarcodePattern.Text = "バーコードパターン";
            // 
            // cmbBarcodePattern
            // 
            this.cmbBarcodePattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBarcodePattern.FormattingEnabled = true;
            this.cmbBarcodePattern.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cmbBarcodePattern.Location = new System.Drawing.Point(120, 123);
            this.cmbBarcodePattern.Name = "cmbBarcodePattern";
            this.cmbBarcodePattern.Size = new System.Drawing.Size(60, 20);
            this.cmbBarcodePattern.TabIndex = 9;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(196, 155);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(290, 155);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmSettings
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(394, 195);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblBarcodePattern);
            this.Controls.Add(this.cmbBarcodePattern);
            this.Controls.Add(this.lblPreviewFlag);
            this.Controls.Add(this.chkPreviewFlag);
            this.Controls.Add(this.lblPrinterName);
            this.Controls.Add(this.txtPrinterName);
            this.Controls.Add(this.lblCustomID);
            this.Controls.Add(this.txtCustomID);
            this.Controls.Add(this.lblCheckDirectory);
            this.Controls.Add(this.txtCheckDirectory);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "設定";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCheckDirectory;
        private System.Windows.Forms.TextBox txtCheckDirectory;
        private System.Windows.Forms.Label lblCustomID;
        private System.Windows.Forms.TextBox txtCustomID;
        private System.Windows.Forms.Label lblPrinterName;
        private System.Windows.Forms.TextBox txtPrinterName;
        private System.Windows.Forms.Label lblPreviewFlag;
        private System.Windows.Forms.CheckBox chkPreviewFlag;
        private System.Windows.Forms.Label lblBarcodePattern;
        private System.Windows.Forms.ComboBox cmbBarcodePattern;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
