namespace WelvaLin.UI.WinForms.Teldara
{
    partial class Feladas
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.Label tolLabel;
            System.Windows.Forms.Label igLabel;
            this.dtpTol = new System.Windows.Forms.DateTimePicker();
            this.dtpIg = new System.Windows.Forms.DateTimePicker();
            this.OkButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            tolLabel = new System.Windows.Forms.Label();
            igLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tolLabel
            // 
            tolLabel.AutoSize = true;
            tolLabel.Location = new System.Drawing.Point(12, 19);
            tolLabel.Name = "tolLabel";
            tolLabel.Size = new System.Drawing.Size(87, 13);
            tolLabel.TabIndex = 0;
            tolLabel.Text = "Időszak kezdete:";
            // 
            // igLabel
            // 
            igLabel.AutoSize = true;
            igLabel.Location = new System.Drawing.Point(12, 45);
            igLabel.Name = "igLabel";
            igLabel.Size = new System.Drawing.Size(74, 13);
            igLabel.TabIndex = 2;
            igLabel.Text = "Időszak vége:";
            // 
            // dtpTol
            // 
            this.dtpTol.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTol.Location = new System.Drawing.Point(112, 15);
            this.dtpTol.Name = "dtpTol";
            this.dtpTol.Size = new System.Drawing.Size(100, 20);
            this.dtpTol.TabIndex = 1;
            // 
            // dtpIg
            // 
            this.dtpIg.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpIg.Location = new System.Drawing.Point(112, 41);
            this.dtpIg.Name = "dtpIg";
            this.dtpIg.Size = new System.Drawing.Size(100, 20);
            this.dtpIg.TabIndex = 3;
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(15, 78);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(77, 28);
            this.OkButton.TabIndex = 4;
            this.OkButton.Text = "&OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // MegseButton
            // 
            this.MegseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.MegseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.MegseButton.Location = new System.Drawing.Point(155, 78);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(77, 28);
            this.MegseButton.TabIndex = 5;
            this.MegseButton.Text = "&Mégse";
            this.MegseButton.UseVisualStyleBackColor = true;
            // 
            // Feladas
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.MegseButton;
            this.ClientSize = new System.Drawing.Size(244, 118);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.dtpIg);
            this.Controls.Add(igLabel);
            this.Controls.Add(this.dtpTol);
            this.Controls.Add(tolLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Feladas";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Késedelmi ralvirel feladás";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected System.Windows.Forms.DateTimePicker dtpTol;
        protected System.Windows.Forms.DateTimePicker dtpIg;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button MegseButton;
    }
}
