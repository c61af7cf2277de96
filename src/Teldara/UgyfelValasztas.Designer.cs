namespace WelvaLin.UI.WinForms.Teldara
{
    partial class UgyfelValasztas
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
            this.lblUgyfel = new System.Windows.Forms.Label();
            this.lstUgyfelek = new System.Windows.Forms.ListBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnMegse = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblUgyfel
            // 
            this.lblUgyfel.AutoSize = true;
            this.lblUgyfel.Location = new System.Drawing.Point(12, 9);
            this.lblUgyfel.Name = "lblUgyfel";
            this.lblUgyfel.Size = new System.Drawing.Size(101, 13);
            this.lblUgyfel.TabIndex = 0;
            this.lblUgyfel.Text = "Válasszon ügyfelet:";
            // 
            // lstUgyfelek
            // 
            this.lstUgyfelek.DisplayMember = "nev";
            this.lstUgyfelek.Location = new System.Drawing.Point(12, 28);
            this.lstUgyfelek.Name = "lstUgyfelek";
            this.lstUgyfelek.Size = new System.Drawing.Size(300, 186);
            this.lstUgyfelek.TabIndex = 1;
            this.lstUgyfelek.ValueMember = "id";
            this.lstUgyfelek.DoubleClick += new System.EventHandler(this.lstUgyfelek_DoubleClick);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(156, 224);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnMegse
            // 
            this.btnMegse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnMegse.Location = new System.Drawing.Point(237, 224);
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new System.Drawing.Size(75, 23);
            this.btnMegse.TabIndex = 3;
            this.btnMegse.Text = "Mégse";
            this.btnMegse.UseVisualStyleBackColor = true;
            // 
            // UgyfelValasztas
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnMegse;
            this.ClientSize = new System.Drawing.Size(324, 259);
            this.Controls.Add(this.btnMegse);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lstUgyfelek);
            this.Controls.Add(this.lblUgyfel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UgyfelValasztas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ügyfél választása";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblUgyfel;
        private System.Windows.Forms.ListBox lstUgyfelek;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnMegse;
    }
}
