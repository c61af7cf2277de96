namespace WelvaLin.UI.WinForms.Teldara
{
    partial class ArfolyamLista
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
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
      this.dgvArfolyam = new System.Windows.Forms.DataGridView();
      this.devizanemDataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.bsDevizanem = new System.Windows.Forms.BindingSource(this.components);
      this.ralvirelDataSet = new WelvaLin.UI.WinForms.Teldara.ralvirelDataSet();
      this.ervenyestolDataGridViewTextBoxColumn = new WelvaLin.UI.WinForms.Teldara.CalendarColumn();
      this.arfolyam = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.bsArfolyam = new System.Windows.Forms.BindingSource(this.components);
      this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.menuStrip1 = new System.Windows.Forms.MenuStrip();
      this.fÁJLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.újToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.megnyitásToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.törlésToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
      this.tÖRZSADATOKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.devizanemekToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.mNBÁrfolyamokLetöltéseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.árfolyamokLetöltéseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.honlapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.dtSearch = new WelvaLin.UI.WinForms.Teldara.ToolStripDateTimePicker();
      this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.calendarColumn1 = new WelvaLin.UI.WinForms.Teldara.CalendarColumn();
      this.taArfolyam = new WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.arfolyamTableAdapter();
      this.helpProvider = new System.Windows.Forms.HelpProvider();
      this.toolStripContainer1.ContentPanel.SuspendLayout();
      this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
      this.toolStripContainer1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvArfolyam)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsDevizanem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ralvirelDataSet)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsArfolyam)).BeginInit();
      this.menuStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // toolStripContainer1
      // 
      // 
      // toolStripContainer1.ContentPanel
      // 
      this.toolStripContainer1.ContentPanel.Controls.Add(this.dgvArfolyam);
      this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(460, 392);
      this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
      this.toolStripContainer1.Name = "toolStripContainer1";
      this.toolStripContainer1.Size = new System.Drawing.Size(460, 422);
      this.toolStripContainer1.TabIndex = 1;
      this.toolStripContainer1.Text = "toolStripContainer1";
      // 
      // toolStripContainer1.TopToolStripPanel
      // 
      this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.menuStrip1);
      // 
      // dgvArfolyam
      // 
      this.dgvArfolyam.AllowUserToOrderColumns = true;
      this.dgvArfolyam.AutoGenerateColumns = false;
      this.dgvArfolyam.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.dgvArfolyam.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
      this.dgvArfolyam.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvArfolyam.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.devizanemDataGridViewComboBoxColumn,
            this.ervenyestolDataGridViewTextBoxColumn,
            this.arfolyam});
      this.dgvArfolyam.DataSource = this.bsArfolyam;
      this.dgvArfolyam.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgvArfolyam.Location = new System.Drawing.Point(0, 0);
      this.dgvArfolyam.Name = "dgvArfolyam";
      this.dgvArfolyam.RowTemplate.ContextMenuStrip = this.contextMenuStrip;
      this.dgvArfolyam.Size = new System.Drawing.Size(460, 392);
      this.dgvArfolyam.TabIndex = 0;
      this.dgvArfolyam.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvArfolyam_DataError);
      this.dgvArfolyam.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvArfolyam_RowValidating);
      // 
      // devizanemDataGridViewComboBoxColumn
      // 
      this.devizanemDataGridViewComboBoxColumn.DataPropertyName = "devizanem";
      this.devizanemDataGridViewComboBoxColumn.DataSource = this.bsDevizanem;
      this.devizanemDataGridViewComboBoxColumn.DisplayMember = "Kod_Nev";
      this.devizanemDataGridViewComboBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.devizanemDataGridViewComboBoxColumn.FillWeight = 200F;
      this.devizanemDataGridViewComboBoxColumn.HeaderText = "Devizanem";
      this.devizanemDataGridViewComboBoxColumn.Name = "devizanemDataGridViewComboBoxColumn";
      this.devizanemDataGridViewComboBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.devizanemDataGridViewComboBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.devizanemDataGridViewComboBoxColumn.ValueMember = "kod";
      // 
      // bsDevizanem
      // 
      this.bsDevizanem.AllowNew = false;
      this.bsDevizanem.DataMember = "devizanem";
      this.bsDevizanem.DataSource = this.ralvirelDataSet;
      // 
      // ralvirelDataSet
      // 
      this.ralvirelDataSet.DataSetName = "ralvirelDataSet";
      this.ralvirelDataSet.EnforceConstraints = false;
      this.ralvirelDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // ervenyestolDataGridViewTextBoxColumn
      // 
      this.ervenyestolDataGridViewTextBoxColumn.DataPropertyName = "ervenyes_tol";
      this.ervenyestolDataGridViewTextBoxColumn.HeaderText = "Értéknap";
      this.ervenyestolDataGridViewTextBoxColumn.Name = "ervenyestolDataGridViewTextBoxColumn";
      this.ervenyestolDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.ervenyestolDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      // 
      // arfolyam
      // 
      this.arfolyam.DataPropertyName = "arfolyam";
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle1.Format = "N2";
      dataGridViewCellStyle1.NullValue = "0";
      dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.arfolyam.DefaultCellStyle = dataGridViewCellStyle1;
      this.arfolyam.HeaderText = "Árfolyam";
      this.arfolyam.MaxInputLength = 10;
      this.arfolyam.Name = "arfolyam";
      // 
      // bsArfolyam
      // 
      this.bsArfolyam.DataMember = "arfolyam";
      this.bsArfolyam.DataSource = this.ralvirelDataSet;
      // 
      // contextMenuStrip
      // 
      this.contextMenuStrip.Name = "contextMenuStrip";
      this.contextMenuStrip.Size = new System.Drawing.Size(61, 4);
      // 
      // menuStrip1
      // 
      this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
      this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fÁJLToolStripMenuItem,
            this.tÖRZSADATOKToolStripMenuItem,
            this.mNBÁrfolyamokLetöltéseToolStripMenuItem,
            this.dtSearch});
      this.menuStrip1.Location = new System.Drawing.Point(0, 0);
      this.menuStrip1.Name = "menuStrip1";
      this.menuStrip1.Size = new System.Drawing.Size(460, 30);
      this.menuStrip1.TabIndex = 0;
      this.menuStrip1.Text = "menuStrip1";
      // 
      // fÁJLToolStripMenuItem
      // 
      this.fÁJLToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.újToolStripMenuItem,
            this.megnyitásToolStripMenuItem,
            this.törlésToolStripMenuItem,
            this.toolStripSeparator1,
            this.toolStripMenuItem2});
      this.fÁJLToolStripMenuItem.Name = "fÁJLToolStripMenuItem";
      this.fÁJLToolStripMenuItem.Size = new System.Drawing.Size(43, 26);
      this.fÁJLToolStripMenuItem.Text = "&FÁJL";
      // 
      // újToolStripMenuItem
      // 
      this.újToolStripMenuItem.Image = global::WelvaLin.UI.WinForms.Teldara.Properties.Resources.FileNewDocument1;
      this.újToolStripMenuItem.Name = "újToolStripMenuItem";
      this.újToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
      this.újToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
      this.újToolStripMenuItem.Text = "&Új";
      this.újToolStripMenuItem.Click += new System.EventHandler(this.újToolStripMenuItem_Click);
      // 
      // megnyitásToolStripMenuItem
      // 
      this.megnyitásToolStripMenuItem.Image = global::WelvaLin.UI.WinForms.Teldara.Properties.Resources.SubdocumentOpen1;
      this.megnyitásToolStripMenuItem.Name = "megnyitásToolStripMenuItem";
      this.megnyitásToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
      this.megnyitásToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
      this.megnyitásToolStripMenuItem.Text = "&Módosítás";
      this.megnyitásToolStripMenuItem.Click += new System.EventHandler(this.megnyitásToolStripMenuItem_Click);
      // 
      // törlésToolStripMenuItem
      // 
      this.törlésToolStripMenuItem.Image = global::WelvaLin.UI.WinForms.Teldara.Properties.Resources.DataFormDeleteRecord;
      this.törlésToolStripMenuItem.Name = "törlésToolStripMenuItem";
      this.törlésToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
      this.törlésToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
      this.törlésToolStripMenuItem.Text = "&Törlés";
      this.törlésToolStripMenuItem.Click += new System.EventHandler(this.törlésToolStripMenuItem_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(145, 6);
      // 
      // toolStripMenuItem2
      // 
      this.toolStripMenuItem2.Name = "toolStripMenuItem2";
      this.toolStripMenuItem2.ShortcutKeys = System.Windows.Forms.Keys.F12;
      this.toolStripMenuItem2.Size = new System.Drawing.Size(148, 22);
      this.toolStripMenuItem2.Text = "&Vissza";
      this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
      // 
      // tÖRZSADATOKToolStripMenuItem
      // 
      this.tÖRZSADATOKToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.devizanemekToolStripMenuItem});
      this.tÖRZSADATOKToolStripMenuItem.Name = "tÖRZSADATOKToolStripMenuItem";
      this.tÖRZSADATOKToolStripMenuItem.Size = new System.Drawing.Size(102, 26);
      this.tÖRZSADATOKToolStripMenuItem.Text = "&TÖRZSADATOK";
      // 
      // devizanemekToolStripMenuItem
      // 
      this.devizanemekToolStripMenuItem.Image = global::WelvaLin.UI.WinForms.Teldara.Properties.Resources.ViewsDatasheetView;
      this.devizanemekToolStripMenuItem.Name = "devizanemekToolStripMenuItem";
      this.devizanemekToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)));
      this.devizanemekToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
      this.devizanemekToolStripMenuItem.Text = "&Devizanemek";
      this.devizanemekToolStripMenuItem.Click += new System.EventHandler(this.devizanemekToolStripMenuItem_Click);
      // 
      // mNBÁrfolyamokLetöltéseToolStripMenuItem
      // 
      this.mNBÁrfolyamokLetöltéseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.árfolyamokLetöltéseToolStripMenuItem,
            this.honlapToolStripMenuItem});
      this.mNBÁrfolyamokLetöltéseToolStripMenuItem.Name = "mNBÁrfolyamokLetöltéseToolStripMenuItem";
      this.mNBÁrfolyamokLetöltéseToolStripMenuItem.Size = new System.Drawing.Size(46, 26);
      this.mNBÁrfolyamokLetöltéseToolStripMenuItem.Text = "&MNB";
      // 
      // árfolyamokLetöltéseToolStripMenuItem
      // 
      this.árfolyamokLetöltéseToolStripMenuItem.Image = global::WelvaLin.UI.WinForms.Teldara.Properties.Resources.FormDatasheetWeb;
      this.árfolyamokLetöltéseToolStripMenuItem.Name = "árfolyamokLetöltéseToolStripMenuItem";
      this.árfolyamokLetöltéseToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
      this.árfolyamokLetöltéseToolStripMenuItem.Text = "&Árfolyamok letöltése...";
      this.árfolyamokLetöltéseToolStripMenuItem.Click += new System.EventHandler(this.Letoltes);
      // 
      // honlapToolStripMenuItem
      // 
      this.honlapToolStripMenuItem.Image = global::WelvaLin.UI.WinForms.Teldara.Properties.Resources.FormDatasheetWeb;
      this.honlapToolStripMenuItem.Name = "honlapToolStripMenuItem";
      this.honlapToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
      this.honlapToolStripMenuItem.Text = "&Honlap";
      this.honlapToolStripMenuItem.Click += new System.EventHandler(this.honlapToolStripMenuItem_Click);
      // 
      // dtSearch
      // 
      this.dtSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.dtSearch.AutoToolTip = true;
      this.dtSearch.DateTimePicker.AccessibleName = "dtSearch";
      this.dtSearch.DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.dtSearch.DateTimePicker.Location = new System.Drawing.Point(360, 3);
      this.dtSearch.DateTimePicker.Name = "dtSearch";
      this.dtSearch.DateTimePicker.Size = new System.Drawing.Size(100, 23);
      this.dtSearch.DateTimePicker.TabIndex = 1;
      this.dtSearch.DateTimePicker.Value = new System.DateTime(2015, 3, 3, 0, 0, 0, 0);
      this.dtSearch.Name = "dtSearch";
      this.dtSearch.Size = new System.Drawing.Size(100, 23);
      this.dtSearch.Text = "2015.03.03.";
      // 
      // toolStripMenuItem4
      // 
      this.toolStripMenuItem4.Name = "toolStripMenuItem4";
      this.toolStripMenuItem4.Size = new System.Drawing.Size(129, 22);
      this.toolStripMenuItem4.Text = "&Törlés";
      // 
      // toolStripMenuItem3
      // 
      this.toolStripMenuItem3.Name = "toolStripMenuItem3";
      this.toolStripMenuItem3.Size = new System.Drawing.Size(129, 22);
      this.toolStripMenuItem3.Text = "&Módosítás";
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(129, 22);
      this.toolStripMenuItem1.Text = "&Új";
      // 
      // calendarColumn1
      // 
      this.calendarColumn1.DataPropertyName = "ervenyes_tol";
      this.calendarColumn1.HeaderText = "Nap";
      this.calendarColumn1.Name = "calendarColumn1";
      this.calendarColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.calendarColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.calendarColumn1.Width = 234;
      // 
      // taArfolyam
      // 
      this.taArfolyam.ClearBeforeFill = false;
      // 
      // helpProvider
      // 
      this.helpProvider.HelpNamespace = "latuskamat.chm";
      // 
      // ArfolyamLista
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(460, 422);
      this.Controls.Add(this.toolStripContainer1);
      this.DoubleBuffered = true;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.Name = "ArfolyamLista";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Árfolyamok";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ArfolyamLista_FormClosing);
      this.Load += new System.EventHandler(this.ArfolyamLista_Load);
      this.toolStripContainer1.ContentPanel.ResumeLayout(false);
      this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
      this.toolStripContainer1.TopToolStripPanel.PerformLayout();
      this.toolStripContainer1.ResumeLayout(false);
      this.toolStripContainer1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvArfolyam)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsDevizanem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ralvirelDataSet)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsArfolyam)).EndInit();
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem devizanemekToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tÖRZSADATOKToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem törlésToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem megnyitásToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem újToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fÁJLToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.BindingSource bsArfolyam;
        private ralvirelDataSet ralvirelDataSet;
        private System.Windows.Forms.BindingSource bsDevizanem;
        private System.Windows.Forms.DataGridView dgvArfolyam;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private CalendarColumn calendarColumn1;
        private WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.arfolyamTableAdapter taArfolyam;
        private ToolStripDateTimePicker dtSearch;
        private System.Windows.Forms.ToolStripMenuItem mNBÁrfolyamokLetöltéseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem árfolyamokLetöltéseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem honlapToolStripMenuItem;
        private System.Windows.Forms.DataGridViewComboBoxColumn devizanemDataGridViewComboBoxColumn;
        private CalendarColumn ervenyestolDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn arfolyam;
        private System.Windows.Forms.HelpProvider helpProvider;
    }
}
