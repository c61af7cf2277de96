namespace WelvaLin.UI.WinForms.Teldara {
    partial class JBAKLista {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.dgvLista = new System.Windows.Forms.DataGridView();
            this.devizanemDataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.bsDevizanem = new System.Windows.Forms.BindingSource(this.components);
            this.ralvirelDataSet = new WelvaLin.UI.WinForms.Teldara.ralvirelDataSet();
            this.ervenyestolDataGridViewTextBoxColumn = new WelvaLin.UI.WinForms.Teldara.CalendarColumn();
            this.ervenyesigDataGridViewTextBoxColumn = new WelvaLin.UI.WinForms.Teldara.CalendarColumn();
            this.kamatmertekDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsJBAK = new System.Windows.Forms.BindingSource(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fÁJLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.újToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.megnyitásToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.törlésToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tÖRZSADATOKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.devizanemekToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taJBAK = new WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.jbakTableAdapter();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDevizanem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ralvirelDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsJBAK)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.dgvLista);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(527, 339);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(527, 363);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.menuStrip1);
            // 
            // dgvLista
            // 
            this.dgvLista.AllowUserToOrderColumns = true;
            this.dgvLista.AutoGenerateColumns = false;
            this.dgvLista.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLista.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.devizanemDataGridViewComboBoxColumn,
            this.ervenyestolDataGridViewTextBoxColumn,
            this.ervenyesigDataGridViewTextBoxColumn,
            this.kamatmertekDataGridViewTextBoxColumn});
            this.dgvLista.DataSource = this.bsJBAK;
            this.dgvLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLista.Location = new System.Drawing.Point(0, 0);
            this.dgvLista.Name = "dgvLista";
            this.dgvLista.RowTemplate.ContextMenuStrip = this.contextMenuStrip;
            this.dgvLista.Size = new System.Drawing.Size(527, 339);
            this.dgvLista.TabIndex = 0;
            this.dgvLista.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dgvLista_CellParsing);
            this.dgvLista.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvLista_DataError);
            this.dgvLista.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvLista_RowValidating);
            this.dgvLista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvLista_KeyDown);
            // 
            // devizanemDataGridViewComboBoxColumn
            // 
            this.devizanemDataGridViewComboBoxColumn.DataPropertyName = "devizanem";
            this.devizanemDataGridViewComboBoxColumn.DataSource = this.bsDevizanem;
            this.devizanemDataGridViewComboBoxColumn.DisplayMember = "Kod_Nev";
            this.devizanemDataGridViewComboBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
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
            this.ervenyestolDataGridViewTextBoxColumn.HeaderText = "Tól";
            this.ervenyestolDataGridViewTextBoxColumn.Name = "ervenyestolDataGridViewTextBoxColumn";
            this.ervenyestolDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ervenyestolDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ervenyesigDataGridViewTextBoxColumn
            // 
            this.ervenyesigDataGridViewTextBoxColumn.DataPropertyName = "ervenyes_ig";
            this.ervenyesigDataGridViewTextBoxColumn.HeaderText = "Ig";
            this.ervenyesigDataGridViewTextBoxColumn.Name = "ervenyesigDataGridViewTextBoxColumn";
            this.ervenyesigDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ervenyesigDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // kamatmertekDataGridViewTextBoxColumn
            // 
            this.kamatmertekDataGridViewTextBoxColumn.DataPropertyName = "ralvirel_mertek";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "##0.00\\ \\%";
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.kamatmertekDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.kamatmertekDataGridViewTextBoxColumn.HeaderText = "Ralvirel Mérték (%)";
            this.kamatmertekDataGridViewTextBoxColumn.MaxInputLength = 8;
            this.kamatmertekDataGridViewTextBoxColumn.MinimumWidth = 120;
            this.kamatmertekDataGridViewTextBoxColumn.Name = "kamatmertekDataGridViewTextBoxColumn";
            // 
            // bsJBAK
            // 
            this.bsJBAK.DataMember = "jbak";
            this.bsJBAK.DataSource = this.ralvirelDataSet;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(130, 70);
            this.contextMenuStrip.Text = "Devizanem";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem1.Text = "&Új";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem3.Text = "&Módosítás";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem4.Text = "&Törlés";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fÁJLToolStripMenuItem,
            this.tÖRZSADATOKToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(527, 24);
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
            this.fÁJLToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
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
            this.tÖRZSADATOKToolStripMenuItem.Size = new System.Drawing.Size(102, 20);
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
            // taJBAK
            // 
            this.taJBAK.ClearBeforeFill = false;
            // 
            // helpProvider
            // 
            this.helpProvider.HelpNamespace = "latuskamat.chm";
            // 
            // JBAKLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(527, 363);
            this.Controls.Add(this.toolStripContainer1);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "JBAKLista";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Jegybanki alapkamatok";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.JBAKLista_FormClosing);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDevizanem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ralvirelDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsJBAK)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fÁJLToolStripMenuItem;
        private System.Windows.Forms.DataGridView dgvLista;
        private ralvirelDataSet ralvirelDataSet;
        private System.Windows.Forms.BindingSource bsJBAK;
        private ralvirelDataSetTableAdapters.jbakTableAdapter taJBAK;
        private System.Windows.Forms.BindingSource bsDevizanem;
        private System.Windows.Forms.ToolStripMenuItem tÖRZSADATOKToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem devizanemekToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem újToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem megnyitásToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem törlésToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.DataGridViewComboBoxColumn devizanemDataGridViewComboBoxColumn;
        private WelvaLin.UI.WinForms.Teldara.CalendarColumn ervenyestolDataGridViewTextBoxColumn;
        private WelvaLin.UI.WinForms.Teldara.CalendarColumn ervenyesigDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kamatmertekDataGridViewTextBoxColumn;
        private System.Windows.Forms.HelpProvider helpProvider;
    }
}
