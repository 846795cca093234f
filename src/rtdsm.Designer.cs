namespace RTDSM {
    partial class rtdsm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rtdsm));
            this.image = new System.Windows.Forms.PictureBox();
            this.usedBar = new System.Windows.Forms.ProgressBar();
            this.usedLabel = new System.Windows.Forms.Label();
            this.usedUnit = new System.Windows.Forms.ComboBox();
            this.freeDisp = new System.Windows.Forms.ComboBox();
            this.freeLabel = new System.Windows.Forms.Label();
            this.freeUnit = new System.Windows.Forms.ComboBox();
            this.freeBar = new System.Windows.Forms.ProgressBar();
            this.usedDisp = new System.Windows.Forms.ComboBox();
            this.update = new System.Windows.Forms.Timer(this.components);
            this.usedText = new System.Windows.Forms.Label();
            this.freeText = new System.Windows.Forms.Label();
            this.totalLabel = new System.Windows.Forms.Label();
            this.tooltip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.image)).BeginInit();
            this.SuspendLayout();
            // 
            // image
            // 
            this.image.Image = global::RTDSM.Properties.Resources.disk;
            this.image.Location = new System.Drawing.Point(0, 0);
            this.image.Name = "image";
            this.image.Size = new System.Drawing.Size(48, 34);
            this.image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.image.TabIndex = 0;
            this.image.TabStop = false;
            this.tooltip.SetToolTip(this.image, "Double-click to change the drive being shown.");
            this.image.DoubleClick += new System.EventHandler(this.selectDrive);
            // 
            // usedBar
            // 
            this.usedBar.Location = new System.Drawing.Point(135, 1);
            this.usedBar.Maximum = 2147483647;
            this.usedBar.Name = "usedBar";
            this.usedBar.Size = new System.Drawing.Size(95, 23);
            this.usedBar.Step = 1;
            this.usedBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.usedBar.TabIndex = 1;
            this.usedBar.Visible = false;
            // 
            // usedLabel
            // 
            this.usedLabel.AutoSize = true;
            this.usedLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.usedLabel.Location = new System.Drawing.Point(52, 5);
            this.usedLabel.Name = "usedLabel";
            this.usedLabel.Size = new System.Drawing.Size(83, 13);
            this.usedLabel.TabIndex = 2;
            this.usedLabel.Text = "Used                :";
            // 
            // usedUnit
            // 
            this.usedUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.usedUnit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.usedUnit.FormattingEnabled = true;
            this.usedUnit.Items.AddRange(new object[] {
            "B",
            "KB",
            "MB",
            "GB",
            "TB",
            "PB",
            "null"});
            this.usedUnit.Location = new System.Drawing.Point(81, 2);
            this.usedUnit.Name = "usedUnit";
            this.usedUnit.Size = new System.Drawing.Size(42, 21);
            this.usedUnit.TabIndex = 3;
            // 
            // freeDisp
            // 
            this.freeDisp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.freeDisp.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.freeDisp.FormattingEnabled = true;
            this.freeDisp.Items.AddRange(new object[] {
            "Text",
            "Bar"});
            this.freeDisp.Location = new System.Drawing.Point(231, 1);
            this.freeDisp.Name = "freeDisp";
            this.freeDisp.Size = new System.Drawing.Size(45, 21);
            this.freeDisp.TabIndex = 4;
            // 
            // freeLabel
            // 
            this.freeLabel.AutoSize = true;
            this.freeLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.freeLabel.Location = new System.Drawing.Point(52, 26);
            this.freeLabel.Name = "freeLabel";
            this.freeLabel.Size = new System.Drawing.Size(82, 13);
            this.freeLabel.TabIndex = 2;
            this.freeLabel.Text = "Free                 :";
            // 
            // freeUnit
            // 
            this.freeUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.freeUnit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.freeUnit.FormattingEnabled = true;
            this.freeUnit.Items.AddRange(new object[] {
            "B",
            "KB",
            "MB",
            "GB",
            "TB",
            "PB",
            "null"});
            this.freeUnit.Location = new System.Drawing.Point(81, 23);
            this.freeUnit.Name = "freeUnit";
            this.freeUnit.Size = new System.Drawing.Size(42, 21);
            this.freeUnit.TabIndex = 3;
            // 
            // freeBar
            // 
            this.freeBar.Location = new System.Drawing.Point(135, 23);
            this.freeBar.Maximum = 2147483647;
            this.freeBar.Name = "freeBar";
            this.freeBar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.freeBar.RightToLeftLayout = true;
            this.freeBar.Size = new System.Drawing.Size(95, 23);
            this.freeBar.Step = 1;
            this.freeBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.freeBar.TabIndex = 1;
            this.freeBar.Visible = false;
            // 
            // usedDisp
            // 
            this.usedDisp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.usedDisp.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.usedDisp.FormattingEnabled = true;
            this.usedDisp.Items.AddRange(new object[] {
            "Text",
            "Bar"});
            this.usedDisp.Location = new System.Drawing.Point(231, 24);
            this.usedDisp.Name = "usedDisp";
            this.usedDisp.Size = new System.Drawing.Size(45, 21);
            this.usedDisp.TabIndex = 4;
            // 
            // update
            // 
            this.update.Enabled = true;
            this.update.Interval = 1;
            this.update.Tick += new System.EventHandler(this.update_Tick);
            // 
            // usedText
            // 
            this.usedText.AutoSize = true;
            this.usedText.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.usedText.Location = new System.Drawing.Point(140, 6);
            this.usedText.Name = "usedText";
            this.usedText.Size = new System.Drawing.Size(33, 13);
            this.usedText.TabIndex = 5;
            this.usedText.Text = "0 n/a";
            // 
            // freeText
            // 
            this.freeText.AutoSize = true;
            this.freeText.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.freeText.Location = new System.Drawing.Point(140, 28);
            this.freeText.Name = "freeText";
            this.freeText.Size = new System.Drawing.Size(33, 13);
            this.freeText.TabIndex = 5;
            this.freeText.Text = "0 n/a";
            // 
            // totalLabel
            // 
            this.totalLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.totalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalLabel.Location = new System.Drawing.Point(1, 32);
            this.totalLabel.Name = "totalLabel";
            this.totalLabel.Size = new System.Drawing.Size(45, 13);
            this.totalLabel.TabIndex = 6;
            this.totalLabel.Text = "0 GB";
            this.totalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rtdsm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(276, 46);
            this.Controls.Add(this.totalLabel);
            this.Controls.Add(this.freeText);
            this.Controls.Add(this.usedText);
            this.Controls.Add(this.usedDisp);
            this.Controls.Add(this.freeDisp);
            this.Controls.Add(this.freeUnit);
            this.Controls.Add(this.usedUnit);
            this.Controls.Add(this.freeLabel);
            this.Controls.Add(this.usedLabel);
            this.Controls.Add(this.freeBar);
            this.Controls.Add(this.image);
            this.Controls.Add(this.usedBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rtdsm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Real Time Disk Size Monitor";
            this.Load += new System.EventHandler(this.rtdsm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.image)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox image;
        private System.Windows.Forms.ProgressBar usedBar;
        private System.Windows.Forms.Label usedLabel;
        private System.Windows.Forms.ComboBox usedUnit;
        private System.Windows.Forms.ComboBox freeDisp;
        private System.Windows.Forms.Label freeLabel;
        private System.Windows.Forms.ComboBox freeUnit;
        private System.Windows.Forms.ProgressBar freeBar;
        private System.Windows.Forms.ComboBox usedDisp;
        private System.Windows.Forms.Timer update;
        private System.Windows.Forms.Label usedText;
        private System.Windows.Forms.Label freeText;
        private System.Windows.Forms.Label totalLabel;
        private System.Windows.Forms.ToolTip tooltip;
    }
}
