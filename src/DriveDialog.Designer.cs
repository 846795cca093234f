namespace RTDSM {
    partial class DriveDialog {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DriveDialog));
            this.driveselected = new System.Windows.Forms.DomainUpDown();
            this.ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // driveselected
            // 
            this.driveselected.Font = new System.Drawing.Font("Microsoft Sans Serif", 72F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.driveselected.Items.Add("");
            this.driveselected.Location = new System.Drawing.Point(13, 13);
            this.driveselected.Name = "driveselected";
            this.driveselected.ReadOnly = true;
            this.driveselected.Size = new System.Drawing.Size(127, 116);
            this.driveselected.TabIndex = 0;
            this.driveselected.SelectedItemChanged += new System.EventHandler(this.change);
            // 
            // ok
            // 
            this.ok.Location = new System.Drawing.Point(13, 136);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(127, 23);
            this.ok.TabIndex = 1;
            this.ok.Text = "OK";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.ok_Click);
            // 
            // DriveDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(152, 171);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.driveselected);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DriveDialog";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Drive Select";
            this.Load += new System.EventHandler(this.DriveDialog_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DomainUpDown driveselected;
        private System.Windows.Forms.Button ok;
    }
}
