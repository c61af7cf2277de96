using System.Windows.Forms;

namespace WelvaLin.UI.WinForms.Teldara {
    partial class PartnerEditor {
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
            System.Windows.Forms.Label cimLabel;
            System.Windows.Forms.Label iranyitoszamLabel;
            System.Windows.Forms.Label nevLabel;
            System.Windows.Forms.Label tipusLabel;
            System.Windows.Forms.Label varos_nevLabel;
            System.Windows.Forms.Label orszag_kodLabel;
            this.idLabel = new System.Windows.Forms.Label();
            this.bsPartner = new System.Windows.Forms.BindingSource(this.components);
            this.ralvirelDataSet = new WelvaLin.UI.WinForms.Teldara.ralvirelDataSet();
            this.bsTipus = new System.Windows.Forms.BindingSource(this.components);
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.txtIranyitoszam = new System.Windows.Forms.TextBox();
            this.txtVaros = new System.Windows.Forms.TextBox();
            this.cimTextBox = new System.Windows.Forms.TextBox();
            this.orszag_kodComboBox = new System.Windows.Forms.ComboBox();
            this.bsOrszag = new System.Windows.Forms.BindingSource(this.components);
            this.MegseButton = new System.Windows.Forms.Button();
            this.SaveButton = new System.Windows.Forms.Button();
            this.partner_tipusComboBox = new System.Windows.Forms.ComboBox();
            this.idTextBox = new System.Windows.Forms.TextBox();
            this.nevTextBox = new System.Windows.Forms.TextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fÁJLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mentésToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mégseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.taManager = new WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.TableAdapterManager();
            this.taPartner = new WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.partnerTableAdapter();
            cimLabel = new System.Windows.Forms.Label();
            iranyitoszamLabel = new System.Windows.Forms.Label();
            nevLabel = new System.Windows.Forms.Label();
            tipusLabel = new System.Windows.Forms.Label();
            varos_nevLabel = new System.Windows.Forms.Label();
            orszag_kodLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bsPartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ralvirelDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTipus)).BeginInit();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrszag)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // idLabel
            // 
            this.idLabel.AutoSize = true;
            this.idLabel.Location = new System.Drawing.Point(24, 54);
            this.idLabel.Name = "idLabel";
            this.idLabel.Size = new System.Drawing.Size(58, 13);
            this.idLabel.TabIndex = 6;
            this.idLabel.Text = "Azonosító:";
            // 
            // bsPartner
            // 
            this.bsPartner.DataMember = "partner";
            this.bsPartner.DataSource = this.ralvirelDataSet;
            // 
            // ralvirelDataSet
            // 
            this.ralvirelDataSet.DataSetName = "ralvirelDataSet";
            this.ralvirelDataSet.EnforceConstraints = false;
            this.ralvirelDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bsTipus
            // 
            this.bsTipus.AllowNew = false;
            this.bsTipus.DataMember = "partner_tipus";
            this.bsTipus.DataSource = this.ralvirelDataSet;
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.txtIranyitoszam);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.txtVaros);
            this.toolStripContainer1.ContentPanel.Controls.Add(iranyitoszamLabel);
            this.toolStripContainer1.ContentPanel.Controls.Add(cimLabel);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.cimTextBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(varos_nevLabel);
            this.toolStripContainer1.ContentPanel.Controls.Add(orszag_kodLabel);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.orszag_kodComboBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.MegseButton);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.SaveButton);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.partner_tipusComboBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.idLabel);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.idTextBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(nevLabel);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.nevTextBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(tipusLabel);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(604, 219);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(604, 243);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.menuStrip1);
            // 
            // txtIranyitoszam
            // 
            this.txtIranyitoszam.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPartner, "iranyitoszam", true));
            this.txtIranyitoszam.Location = new System.Drawing.Point(375, 77);
            this.txtIranyitoszam.MaxLength = 10;
            this.txtIranyitoszam.Name = "txtIranyitoszam";
            this.txtIranyitoszam.Size = new System.Drawing.Size(191, 20);
            this.txtIranyitoszam.TabIndex = 25;
            // 
            // txtVaros
            // 
            this.txtVaros.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPartner, "varos_nev", true));
            this.txtVaros.Location = new System.Drawing.Point(375, 51);
            this.txtVaros.MaxLength = 100;
            this.txtVaros.Name = "txtVaros";
            this.txtVaros.Size = new System.Drawing.Size(191, 20);
            this.txtVaros.TabIndex = 24;
            // 
            // cimTextBox
            // 
            this.cimTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPartner, "cim", true));
            this.cimTextBox.Location = new System.Drawing.Point(375, 105);
            this.cimTextBox.MaxLength = 255;
            this.cimTextBox.Name = "cimTextBox";
            this.cimTextBox.Size = new System.Drawing.Size(191, 20);
            this.cimTextBox.TabIndex = 19;
            this.cimTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.cimTextBox_Validating);
            // 
            // orszag_kodComboBox
            // 
            this.orszag_kodComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsPartner, "orszag_kod", true));
            this.orszag_kodComboBox.DataSource = this.bsOrszag;
            this.orszag_kodComboBox.DisplayMember = "nev";
            this.orszag_kodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.orszag_kodComboBox.FormattingEnabled = true;
            this.orszag_kodComboBox.Location = new System.Drawing.Point(375, 24);
            this.orszag_kodComboBox.Name = "orszag_kodComboBox";
            this.orszag_kodComboBox.Size = new System.Drawing.Size(191, 21);
            this.orszag_kodComboBox.TabIndex = 16;
            this.orszag_kodComboBox.ValueMember = "kod";
            this.orszag_kodComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.orszag_kodComboBox_Validating);
            // 
            // bsOrszag
            // 
            this.bsOrszag.AllowNew = false;
            this.bsOrszag.DataMember = "orszag";
            this.bsOrszag.DataSource = this.ralvirelDataSet;
            // 
            // MegseButton
            // 
            this.MegseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.MegseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.MegseButton.Location = new System.Drawing.Point(502, 179);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(77, 28);
            this.MegseButton.TabIndex = 8;
            this.MegseButton.Text = "&Mégse";
            this.MegseButton.UseVisualStyleBackColor = true;
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SaveButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.SaveButton.Location = new System.Drawing.Point(22, 179);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(77, 28);
            this.SaveButton.TabIndex = 7;
            this.SaveButton.Text = "Menté&s";
            this.SaveButton.UseVisualStyleBackColor = true;
            // 
            // partner_tipusComboBox
            // 
            this.partner_tipusComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsPartner, "tipus", true));
            this.partner_tipusComboBox.DataSource = this.bsTipus;
            this.partner_tipusComboBox.DisplayMember = "nev";
            this.partner_tipusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.partner_tipusComboBox.FormattingEnabled = true;
            this.partner_tipusComboBox.Location = new System.Drawing.Point(114, 24);
            this.partner_tipusComboBox.Name = "partner_tipusComboBox";
            this.partner_tipusComboBox.Size = new System.Drawing.Size(153, 21);
            this.partner_tipusComboBox.TabIndex = 0;
            this.partner_tipusComboBox.ValueMember = "kod";
            this.partner_tipusComboBox.SelectedValueChanged += new System.EventHandler(this.partner_tipusComboBox_SelectedValueChanged);
            this.partner_tipusComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.partner_tipusComboBox_Validating);
            // 
            // idTextBox
            // 
            this.idTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPartner, "azonosito", true));
            this.idTextBox.Location = new System.Drawing.Point(114, 51);
            this.idTextBox.Name = "idTextBox";
            this.idTextBox.Size = new System.Drawing.Size(153, 20);
            this.idTextBox.TabIndex = 1;
            this.idTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.idTextBox_Validating);
            // 
            // nevTextBox
            // 
            this.nevTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPartner, "nev", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nevTextBox.Location = new System.Drawing.Point(114, 77);
            this.nevTextBox.MaxLength = 255;
            this.nevTextBox.Name = "nevTextBox";
            this.nevTextBox.Size = new System.Drawing.Size(153, 20);
            this.nevTextBox.TabIndex = 2;
            this.nevTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.nevTextBox_Validating);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fÁJLToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(604, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fÁJLToolStripMenuItem
            // 
            this.fÁJLToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mentésToolStripMenuItem,
            this.toolStripMenuItem2,
            this.mégseToolStripMenuItem});
            this.fÁJLToolStripMenuItem.Name = "fÁJLToolStripMenuItem";
            this.fÁJLToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.fÁJLToolStripMenuItem.Text = "&FÁJL";
            // 
            // mentésToolStripMenuItem
            // 
            this.mentésToolStripMenuItem.Image = global::WelvaLin.UI.WinForms.Teldara.Properties.Resources.FileSave;
            this.mentésToolStripMenuItem.Name = "mentésToolStripMenuItem";
            this.mentésToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mentésToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.mentésToolStripMenuItem.Text = "&Menté&s";
            this.mentésToolStripMenuItem.Click += new System.EventHandler(this.mentésToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(150, 6);
            // 
            // mégseToolStripMenuItem
            // 
            this.mégseToolStripMenuItem.Name = "mégseToolStripMenuItem";
            this.mégseToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mégseToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.mégseToolStripMenuItem.Text = "&Vissza";
            this.mégseToolStripMenuItem.Click += new System.EventHandler(this.mégseToolStripMenuItem_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            this.errorProvider.DataMember = "partner";
            // 
            // taManager
            // 
            this.taManager.arfolyamTableAdapter = null;
            this.taManager.BackupDataSetBeforeUpdate = false;
            this.taManager.devizanemTableAdapter = null;
            this.taManager.jbakTableAdapter = null;
            this.taManager.ralvirel_tipusTableAdapter = null;
            this.taManager.orszagTableAdapter = null;
            this.taManager.partner_tipusTableAdapter = null;
            this.taManager.partnerTableAdapter = this.taPartner;
            this.taManager.settingsTableAdapter = null;
            this.taManager.tartozas_tetelTableAdapter = null;
            this.taManager.tartozasTableAdapter = null;
            this.taManager.torlesztesTableAdapter = null;
            this.taManager.ugyfelTableAdapter = null;
            this.taManager.UpdateOrder = WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // taPartner
            // 
            this.taPartner.ClearBeforeFill = true;
            // 
            // cimLabel
            // 
            cimLabel.AutoSize = true;
            cimLabel.Location = new System.Drawing.Point(302, 108);
            cimLabel.Name = "cimLabel";
            cimLabel.Size = new System.Drawing.Size(29, 13);
            cimLabel.TabIndex = 21;
            cimLabel.Text = "Cím:";
            // 
            // iranyitoszamLabel
            // 
            iranyitoszamLabel.AutoSize = true;
            iranyitoszamLabel.Location = new System.Drawing.Point(302, 81);
            iranyitoszamLabel.Name = "iranyitoszamLabel";
            iranyitoszamLabel.Size = new System.Drawing.Size(70, 13);
            iranyitoszamLabel.TabIndex = 20;
            iranyitoszamLabel.Text = "Irányítószám:";
            // 
            // nevLabel
            // 
            nevLabel.AutoSize = true;
            nevLabel.Location = new System.Drawing.Point(24, 80);
            nevLabel.Name = "nevLabel";
            nevLabel.Size = new System.Drawing.Size(30, 13);
            nevLabel.TabIndex = 8;
            nevLabel.Text = "Név:";
            // 
            // tipusLabel
            // 
            tipusLabel.AutoSize = true;
            tipusLabel.Location = new System.Drawing.Point(24, 27);
            tipusLabel.Name = "tipusLabel";
            tipusLabel.Size = new System.Drawing.Size(38, 13);
            tipusLabel.TabIndex = 11;
            tipusLabel.Text = "Típus:";
            // 
            // varos_nevLabel
            // 
            varos_nevLabel.AutoSize = true;
            varos_nevLabel.Location = new System.Drawing.Point(302, 54);
            varos_nevLabel.Name = "varos_nevLabel";
            varos_nevLabel.Size = new System.Drawing.Size(37, 13);
            varos_nevLabel.TabIndex = 22;
            varos_nevLabel.Text = "Város:";
            // 
            // orszag_kodLabel
            // 
            orszag_kodLabel.AutoSize = true;
            orszag_kodLabel.Location = new System.Drawing.Point(302, 27);
            orszag_kodLabel.Name = "orszag_kodLabel";
            orszag_kodLabel.Size = new System.Drawing.Size(43, 13);
            orszag_kodLabel.TabIndex = 23;
            orszag_kodLabel.Text = "Ország:";
            // 
            // PartnerEditor
            // 
            this.AcceptButton = this.SaveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.MegseButton;
            this.ClientSize = new System.Drawing.Size(604, 243);
            this.Controls.Add(this.toolStripContainer1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "PartnerEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vevő szerkesztése";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PartnerEditor_FormClosing);
            this.Load += new System.EventHandler(this.PartnerEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsPartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ralvirelDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTipus)).EndInit();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.PerformLayout();
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrszag)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        private BindingSource bsPartner;
        private BindingSource bsTipus;
        private ToolStripContainer toolStripContainer1;
        private ComboBox partner_tipusComboBox;
        private TextBox idTextBox;
        private TextBox nevTextBox;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fÁJLToolStripMenuItem;
        private ToolStripMenuItem mentésToolStripMenuItem;
        private ToolStripMenuItem mégseToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ErrorProvider errorProvider;
        private Button MegseButton;
        private Button SaveButton;
        private Label idLabel;
        private TextBox cimTextBox;
        private ComboBox orszag_kodComboBox;
        private BindingSource bsOrszag;
        private ralvirelDataSet ralvirelDataSet;
        private TextBox txtIranyitoszam;
        private TextBox txtVaros;
        private WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.TableAdapterManager taManager;
        private WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.partnerTableAdapter taPartner;

        #endregion
    }
}
