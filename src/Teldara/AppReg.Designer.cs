namespace WelvaLin.UI.WinForms.Teldara
{
    partial class AppReg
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
            this.lblTulaj = new System.Windows.Forms.Label();
            this.lblKulcs = new System.Windows.Forms.Label();
            this.lblTipus = new System.Windows.Forms.Label();
            this.txtTulaj = new System.Windows.Forms.TextBox();
            this.txtKulcs = new System.Windows.Forms.TextBox();
            this.cmbTipus = new System.Windows.Forms.ComboBox();
            this.lblAllapot = new System.Windows.Forms.Label();
            this.btnMentes = new System.Windows.Forms.Button();
            this.btnBezar = new System.Windows.Forms.Button();
            this.taSettings = new WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.settingsTableAdapter();
            this.SuspendLayout();
            // 
            // lblTulaj
            // 
            this.lblTulaj.AutoSize = true;
            this.lblTulaj.Location = new System.Drawing.Point(12, 15);
            this.lblTulaj.Name = "lblTulaj";
            this.lblTulaj.TabIndex = 0;
            this.lblTulaj.Text = "Tulajdonos:";
            // 
            // lblKulcs
            // 
            this.lblKulcs.AutoSize = true;
            this.lblKulcs.Location = new System.Drawing.Point(12, 42);
            this.lblKulcs.Name = "lblKulcs";
            this.lblKulcs.TabIndex = 1;
            this.lblKulcs.Text = "Licenckulcs:";
            // 
            // lblTipus
            // 
            this.lblTipus.AutoSize = true;
            this.lblTipus.Location = new System.Drawing.Point(12, 69);
            this.lblTipus.Name = "lblTipus";
            this.lblTipus.TabIndex = 2;
            this.lblTipus.Text = "Licenc típusa:";
            // 
            // txtTulaj
            // 
            this.txtTulaj.Location = new System.Drawing.Point(100, 12);
            this.txtTulaj.Name = "txtTulaj";
            this.txtTulaj.Size = new System.Drawing.Size(260, 20);
            this.txtTulaj.TabIndex = 3;
            // 
            // txtKulcs
            // 
            this.txtKulcs.Location = new System.Drawing.Point(100, 39);
            this.txtKulcs.Name = "txtKulcs";
            this.txtKulcs.Size = new System.Drawing.Size(260, 20);
            this.txtKulcs.TabIndex = 4;
            // 
            // cmbTipus
            // 
            this.cmbTipus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipus.Items.AddRange(new object[] {
            "Független (egy ügyfél)",
            "Cégcsoport (több ügyfél)"});
            this.cmbTipus.Location = new System.Drawing.Point(100, 66);
            this.cmbTipus.Name = "cmbTipus";
            this.cmbTipus.Size = new System.Drawing.Size(260, 21);
            this.cmbTipus.TabIndex = 5;
            // 
            // lblAllapot
            // 
            this.lblAllapot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAllapot.Location = new System.Drawing.Point(12, 98);
            this.lblAllapot.Name = "lblAllapot";
            this.lblAllapot.Size = new System.Drawing.Size(348, 20);
            this.lblAllapot.TabIndex = 6;
            // 
            // btnMentes
            // 
            this.btnMentes.Location = new System.Drawing.Point(204, 126);
            this.btnMentes.Name = "btnMentes";
            this.btnMentes.Size = new System.Drawing.Size(75, 23);
            this.btnMentes.TabIndex = 7;
            this.btnMentes.Text = "Mentés";
            this.btnMentes.UseVisualStyleBackColor = true;
            this.btnMentes.Click += new System.EventHandler(this.btnMentes_Click);
            // 
            // btnBezar
            // 
            this.btnBezar.Location = new System.Drawing.Point(285, 126);
            this.btnBezar.Name = "btnBezar";
            this.btnBezar.Size = new System.Drawing.Size(75, 23);
            this.btnBezar.TabIndex = 8;
            this.btnBezar.Text = "Bezárás";
            this.btnBezar.UseVisualStyleBackColor = true;
            this.btnBezar.Click += new System.EventHandler(this.btnBezar_Click);
            // 
            // taSettings
            // 
            this.taSettings.ClearBeforeFill = true;
            // 
            // AppReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 161);
            this.Controls.Add(this.btnBezar);
            this.Controls.Add(this.btnMentes);
            this.Controls.Add(this.lblAllapot);
            this.Controls.Add(this.cmbTipus);
            this.Controls.Add(this.txtKulcs);
            this.Controls.Add(this.txtTulaj);
            this.Controls.Add(this.lblTipus);
            this.Controls.Add(this.lblKulcs);
            this.Controls.Add(this.lblTulaj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AppReg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Regisztráció";
            this.Load += new System.EventHandler(this.AppReg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTulaj;
        private System.Windows.Forms.Label lblKulcs;
        private System.Windows.Forms.Label lblTipus;
        private System.Windows.Forms.TextBox txtTulaj;
        private System.Windows.Forms.TextBox txtKulcs;
        private System.Windows.Forms.ComboBox cmbTipus;
        private System.Windows.Forms.Label lblAllapot;
        private System.Windows.Forms.Button btnMentes;
        private System.Windows.Forms.Button btnBezar;
        private WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.settingsTableAdapter taSettings;
    }
}
