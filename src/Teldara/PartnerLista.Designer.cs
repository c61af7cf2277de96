namespace WelvaLin.UI.WinForms.Teldara {
    partial class PartnerLista {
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
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.dgvLista = new System.Windows.Forms.DataGridView();
            this.nevDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.azonositoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iranyitoszamDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.varosnevDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cimDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsPartner = new System.Windows.Forms.BindingSource(this.components);
            this.ralvirelDataSet = new WelvaLin.UI.WinForms.Teldara.ralvirelDataSet();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fÁJLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.újToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.megnyitásToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ralvirelDataSet)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.dgvLista);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(634, 339);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(634, 363);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.menuStrip1);
            // 
            // dgvLista
            // 
            this.dgvLista.AllowUserToAddRows = false;
            this.dgvLista.AllowUserToDeleteRows = false;
            this.dgvLista.AllowUserToOrderColumns = true;
            this.dgvLista.AutoGenerateColumns = false;
            this.dgvLista.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nevDataGridViewTextBoxColumn,
            this.azonositoDataGridViewTextBoxColumn,
            this.iranyitoszamDataGridViewTextBoxColumn,
            this.varosnevDataGridViewTextBoxColumn,
            this.cimDataGridViewTextBoxColumn});
            this.dgvLista.DataSource = this.bsPartner;
            this.dgvLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLista.Location = new System.Drawing.Point(0, 0);
            this.dgvLista.MultiSelect = false;
            this.dgvLista.Name = "dgvLista";
            this.dgvLista.ReadOnly = true;
            this.dgvLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLista.Size = new System.Drawing.Size(634, 339);
            this.dgvLista.TabIndex = 0;
            this.dgvLista.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLista_CellDoubleClick);
            // 
            // nevDataGridViewTextBoxColumn
            // 
            this.nevDataGridViewTextBoxColumn.DataPropertyName = "nev";
            this.nevDataGridViewTextBoxColumn.FillWeight = 150F;
            this.nevDataGridViewTextBoxColumn.HeaderText = "Név";
            this.nevDataGridViewTextBoxColumn.Name = "nevDataGridViewTextBoxColumn";
            this.nevDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // azonositoDataGridViewTextBoxColumn
            // 
            this.azonositoDataGridViewTextBoxColumn.DataPropertyName = "azonosito";
            this.azonositoDataGridViewTextBoxColumn.FillWeight = 80F;
            this.azonositoDataGridViewTextBoxColumn.HeaderText = "Azonosító";
            this.azonositoDataGridViewTextBoxColumn.Name = "azonositoDataGridViewTextBoxColumn";
            this.azonositoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // iranyitoszamDataGridViewTextBoxColumn
            // 
            this.iranyitoszamDataGridViewTextBoxColumn.DataPropertyName = "iranyitoszam";
            this.iranyitoszamDataGridViewTextBoxColumn.FillWeight = 60F;
            this.iranyitoszamDataGridViewTextBoxColumn.HeaderText = "Irányítószám";
            this.iranyitoszamDataGridViewTextBoxColumn.Name = "iranyitoszamDataGridViewTextBoxColumn";
            this.iranyitoszamDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // varosnevDataGridViewTextBoxColumn
            // 
            this.varosnevDataGridViewTextBoxColumn.DataPropertyName = "varos_nev";
            this.varosnevDataGridViewTextBoxColumn.FillWeight = 80F;
            this.varosnevDataGridViewTextBoxColumn.HeaderText = "Város";
            this.varosnevDataGridViewTextBoxColumn.Name = "varosnevDataGridViewTextBoxColumn";
            this.varosnevDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cimDataGridViewTextBoxColumn
            // 
            this.cimDataGridViewTextBoxColumn.DataPropertyName = "cim";
            this.cimDataGridViewTextBoxColumn.FillWeight = 150F;
            this.cimDataGridViewTextBoxColumn.HeaderText = "Cím";
            this.cimDataGridViewTextBoxColumn.Name = "cimDataGridViewTextBoxColumn";
            this.cimDataGridViewTextBoxColumn.ReadOnly = true;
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
            // menuStrip1
            // 
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fÁJLToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(634, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fÁJLToolStripMenuItem
            // 
            this.fÁJLToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.újToolStripMenuItem,
            this.megnyitásToolStripMenuItem,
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
            // PartnerLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 363);
            this.Controls.Add(this.toolStripContainer1);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "PartnerLista";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vevők";
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ralvirelDataSet)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fÁJLToolStripMenuItem;
        protected System.Windows.Forms.DataGridView dgvLista;
        protected ralvirelDataSet ralvirelDataSet;
        protected System.Windows.Forms.BindingSource bsPartner;
        private System.Windows.Forms.ToolStripMenuItem újToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem megnyitásToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.DataGridViewTextBoxColumn nevDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn azonositoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iranyitoszamDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn varosnevDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cimDataGridViewTextBoxColumn;
    }
}
