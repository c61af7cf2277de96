namespace WelvaLin.UI.WinForms.Teldara
{
    partial class RalvirelMain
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RalvirelMain));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.sbMessages = new System.Windows.Forms.ToolStripStatusLabel();
            this.pbStatus = new System.Windows.Forms.ToolStripProgressBar();
            this.gridTartozas = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vevo_nev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ralvirel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsTartozas = new System.Windows.Forms.BindingSource(this.components);
            this.ralvirelDataSet = new WelvaLin.UI.WinForms.Teldara.ralvirelDataSet();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fÁJLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.másikÜgyfélToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.nyomtatásCtrlpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.számlatartozásToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feladásToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKoltsegFeladas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.beállításokToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adatimportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.kilépésToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tARTOZÁSToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKereses = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.újToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.módosításToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.törlésToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tÖRZSADATOKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jegybankiAlapkamatokToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.devizanemekToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mNBÁrfolyamToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.partnerekToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.ügyfélToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchToolStripTextBox = new WelvaLin.UI.WinForms.Teldara.SearchToolStripTextBox();
            this.lEKÉRDEZÉSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vevőTartozásaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.késedelmesBizonylatokToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelpContent = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuReg = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tableAdapterManager = new WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.TableAdapterManager();
            this.taTartozas = new WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.tartozasTableAdapter();
            this.Worker = new System.ComponentModel.BackgroundWorker();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTartozas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTartozas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ralvirelDataSet)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusStrip1);
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.gridTartozas);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(883, 457);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(883, 506);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.menuStrip1);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sbMessages,
            this.pbStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(883, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // sbMessages
            // 
            this.sbMessages.Name = "sbMessages";
            this.sbMessages.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.sbMessages.Size = new System.Drawing.Size(0, 17);
            // 
            // pbStatus
            // 
            this.pbStatus.Name = "pbStatus";
            this.pbStatus.Size = new System.Drawing.Size(100, 16);
            this.pbStatus.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbStatus.Visible = false;
            // 
            // gridTartozas
            // 
            this.gridTartozas.AllowUserToAddRows = false;
            this.gridTartozas.AllowUserToDeleteRows = false;
            this.gridTartozas.AutoGenerateColumns = false;
            this.gridTartozas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridTartozas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridTartozas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.vevo_nev,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn17,
            this.Ralvirel});
            this.gridTartozas.DataSource = this.bsTartozas;
            this.gridTartozas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTartozas.Location = new System.Drawing.Point(0, 0);
            this.gridTartozas.Name = "gridTartozas";
            this.gridTartozas.ReadOnly = true;
            this.gridTartozas.Size = new System.Drawing.Size(883, 457);
            this.gridTartozas.TabIndex = 0;
            this.gridTartozas.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.gridTartozas_RowsAdded);
            this.gridTartozas.DoubleClick += new System.EventHandler(this.gridTartozas_DoubleClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "szamlaszam";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn1.HeaderText = "Számlaszám";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "ugyfel_id";
            this.dataGridViewTextBoxColumn2.HeaderText = "ugyfel_id";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "vevo_id";
            this.dataGridViewTextBoxColumn3.HeaderText = "vevo_id";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Visible = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "kelt";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn5.HeaderText = "Kelt";
            this.dataGridViewTextBoxColumn5.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "esedekes";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn6.HeaderText = "Esedékes";
            this.dataGridViewTextBoxColumn6.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // vevo_nev
            // 
            this.vevo_nev.DataPropertyName = "vevo_nev";
            this.vevo_nev.HeaderText = "Vevő";
            this.vevo_nev.MinimumWidth = 100;
            this.vevo_nev.Name = "vevo_nev";
            this.vevo_nev.ReadOnly = true;
            this.vevo_nev.Width = 200;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "devizanem";
            this.dataGridViewTextBoxColumn7.HeaderText = "Devizanem";
            this.dataGridViewTextBoxColumn7.MinimumWidth = 60;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "szamla_ertek";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn17.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn17.HeaderText = "Számlaérték";
            this.dataGridViewTextBoxColumn17.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            // 
            // Ralvirel
            // 
            this.Ralvirel.DataPropertyName = "ossz_koveteles_most";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Ralvirel.DefaultCellStyle = dataGridViewCellStyle5;
            this.Ralvirel.HeaderText = "Követelés";
            this.Ralvirel.Name = "Ralvirel";
            this.Ralvirel.ReadOnly = true;
            // 
            // bsTartozas
            // 
            this.bsTartozas.AllowNew = true;
            this.bsTartozas.DataMember = "tartozas";
            this.bsTartozas.DataSource = this.ralvirelDataSet;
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
            this.fÁJLToolStripMenuItem,
            this.tARTOZÁSToolStripMenuItem1,
            this.tÖRZSADATOKToolStripMenuItem,
            this.searchToolStripTextBox,
            this.lEKÉRDEZÉSToolStripMenuItem,
            this.mnuHelpContent});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(883, 27);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fÁJLToolStripMenuItem
            // 
            this.fÁJLToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.másikÜgyfélToolStripMenuItem,
            this.toolStripMenuItem1,
            this.nyomtatásCtrlpToolStripMenuItem,
            this.toolStripMenuItem4,
            this.beállításokToolStripMenuItem,
            this.adatimportToolStripMenuItem,
            this.toolStripSeparator1,
            this.kilépésToolStripMenuItem});
            this.fÁJLToolStripMenuItem.Name = "fÁJLToolStripMenuItem";
            this.fÁJLToolStripMenuItem.Size = new System.Drawing.Size(43, 23);
            this.fÁJLToolStripMenuItem.Text = "&FÁJL";
            // 
            // másikÜgyfélToolStripMenuItem
            // 
            this.másikÜgyfélToolStripMenuItem.Name = "másikÜgyfélToolStripMenuItem";
            this.másikÜgyfélToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.másikÜgyfélToolStripMenuItem.Text = "&Másik ügyfél...";
            this.másikÜgyfélToolStripMenuItem.Click += new System.EventHandler(this.másikÜgyfélToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(147, 6);
            // 
            // nyomtatásCtrlpToolStripMenuItem
            // 
            this.nyomtatásCtrlpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.listaToolStripMenuItem,
            this.számlatartozásToolStripMenuItem,
            this.feladásToolStripMenuItem,
            this.mnuKoltsegFeladas});
            this.nyomtatásCtrlpToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("nyomtatásCtrlpToolStripMenuItem.Image")));
            this.nyomtatásCtrlpToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.nyomtatásCtrlpToolStripMenuItem.Name = "nyomtatásCtrlpToolStripMenuItem";
            this.nyomtatásCtrlpToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.nyomtatásCtrlpToolStripMenuItem.Text = "Nyomtatás";
            // 
            // listaToolStripMenuItem
            // 
            this.listaToolStripMenuItem.Image = global::WelvaLin.UI.WinForms.Teldara.Properties.Resources.PrintListRange;
            this.listaToolStripMenuItem.Name = "listaToolStripMenuItem";
            this.listaToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.listaToolStripMenuItem.Text = "&Tartozáslista";
            this.listaToolStripMenuItem.Click += new System.EventHandler(this.listaToolStripMenuItem_Click);
            // 
            // számlatartozásToolStripMenuItem
            // 
            this.számlatartozásToolStripMenuItem.Image = global::WelvaLin.UI.WinForms.Teldara.Properties.Resources.PrintOptionsMenu;
            this.számlatartozásToolStripMenuItem.Name = "számlatartozásToolStripMenuItem";
            this.számlatartozásToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.számlatartozásToolStripMenuItem.Text = "&Számlánkénti késedelmi ralvirel";
            this.számlatartozásToolStripMenuItem.Click += new System.EventHandler(this.számlatartozásToolStripMenuItem_Click);
            // 
            // feladásToolStripMenuItem
            // 
            this.feladásToolStripMenuItem.Image = global::WelvaLin.UI.WinForms.Teldara.Properties.Resources.ChartTypeColumnInsertGallery;
            this.feladásToolStripMenuItem.Name = "feladásToolStripMenuItem";
            this.feladásToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            this.feladásToolStripMenuItem.Text = "&Feladás";
            this.feladásToolStripMenuItem.Click += new System.EventHandler(this.feladásToolStripMenuItem_Click);
            // 
            // mnuKoltsegFeladas
            // 
            this.mnuKoltsegFeladas.Image = global::WelvaLin.UI.WinForms.Teldara.Properties.Resources.ChartTypeColumnInsertGallery;
            this.mnuKoltsegFeladas.Name = "mnuKoltsegFeladas";
            this.mnuKoltsegFeladas.Size = new System.Drawing.Size(240, 22);
            this.mnuKoltsegFeladas.Text = "&Behajtási költségátalány feladás";
            this.mnuKoltsegFeladas.Click += new System.EventHandler(this.mnuKoltsegFeladas_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(147, 6);
            // 
            // beállításokToolStripMenuItem
            // 
            this.beállításokToolStripMenuItem.Enabled = false;
            this.beállításokToolStripMenuItem.Name = "beállításokToolStripMenuItem";
            this.beállításokToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.beállításokToolStripMenuItem.Text = "&Beállítások...";
            this.beállításokToolStripMenuItem.Click += new System.EventHandler(this.beállításokToolStripMenuItem_Click);
            // 
            // adatimportToolStripMenuItem
            // 
            this.adatimportToolStripMenuItem.Enabled = false;
            this.adatimportToolStripMenuItem.Name = "adatimportToolStripMenuItem";
            this.adatimportToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.adatimportToolStripMenuItem.Text = "&Adatimport...";
            this.adatimportToolStripMenuItem.Click += new System.EventHandler(this.adatimportToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(147, 6);
            // 
            // kilépésToolStripMenuItem
            // 
            this.kilépésToolStripMenuItem.Name = "kilépésToolStripMenuItem";
            this.kilépésToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.kilépésToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.kilépésToolStripMenuItem.Text = "&Kilépés";
            this.kilépésToolStripMenuItem.Click += new System.EventHandler(this.kilépésToolStripMenuItem_Click);
            // 
            // tARTOZÁSToolStripMenuItem1
            // 
            this.tARTOZÁSToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuKereses,
            this.toolStripMenuItem3,
            this.újToolStripMenuItem,
            this.módosításToolStripMenuItem,
            this.toolStripMenuItem2,
            this.törlésToolStripMenuItem});
            this.tARTOZÁSToolStripMenuItem1.Name = "tARTOZÁSToolStripMenuItem1";
            this.tARTOZÁSToolStripMenuItem1.Size = new System.Drawing.Size(79, 23);
            this.tARTOZÁSToolStripMenuItem1.Text = "&KÖVETELÉS";
            // 
            // mnuKereses
            // 
            this.mnuKereses.Image = global::WelvaLin.UI.WinForms.Teldara.Properties.Resources.FindDialog;
            this.mnuKereses.Name = "mnuKereses";
            this.mnuKereses.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.mnuKereses.Size = new System.Drawing.Size(162, 22);
            this.mnuKereses.Text = "&Keresés...";
            this.mnuKereses.Click += new System.EventHandler(this.mnuKereses_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(159, 6);
            // 
            // újToolStripMenuItem
            // 
            this.újToolStripMenuItem.Image = global::WelvaLin.UI.WinForms.Teldara.Properties.Resources.FileNewDocument1;
            this.újToolStripMenuItem.Name = "újToolStripMenuItem";
            this.újToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.újToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.újToolStripMenuItem.Text = "&Új...";
            this.újToolStripMenuItem.Click += new System.EventHandler(this.újToolStripMenuItem_Click);
            // 
            // módosításToolStripMenuItem
            // 
            this.módosításToolStripMenuItem.Image = global::WelvaLin.UI.WinForms.Teldara.Properties.Resources.SubdocumentOpen1;
            this.módosításToolStripMenuItem.Name = "módosításToolStripMenuItem";
            this.módosításToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.módosításToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.módosításToolStripMenuItem.Text = "&Megnyitás...";
            this.módosításToolStripMenuItem.Click += new System.EventHandler(this.módosításToolStripMenuItem_Click_1);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(159, 6);
            // 
            // törlésToolStripMenuItem
            // 
            this.törlésToolStripMenuItem.Image = global::WelvaLin.UI.WinForms.Teldara.Properties.Resources.DataFormDeleteRecord;
            this.törlésToolStripMenuItem.Name = "törlésToolStripMenuItem";
            this.törlésToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.törlésToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.törlésToolStripMenuItem.Text = "&Törlés";
            this.törlésToolStripMenuItem.Click += new System.EventHandler(this.törlésToolStripMenuItem_Click);
            // 
            // tÖRZSADATOKToolStripMenuItem
            // 
            this.tÖRZSADATOKToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jegybankiAlapkamatokToolStripMenuItem,
            this.devizanemekToolStripMenuItem,
            this.mNBÁrfolyamToolStripMenuItem,
            this.partnerekToolStripMenuItem,
            this.toolStripMenuItem5,
            this.ügyfélToolStripMenuItem});
            this.tÖRZSADATOKToolStripMenuItem.Name = "tÖRZSADATOKToolStripMenuItem";
            this.tÖRZSADATOKToolStripMenuItem.Size = new System.Drawing.Size(86, 23);
            this.tÖRZSADATOKToolStripMenuItem.Text = "&TÖRZSADAT";
            // 
            // jegybankiAlapkamatokToolStripMenuItem
            // 
            this.jegybankiAlapkamatokToolStripMenuItem.Image = global::WelvaLin.UI.WinForms.Teldara.Properties.Resources.ViewsDatasheetView;
            this.jegybankiAlapkamatokToolStripMenuItem.Name = "jegybankiAlapkamatokToolStripMenuItem";
            this.jegybankiAlapkamatokToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.J | System.Windows.Forms.Keys.Control)));
            this.jegybankiAlapkamatokToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.jegybankiAlapkamatokToolStripMenuItem.Text = "&Jegybanki alapkamat";
            this.jegybankiAlapkamatokToolStripMenuItem.Click += new System.EventHandler(this.jegybankiAlapkamatokToolStripMenuItem_Click);
            // 
            // devizanemekToolStripMenuItem
            // 
            this.devizanemekToolStripMenuItem.Image = global::WelvaLin.UI.WinForms.Teldara.Properties.Resources.ViewsDatasheetView;
            this.devizanemekToolStripMenuItem.Name = "devizanemekToolStripMenuItem";
            this.devizanemekToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)));
            this.devizanemekToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.devizanemekToolStripMenuItem.Text = "&Devizanem";
            this.devizanemekToolStripMenuItem.Click += new System.EventHandler(this.devizanemekToolStripMenuItem_Click);
            // 
            // mNBÁrfolyamToolStripMenuItem
            // 
            this.mNBÁrfolyamToolStripMenuItem.Image = global::WelvaLin.UI.WinForms.Teldara.Properties.Resources.ViewsDatasheetView;
            this.mNBÁrfolyamToolStripMenuItem.Name = "mNBÁrfolyamToolStripMenuItem";
            this.mNBÁrfolyamToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control)));
            this.mNBÁrfolyamToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.mNBÁrfolyamToolStripMenuItem.Text = "&MNB Árfolyam";
            this.mNBÁrfolyamToolStripMenuItem.Click += new System.EventHandler(this.mNBÁrfolyamToolStripMenuItem_Click);
            // 
            // partnerekToolStripMenuItem
            // 
            this.partnerekToolStripMenuItem.Image = global::WelvaLin.UI.WinForms.Teldara.Properties.Resources.ViewsDatasheetView;
            this.partnerekToolStripMenuItem.Name = "partnerekToolStripMenuItem";
            this.partnerekToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control)));
            this.partnerekToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.partnerekToolStripMenuItem.Text = "&Vevő";
            this.partnerekToolStripMenuItem.Click += new System.EventHandler(this.partnerekToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(219, 6);
            // 
            // ügyfélToolStripMenuItem
            // 
            this.ügyfélToolStripMenuItem.Image = global::WelvaLin.UI.WinForms.Teldara.Properties.Resources.ViewsDatasheetView;
            this.ügyfélToolStripMenuItem.Name = "ügyfélToolStripMenuItem";
            this.ügyfélToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Control)));
            this.ügyfélToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.ügyfélToolStripMenuItem.Text = "&Ügyfél";
            this.ügyfélToolStripMenuItem.Click += new System.EventHandler(this.ügyfélToolStripMenuItem_Click);
            // 
            // searchToolStripTextBox
            // 
            this.searchToolStripTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.searchToolStripTextBox.ButtonBorderSize = 0;
            this.searchToolStripTextBox.ButtonIcon = ((System.Drawing.Image)(resources.GetObject("searchToolStripTextBox.ButtonIcon")));
            this.searchToolStripTextBox.ButtonMouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.searchToolStripTextBox.ButtonMouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.searchToolStripTextBox.CueText = "Keresés...";
            this.searchToolStripTextBox.Name = "searchToolStripTextBox";
            this.searchToolStripTextBox.Size = new System.Drawing.Size(200, 23);
            this.searchToolStripTextBox.Search += new System.EventHandler<WelvaLin.UI.WinForms.Teldara.SearchEventArgs>(this.searchToolStripTextBox_Search);
            this.searchToolStripTextBox.TextChanged += new System.EventHandler(this.searchToolStripTextBox_TextChanged);
            // 
            // lEKÉRDEZÉSToolStripMenuItem
            // 
            this.lEKÉRDEZÉSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vevőTartozásaToolStripMenuItem,
            this.késedelmesBizonylatokToolStripMenuItem});
            this.lEKÉRDEZÉSToolStripMenuItem.Name = "lEKÉRDEZÉSToolStripMenuItem";
            this.lEKÉRDEZÉSToolStripMenuItem.Size = new System.Drawing.Size(84, 23);
            this.lEKÉRDEZÉSToolStripMenuItem.Text = "&LEKÉRDEZÉS";
            this.lEKÉRDEZÉSToolStripMenuItem.Visible = false;
            // 
            // vevőTartozásaToolStripMenuItem
            // 
            this.vevőTartozásaToolStripMenuItem.Name = "vevőTartozásaToolStripMenuItem";
            this.vevőTartozásaToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.vevőTartozásaToolStripMenuItem.Text = "Vevő tartozása...";
            // 
            // késedelmesBizonylatokToolStripMenuItem
            // 
            this.késedelmesBizonylatokToolStripMenuItem.Name = "késedelmesBizonylatokToolStripMenuItem";
            this.késedelmesBizonylatokToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.késedelmesBizonylatokToolStripMenuItem.Text = "Késedelmes bizonylatok...";
            // 
            // mnuHelpContent
            // 
            this.mnuHelpContent.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHelp,
            this.toolStripMenuItem7,
            this.mnuReg,
            this.toolStripMenuItem6,
            this.mnuAbout});
            this.mnuHelpContent.Name = "mnuHelpContent";
            this.mnuHelpContent.Size = new System.Drawing.Size(50, 23);
            this.mnuHelpContent.Text = "&SÚGÓ";
            // 
            // mnuHelp
            // 
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Size = new System.Drawing.Size(170, 22);
            this.mnuHelp.Text = "Teldara/Ralvirel súgó";
            this.mnuHelp.Click += new System.EventHandler(this.mnuHelp_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(167, 6);
            // 
            // mnuReg
            // 
            this.mnuReg.Name = "mnuReg";
            this.mnuReg.Size = new System.Drawing.Size(170, 22);
            this.mnuReg.Text = "&Regisztráció...";
            this.mnuReg.Click += new System.EventHandler(this.mnuReg_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(167, 6);
            // 
            // mnuAbout
            // 
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.Size = new System.Drawing.Size(170, 22);
            this.mnuAbout.Text = "&Névjegy";
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.arfolyamTableAdapter = null;
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.devizanemTableAdapter = null;
            this.tableAdapterManager.jbakTableAdapter = null;
            this.tableAdapterManager.ralvirel_tipusTableAdapter = null;
            this.tableAdapterManager.orszagTableAdapter = null;
            this.tableAdapterManager.partner_tipusTableAdapter = null;
            this.tableAdapterManager.partnerTableAdapter = null;
            this.tableAdapterManager.settingsTableAdapter = null;
            this.tableAdapterManager.tartozas_tetelTableAdapter = null;
            this.tableAdapterManager.tartozasTableAdapter = this.taTartozas;
            this.tableAdapterManager.torlesztesTableAdapter = null;
            this.tableAdapterManager.ugyfelTableAdapter = null;
            this.tableAdapterManager.UpdateOrder = WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // taTartozas
            // 
            this.taTartozas.ClearBeforeFill = true;
            // 
            // Worker
            // 
            this.Worker.WorkerReportsProgress = true;
            this.Worker.WorkerSupportsCancellation = true;
            // 
            // helpProvider
            // 
            this.helpProvider.HelpNamespace = "latuskamat.chm";
            // 
            // RalvirelMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 506);
            this.Controls.Add(this.toolStripContainer1);
            this.DoubleBuffered = true;
            this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Index);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "RalvirelMain";
            this.helpProvider.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LautsRalvirel";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RalvirelMain_FormClosing);
            this.Load += new System.EventHandler(this.RalvirelMain_Load);
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTartozas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTartozas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ralvirelDataSet)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fÁJLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kilépésToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private ralvirelDataSet ralvirelDataSet;
        private System.Windows.Forms.DataGridView gridTartozas;
        private ralvirelDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private System.Windows.Forms.ToolStripMenuItem tÖRZSADATOKToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jegybankiAlapkamatokToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem devizanemekToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem partnerekToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adatimportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private WelvaLin.UI.WinForms.Teldara.SearchToolStripTextBox searchToolStripTextBox;
        private System.Windows.Forms.ToolStripMenuItem beállításokToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tARTOZÁSToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem újToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem módosításToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem törlésToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem másikÜgyfélToolStripMenuItem;
        private System.Windows.Forms.ToolStripProgressBar pbStatus;
        private WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.tartozasTableAdapter taTartozas;
        private System.ComponentModel.BackgroundWorker Worker;
        private System.Windows.Forms.BindingSource bsTartozas;
        private System.Windows.Forms.ToolStripStatusLabel sbMessages;
        private System.Windows.Forms.ToolStripMenuItem lEKÉRDEZÉSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuKereses;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem nyomtatásCtrlpToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem vevőTartozásaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem késedelmesBizonylatokToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn vevo_nev;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ralvirel;
        private System.Windows.Forms.ToolStripMenuItem listaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem számlatartozásToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem ügyfélToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem feladásToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mNBÁrfolyamToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuKoltsegFeladas;
        private System.Windows.Forms.ToolStripMenuItem mnuHelpContent;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem mnuAbout;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem mnuReg;
        private System.Windows.Forms.HelpProvider helpProvider;
    }
}
