namespace WelvaLin.UI.WinForms.Teldara
{
    partial class TartozasKereses
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label szamlaszamLabel;
            System.Windows.Forms.Label vevoLabel;
            System.Windows.Forms.Label devizanemLabel;
            System.Windows.Forms.Label keltLabel;
            System.Windows.Forms.Label esedekesLabel;
            System.Windows.Forms.Label keltIgLabel;
            System.Windows.Forms.Label esedekesIgLabel;
            this.txtSzamlaszam = new System.Windows.Forms.TextBox();
            this.txtVevoNev = new System.Windows.Forms.TextBox();
            this.cmbDevizanem = new System.Windows.Forms.ComboBox();
            this.dtpKeltTol = new System.Windows.Forms.DateTimePicker();
            this.dtpKeltIg = new System.Windows.Forms.DateTimePicker();
            this.dtpEsedekesTol = new System.Windows.Forms.DateTimePicker();
            this.dtpEsedekesIg = new System.Windows.Forms.DateTimePicker();
            this.OkButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            szamlaszamLabel = new System.Windows.Forms.Label();
            vevoLabel = new System.Windows.Forms.Label();
            devizanemLabel = new System.Windows.Forms.Label();
            keltLabel = new System.Windows.Forms.Label();
            esedekesLabel = new System.Windows.Forms.Label();
            keltIgLabel = new System.Windows.Forms.Label();
            esedekesIgLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // szamlaszamLabel
            // 
            szamlaszamLabel.AutoSize = true;
            szamlaszamLabel.Location = new System.Drawing.Point(12, 15);
            szamlaszamLabel.Name = "szamlaszamLabel";
            szamlaszamLabel.Size = new System.Drawing.Size(68, 13);
            szamlaszamLabel.TabIndex = 0;
            szamlaszamLabel.Text = "Számlaszám:";
            // 
            // vevoLabel
            // 
            vevoLabel.AutoSize = true;
            vevoLabel.Location = new System.Drawing.Point(12, 41);
            vevoLabel.Name = "vevoLabel";
            vevoLabel.Size = new System.Drawing.Size(62, 13);
            vevoLabel.TabIndex = 2;
            vevoLabel.Text = "Vevő neve:";
            // 
            // devizanemLabel
            // 
            devizanemLabel.AutoSize = true;
            devizanemLabel.Location = new System.Drawing.Point(12, 67);
            devizanemLabel.Name = "devizanemLabel";
            devizanemLabel.Size = new System.Drawing.Size(62, 13);
            devizanemLabel.TabIndex = 4;
            devizanemLabel.Text = "Devizanem:";
            // 
            // keltLabel
            // 
            keltLabel.AutoSize = true;
            keltLabel.Location = new System.Drawing.Point(12, 93);
            keltLabel.Name = "keltLabel";
            keltLabel.Size = new System.Drawing.Size(28, 13);
            keltLabel.TabIndex = 6;
            keltLabel.Text = "Kelt:";
            // 
            // keltIgLabel
            // 
            keltIgLabel.AutoSize = true;
            keltIgLabel.Location = new System.Drawing.Point(246, 93);
            keltIgLabel.Name = "keltIgLabel";
            keltIgLabel.Size = new System.Drawing.Size(10, 13);
            keltIgLabel.TabIndex = 8;
            keltIgLabel.Text = "-";
            // 
            // esedekesLabel
            // 
            esedekesLabel.AutoSize = true;
            esedekesLabel.Location = new System.Drawing.Point(12, 119);
            esedekesLabel.Name = "esedekesLabel";
            esedekesLabel.Size = new System.Drawing.Size(57, 13);
            esedekesLabel.TabIndex = 10;
            esedekesLabel.Text = "Esedékes:";
            // 
            // esedekesIgLabel
            // 
            esedekesIgLabel.AutoSize = true;
            esedekesIgLabel.Location = new System.Drawing.Point(246, 119);
            esedekesIgLabel.Name = "esedekesIgLabel";
            esedekesIgLabel.Size = new System.Drawing.Size(10, 13);
            esedekesIgLabel.TabIndex = 12;
            esedekesIgLabel.Text = "-";
            // 
            // txtSzamlaszam
            // 
            this.txtSzamlaszam.Location = new System.Drawing.Point(100, 12);
            this.txtSzamlaszam.MaxLength = 50;
            this.txtSzamlaszam.Name = "txtSzamlaszam";
            this.txtSzamlaszam.Size = new System.Drawing.Size(140, 20);
            this.txtSzamlaszam.TabIndex = 1;
            // 
            // txtVevoNev
            // 
            this.txtVevoNev.Location = new System.Drawing.Point(100, 38);
            this.txtVevoNev.MaxLength = 100;
            this.txtVevoNev.Name = "txtVevoNev";
            this.txtVevoNev.Size = new System.Drawing.Size(296, 20);
            this.txtVevoNev.TabIndex = 3;
            // 
            // cmbDevizanem
            // 
            this.cmbDevizanem.FormattingEnabled = true;
            this.cmbDevizanem.Location = new System.Drawing.Point(100, 64);
            this.cmbDevizanem.MaxLength = 3;
            this.cmbDevizanem.Name = "cmbDevizanem";
            this.cmbDevizanem.Size = new System.Drawing.Size(80, 21);
            this.cmbDevizanem.TabIndex = 5;
            // 
            // dtpKeltTol
            // 
            this.dtpKeltTol.Checked = false;
            this.dtpKeltTol.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpKeltTol.Location = new System.Drawing.Point(100, 90);
            this.dtpKeltTol.Name = "dtpKeltTol";
            this.dtpKeltTol.ShowCheckBox = true;
            this.dtpKeltTol.Size = new System.Drawing.Size(140, 20);
            this.dtpKeltTol.TabIndex = 7;
            // 
            // dtpKeltIg
            // 
            this.dtpKeltIg.Checked = false;
            this.dtpKeltIg.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpKeltIg.Location = new System.Drawing.Point(256, 90);
            this.dtpKeltIg.Name = "dtpKeltIg";
            this.dtpKeltIg.ShowCheckBox = true;
            this.dtpKeltIg.Size = new System.Drawing.Size(140, 20);
            this.dtpKeltIg.TabIndex = 9;
            // 
            // dtpEsedekesTol
            // 
            this.dtpEsedekesTol.Checked = false;
            this.dtpEsedekesTol.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEsedekesTol.Location = new System.Drawing.Point(100, 116);
            this.dtpEsedekesTol.Name = "dtpEsedekesTol";
            this.dtpEsedekesTol.ShowCheckBox = true;
            this.dtpEsedekesTol.Size = new System.Drawing.Size(140, 20);
            this.dtpEsedekesTol.TabIndex = 11;
            // 
            // dtpEsedekesIg
            // 
            this.dtpEsedekesIg.Checked = false;
            this.dtpEsedekesIg.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEsedekesIg.Location = new System.Drawing.Point(256, 116);
            this.dtpEsedekesIg.Name = "dtpEsedekesIg";
            this.dtpEsedekesIg.ShowCheckBox = true;
            this.dtpEsedekesIg.Size = new System.Drawing.Size(140, 20);
            this.dtpEsedekesIg.TabIndex = 13;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(12, 152);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(77, 28);
            this.OkButton.TabIndex = 14;
            this.OkButton.Text = "&OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // MegseButton
            // 
            this.MegseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.MegseButton.Location = new System.Drawing.Point(319, 152);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(77, 28);
            this.MegseButton.TabIndex = 15;
            this.MegseButton.Text = "&Mégse";
            this.MegseButton.UseVisualStyleBackColor = true;
            // 
            // TartozasKereses
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.MegseButton;
            this.ClientSize = new System.Drawing.Size(410, 192);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.dtpEsedekesIg);
            this.Controls.Add(esedekesIgLabel);
            this.Controls.Add(this.dtpEsedekesTol);
            this.Controls.Add(esedekesLabel);
            this.Controls.Add(this.dtpKeltIg);
            this.Controls.Add(keltIgLabel);
            this.Controls.Add(this.dtpKeltTol);
            this.Controls.Add(keltLabel);
            this.Controls.Add(this.cmbDevizanem);
            this.Controls.Add(devizanemLabel);
            this.Controls.Add(this.txtVevoNev);
            this.Controls.Add(vevoLabel);
            this.Controls.Add(this.txtSzamlaszam);
            this.Controls.Add(szamlaszamLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TartozasKereses";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Követelések keresése";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtSzamlaszam;
        private System.Windows.Forms.TextBox txtVevoNev;
        private System.Windows.Forms.ComboBox cmbDevizanem;
        private System.Windows.Forms.DateTimePicker dtpKeltTol;
        private System.Windows.Forms.DateTimePicker dtpKeltIg;
        private System.Windows.Forms.DateTimePicker dtpEsedekesTol;
        private System.Windows.Forms.DateTimePicker dtpEsedekesIg;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button MegseButton;
    }
}
