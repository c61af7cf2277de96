namespace WelvaLin.UI.WinForms.Teldara
{
    partial class TartozasEditor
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
            System.Windows.Forms.Label szamlaszamLabel;
            System.Windows.Forms.Label keltLabel;
            System.Windows.Forms.Label esedekesLabel;
            System.Windows.Forms.Label devizanemLabel;
            System.Windows.Forms.Label vkoltsegLabel;
            System.Windows.Forms.Label vevoLabel;
            System.Windows.Forms.Label tetelekLabel;
            System.Windows.Forms.Label torlesztesekLabel;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.btnTetelUj = new System.Windows.Forms.Button();
            this.btnTorlesztesMegnyitas = new System.Windows.Forms.Button();
            this.btnTorlesztesUj = new System.Windows.Forms.Button();
            this.dgvTorlesztesek = new System.Windows.Forms.DataGridView();
            this.sorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idopontDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vkoltsegDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ralvirelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tokeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsTorlesztes = new System.Windows.Forms.BindingSource(this.components);
            this.bsTartozas = new System.Windows.Forms.BindingSource(this.components);
            this.ralvirelDataSet = new WelvaLin.UI.WinForms.Teldara.ralvirelDataSet();
            this.dgvTetelek = new System.Windows.Forms.DataGridView();
            this.ertekDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ralvirelmertekDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsTartozasTetel = new System.Windows.Forms.BindingSource(this.components);
            this.vevo_cimTextBox = new System.Windows.Forms.TextBox();
            this.vevo_varosTextBox = new System.Windows.Forms.TextBox();
            this.vevo_iranyitoszamTextBox = new System.Windows.Forms.TextBox();
            this.vevo_orszagTextBox = new System.Windows.Forms.TextBox();
            this.vevoComboBox = new System.Windows.Forms.ComboBox();
            this.bsPartner = new System.Windows.Forms.BindingSource(this.components);
            this.teljesitettCheckBox = new System.Windows.Forms.CheckBox();
            this.vkoltsegTextBox = new System.Windows.Forms.TextBox();
            this.devizanemComboBox = new System.Windows.Forms.ComboBox();
            this.bsDevizanem = new System.Windows.Forms.BindingSource(this.components);
            this.esedekesDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.keltDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.szamlaszamTextBox = new System.Windows.Forms.TextBox();
            this.MegseButton = new System.Windows.Forms.Button();
            this.SaveButton = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fÁJLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mentésToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mégseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.taManager = new WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.TableAdapterManager();
            this.taTartozas = new WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.tartozasTableAdapter();
            this.taTartozasTetel = new WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.tartozas_tetelTableAdapter();
            this.taTorlesztes = new WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.torlesztesTableAdapter();
            szamlaszamLabel = new System.Windows.Forms.Label();
            keltLabel = new System.Windows.Forms.Label();
            esedekesLabel = new System.Windows.Forms.Label();
            devizanemLabel = new System.Windows.Forms.Label();
            vkoltsegLabel = new System.Windows.Forms.Label();
            vevoLabel = new System.Windows.Forms.Label();
            tetelekLabel = new System.Windows.Forms.Label();
            torlesztesekLabel = new System.Windows.Forms.Label();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTorlesztesek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTorlesztes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTartozas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ralvirelDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTetelek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTartozasTetel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDevizanem)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // szamlaszamLabel
            // 
            szamlaszamLabel.AutoSize = true;
            szamlaszamLabel.Location = new System.Drawing.Point(12, 22);
            szamlaszamLabel.Name = "szamlaszamLabel";
            szamlaszamLabel.Size = new System.Drawing.Size(68, 13);
            szamlaszamLabel.TabIndex = 0;
            szamlaszamLabel.Text = "Számlaszám:";
            // 
            // keltLabel
            // 
            keltLabel.AutoSize = true;
            keltLabel.Location = new System.Drawing.Point(12, 48);
            keltLabel.Name = "keltLabel";
            keltLabel.Size = new System.Drawing.Size(28, 13);
            keltLabel.TabIndex = 2;
            keltLabel.Text = "Kelt:";
            // 
            // esedekesLabel
            // 
            esedekesLabel.AutoSize = true;
            esedekesLabel.Location = new System.Drawing.Point(12, 74);
            esedekesLabel.Name = "esedekesLabel";
            esedekesLabel.Size = new System.Drawing.Size(57, 13);
            esedekesLabel.TabIndex = 4;
            esedekesLabel.Text = "Esedékes:";
            // 
            // devizanemLabel
            // 
            devizanemLabel.AutoSize = true;
            devizanemLabel.Location = new System.Drawing.Point(12, 100);
            devizanemLabel.Name = "devizanemLabel";
            devizanemLabel.Size = new System.Drawing.Size(62, 13);
            devizanemLabel.TabIndex = 6;
            devizanemLabel.Text = "Devizanem:";
            // 
            // vkoltsegLabel
            // 
            vkoltsegLabel.AutoSize = true;
            vkoltsegLabel.Location = new System.Drawing.Point(12, 126);
            vkoltsegLabel.Name = "vkoltsegLabel";
            vkoltsegLabel.Size = new System.Drawing.Size(87, 13);
            vkoltsegLabel.TabIndex = 8;
            vkoltsegLabel.Text = "Behajtási költség:";
            // 
            // vevoLabel
            // 
            vevoLabel.AutoSize = true;
            vevoLabel.Location = new System.Drawing.Point(300, 22);
            vevoLabel.Name = "vevoLabel";
            vevoLabel.Size = new System.Drawing.Size(35, 13);
            vevoLabel.TabIndex = 11;
            vevoLabel.Text = "Vevő:";
            // 
            // tetelekLabel
            // 
            tetelekLabel.AutoSize = true;
            tetelekLabel.Location = new System.Drawing.Point(12, 180);
            tetelekLabel.Name = "tetelekLabel";
            tetelekLabel.Size = new System.Drawing.Size(47, 13);
            tetelekLabel.TabIndex = 19;
            tetelekLabel.Text = "Tételek:";
            // 
            // torlesztesekLabel
            // 
            torlesztesekLabel.AutoSize = true;
            torlesztesekLabel.Location = new System.Drawing.Point(300, 180);
            torlesztesekLabel.Name = "torlesztesekLabel";
            torlesztesekLabel.Size = new System.Drawing.Size(72, 13);
            torlesztesekLabel.TabIndex = 22;
            torlesztesekLabel.Text = "Törlesztések:";
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.btnTetelUj);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.btnTorlesztesMegnyitas);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.btnTorlesztesUj);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.dgvTorlesztesek);
            this.toolStripContainer1.ContentPanel.Controls.Add(torlesztesekLabel);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.dgvTetelek);
            this.toolStripContainer1.ContentPanel.Controls.Add(tetelekLabel);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.vevo_cimTextBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.vevo_varosTextBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.vevo_iranyitoszamTextBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.vevo_orszagTextBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.vevoComboBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(vevoLabel);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.teljesitettCheckBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.vkoltsegTextBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(vkoltsegLabel);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.devizanemComboBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(devizanemLabel);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.esedekesDateTimePicker);
            this.toolStripContainer1.ContentPanel.Controls.Add(esedekesLabel);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.keltDateTimePicker);
            this.toolStripContainer1.ContentPanel.Controls.Add(keltLabel);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.szamlaszamTextBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(szamlaszamLabel);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.MegseButton);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.SaveButton);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(728, 436);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(728, 460);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.menuStrip1);
            // 
            // btnTetelUj
            // 
            this.btnTetelUj.Location = new System.Drawing.Point(12, 354);
            this.btnTetelUj.Name = "btnTetelUj";
            this.btnTetelUj.Size = new System.Drawing.Size(110, 28);
            this.btnTetelUj.TabIndex = 21;
            this.btnTetelUj.Text = "Új t&étel";
            this.btnTetelUj.UseVisualStyleBackColor = true;
            this.btnTetelUj.Click += new System.EventHandler(this.btnTetelUj_Click);
            // 
            // btnTorlesztesMegnyitas
            // 
            this.btnTorlesztesMegnyitas.Location = new System.Drawing.Point(420, 354);
            this.btnTorlesztesMegnyitas.Name = "btnTorlesztesMegnyitas";
            this.btnTorlesztesMegnyitas.Size = new System.Drawing.Size(110, 28);
            this.btnTorlesztesMegnyitas.TabIndex = 25;
            this.btnTorlesztesMegnyitas.Text = "Megn&yitás...";
            this.btnTorlesztesMegnyitas.UseVisualStyleBackColor = true;
            this.btnTorlesztesMegnyitas.Click += new System.EventHandler(this.btnTorlesztesMegnyitas_Click);
            // 
            // btnTorlesztesUj
            // 
            this.btnTorlesztesUj.Location = new System.Drawing.Point(300, 354);
            this.btnTorlesztesUj.Name = "btnTorlesztesUj";
            this.btnTorlesztesUj.Size = new System.Drawing.Size(110, 28);
            this.btnTorlesztesUj.TabIndex = 24;
            this.btnTorlesztesUj.Text = "Új &törlesztés...";
            this.btnTorlesztesUj.UseVisualStyleBackColor = true;
            this.btnTorlesztesUj.Click += new System.EventHandler(this.btnTorlesztesUj_Click);
            // 
            // dgvTorlesztesek
            // 
            this.dgvTorlesztesek.AllowUserToAddRows = false;
            this.dgvTorlesztesek.AllowUserToDeleteRows = false;
            this.dgvTorlesztesek.AutoGenerateColumns = false;
            this.dgvTorlesztesek.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTorlesztesek.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTorlesztesek.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sorDataGridViewTextBoxColumn,
            this.idopontDataGridViewTextBoxColumn,
            this.vkoltsegDataGridViewTextBoxColumn,
            this.ralvirelDataGridViewTextBoxColumn,
            this.tokeDataGridViewTextBoxColumn});
            this.dgvTorlesztesek.DataSource = this.bsTorlesztes;
            this.dgvTorlesztesek.Location = new System.Drawing.Point(300, 196);
            this.dgvTorlesztesek.MultiSelect = false;
            this.dgvTorlesztesek.Name = "dgvTorlesztesek";
            this.dgvTorlesztesek.ReadOnly = true;
            this.dgvTorlesztesek.RowHeadersVisible = false;
            this.dgvTorlesztesek.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTorlesztesek.Size = new System.Drawing.Size(410, 150);
            this.dgvTorlesztesek.TabIndex = 23;
            this.dgvTorlesztesek.DoubleClick += new System.EventHandler(this.dgvTorlesztesek_DoubleClick);
            // 
            // sorDataGridViewTextBoxColumn
            // 
            this.sorDataGridViewTextBoxColumn.DataPropertyName = "sor";
            this.sorDataGridViewTextBoxColumn.FillWeight = 40F;
            this.sorDataGridViewTextBoxColumn.HeaderText = "Sor";
            this.sorDataGridViewTextBoxColumn.Name = "sorDataGridViewTextBoxColumn";
            this.sorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // idopontDataGridViewTextBoxColumn
            // 
            this.idopontDataGridViewTextBoxColumn.DataPropertyName = "idopont";
            dataGridViewCellStyle3.Format = "d";
            this.idopontDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.idopontDataGridViewTextBoxColumn.HeaderText = "Időpont";
            this.idopontDataGridViewTextBoxColumn.Name = "idopontDataGridViewTextBoxColumn";
            this.idopontDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // vkoltsegDataGridViewTextBoxColumn
            // 
            this.vkoltsegDataGridViewTextBoxColumn.DataPropertyName = "vkoltseg";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.vkoltsegDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.vkoltsegDataGridViewTextBoxColumn.HeaderText = "Behajtási költség";
            this.vkoltsegDataGridViewTextBoxColumn.Name = "vkoltsegDataGridViewTextBoxColumn";
            this.vkoltsegDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ralvirelDataGridViewTextBoxColumn
            // 
            this.ralvirelDataGridViewTextBoxColumn.DataPropertyName = "ralvirel";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.ralvirelDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.ralvirelDataGridViewTextBoxColumn.HeaderText = "Ralvirel";
            this.ralvirelDataGridViewTextBoxColumn.Name = "ralvirelDataGridViewTextBoxColumn";
            this.ralvirelDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tokeDataGridViewTextBoxColumn
            // 
            this.tokeDataGridViewTextBoxColumn.DataPropertyName = "toke";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.tokeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.tokeDataGridViewTextBoxColumn.HeaderText = "Tőke";
            this.tokeDataGridViewTextBoxColumn.Name = "tokeDataGridViewTextBoxColumn";
            this.tokeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bsTorlesztes
            // 
            this.bsTorlesztes.AllowNew = false;
            this.bsTorlesztes.DataMember = "torlesztes";
            this.bsTorlesztes.DataSource = this.ralvirelDataSet;
            // 
            // bsTartozas
            // 
            this.bsTartozas.AllowNew = false;
            this.bsTartozas.DataMember = "tartozas";
            this.bsTartozas.DataSource = this.ralvirelDataSet;
            // 
            // ralvirelDataSet
            // 
            this.ralvirelDataSet.DataSetName = "ralvirelDataSet";
            this.ralvirelDataSet.EnforceConstraints = false;
            this.ralvirelDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dgvTetelek
            // 
            this.dgvTetelek.AllowUserToAddRows = false;
            this.dgvTetelek.AutoGenerateColumns = false;
            this.dgvTetelek.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTetelek.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTetelek.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ertekDataGridViewTextBoxColumn,
            this.ralvirelmertekDataGridViewTextBoxColumn});
            this.dgvTetelek.DataSource = this.bsTartozasTetel;
            this.dgvTetelek.Location = new System.Drawing.Point(12, 196);
            this.dgvTetelek.Name = "dgvTetelek";
            this.dgvTetelek.Size = new System.Drawing.Size(270, 150);
            this.dgvTetelek.TabIndex = 20;
            // 
            // ertekDataGridViewTextBoxColumn
            // 
            this.ertekDataGridViewTextBoxColumn.DataPropertyName = "ertek";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ertekDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.ertekDataGridViewTextBoxColumn.HeaderText = "Érték";
            this.ertekDataGridViewTextBoxColumn.Name = "ertekDataGridViewTextBoxColumn";
            // 
            // ralvirelmertekDataGridViewTextBoxColumn
            // 
            this.ralvirelmertekDataGridViewTextBoxColumn.DataPropertyName = "ralvirel_mertek";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ralvirelmertekDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.ralvirelmertekDataGridViewTextBoxColumn.HeaderText = "Kikötött ralvirel (%)";
            this.ralvirelmertekDataGridViewTextBoxColumn.Name = "ralvirelmertekDataGridViewTextBoxColumn";
            // 
            // bsTartozasTetel
            // 
            this.bsTartozasTetel.DataMember = "tartozas_tetel";
            this.bsTartozasTetel.DataSource = this.ralvirelDataSet;
            // 
            // vevo_cimTextBox
            // 
            this.vevo_cimTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTartozas, "vevo_cim", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.vevo_cimTextBox.Location = new System.Drawing.Point(381, 97);
            this.vevo_cimTextBox.Name = "vevo_cimTextBox";
            this.vevo_cimTextBox.ReadOnly = true;
            this.vevo_cimTextBox.Size = new System.Drawing.Size(329, 20);
            this.vevo_cimTextBox.TabIndex = 16;
            this.vevo_cimTextBox.TabStop = false;
            // 
            // vevo_varosTextBox
            // 
            this.vevo_varosTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTartozas, "vevo_varos_nev", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.vevo_varosTextBox.Location = new System.Drawing.Point(505, 71);
            this.vevo_varosTextBox.Name = "vevo_varosTextBox";
            this.vevo_varosTextBox.ReadOnly = true;
            this.vevo_varosTextBox.Size = new System.Drawing.Size(205, 20);
            this.vevo_varosTextBox.TabIndex = 15;
            this.vevo_varosTextBox.TabStop = false;
            // 
            // vevo_iranyitoszamTextBox
            // 
            this.vevo_iranyitoszamTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTartozas, "vevo_iranyitoszam", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.vevo_iranyitoszamTextBox.Location = new System.Drawing.Point(429, 71);
            this.vevo_iranyitoszamTextBox.Name = "vevo_iranyitoszamTextBox";
            this.vevo_iranyitoszamTextBox.ReadOnly = true;
            this.vevo_iranyitoszamTextBox.Size = new System.Drawing.Size(70, 20);
            this.vevo_iranyitoszamTextBox.TabIndex = 14;
            this.vevo_iranyitoszamTextBox.TabStop = false;
            // 
            // vevo_orszagTextBox
            // 
            this.vevo_orszagTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTartozas, "vevo_orszag_kod", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.vevo_orszagTextBox.Location = new System.Drawing.Point(381, 71);
            this.vevo_orszagTextBox.Name = "vevo_orszagTextBox";
            this.vevo_orszagTextBox.ReadOnly = true;
            this.vevo_orszagTextBox.Size = new System.Drawing.Size(42, 20);
            this.vevo_orszagTextBox.TabIndex = 13;
            this.vevo_orszagTextBox.TabStop = false;
            // 
            // vevoComboBox
            // 
            this.vevoComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsTartozas, "vevo_id", true));
            this.vevoComboBox.DataSource = this.bsPartner;
            this.vevoComboBox.DisplayMember = "nev";
            this.vevoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vevoComboBox.FormattingEnabled = true;
            this.vevoComboBox.Location = new System.Drawing.Point(381, 19);
            this.vevoComboBox.Name = "vevoComboBox";
            this.vevoComboBox.Size = new System.Drawing.Size(329, 21);
            this.vevoComboBox.TabIndex = 12;
            this.vevoComboBox.ValueMember = "id";
            this.vevoComboBox.SelectedValueChanged += new System.EventHandler(this.vevoComboBox_SelectedValueChanged);
            this.vevoComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.vevoComboBox_Validating);
            // 
            // bsPartner
            // 
            this.bsPartner.AllowNew = false;
            this.bsPartner.DataMember = "partner";
            this.bsPartner.DataSource = this.ralvirelDataSet;
            // 
            // teljesitettCheckBox
            // 
            this.teljesitettCheckBox.AutoSize = true;
            this.teljesitettCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsTartozas, "teljesitett", true));
            this.teljesitettCheckBox.Location = new System.Drawing.Point(112, 149);
            this.teljesitettCheckBox.Name = "teljesitettCheckBox";
            this.teljesitettCheckBox.Size = new System.Drawing.Size(73, 17);
            this.teljesitettCheckBox.TabIndex = 10;
            this.teljesitettCheckBox.Text = "Teljesítve";
            this.teljesitettCheckBox.UseVisualStyleBackColor = true;
            // 
            // vkoltsegTextBox
            // 
            this.vkoltsegTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTartozas, "vkoltseg", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "0", "N2"));
            this.vkoltsegTextBox.Location = new System.Drawing.Point(112, 123);
            this.vkoltsegTextBox.MaxLength = 16;
            this.vkoltsegTextBox.Name = "vkoltsegTextBox";
            this.vkoltsegTextBox.Size = new System.Drawing.Size(130, 20);
            this.vkoltsegTextBox.TabIndex = 9;
            this.vkoltsegTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // devizanemComboBox
            // 
            this.devizanemComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsTartozas, "devizanem", true));
            this.devizanemComboBox.DataSource = this.bsDevizanem;
            this.devizanemComboBox.DisplayMember = "Kod_Nev";
            this.devizanemComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.devizanemComboBox.FormattingEnabled = true;
            this.devizanemComboBox.Location = new System.Drawing.Point(112, 97);
            this.devizanemComboBox.Name = "devizanemComboBox";
            this.devizanemComboBox.Size = new System.Drawing.Size(170, 21);
            this.devizanemComboBox.TabIndex = 7;
            this.devizanemComboBox.ValueMember = "kod";
            this.devizanemComboBox.Validating += new System.ComponentModel.CancelEventHandler(this.devizanemComboBox_Validating);
            // 
            // bsDevizanem
            // 
            this.bsDevizanem.AllowNew = false;
            this.bsDevizanem.DataMember = "devizanem";
            this.bsDevizanem.DataSource = this.ralvirelDataSet;
            // 
            // esedekesDateTimePicker
            // 
            this.esedekesDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsTartozas, "esedekes", true));
            this.esedekesDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.esedekesDateTimePicker.Location = new System.Drawing.Point(112, 71);
            this.esedekesDateTimePicker.Name = "esedekesDateTimePicker";
            this.esedekesDateTimePicker.Size = new System.Drawing.Size(130, 20);
            this.esedekesDateTimePicker.TabIndex = 5;
            // 
            // keltDateTimePicker
            // 
            this.keltDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsTartozas, "kelt", true));
            this.keltDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.keltDateTimePicker.Location = new System.Drawing.Point(112, 45);
            this.keltDateTimePicker.Name = "keltDateTimePicker";
            this.keltDateTimePicker.Size = new System.Drawing.Size(130, 20);
            this.keltDateTimePicker.TabIndex = 3;
            // 
            // szamlaszamTextBox
            // 
            this.szamlaszamTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTartozas, "szamlaszam", true));
            this.szamlaszamTextBox.Location = new System.Drawing.Point(112, 19);
            this.szamlaszamTextBox.MaxLength = 50;
            this.szamlaszamTextBox.Name = "szamlaszamTextBox";
            this.szamlaszamTextBox.Size = new System.Drawing.Size(170, 20);
            this.szamlaszamTextBox.TabIndex = 1;
            this.szamlaszamTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.szamlaszamTextBox_Validating);
            // 
            // MegseButton
            // 
            this.MegseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.MegseButton.CausesValidation = false;
            this.MegseButton.Location = new System.Drawing.Point(633, 396);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(77, 28);
            this.MegseButton.TabIndex = 27;
            this.MegseButton.Text = "&Mégse";
            this.MegseButton.UseVisualStyleBackColor = true;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SaveButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.SaveButton.Location = new System.Drawing.Point(14, 396);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(77, 28);
            this.SaveButton.TabIndex = 26;
            this.SaveButton.Text = "Menté&s";
            this.SaveButton.UseVisualStyleBackColor = true;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fÁJLToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(728, 24);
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
            this.mentésToolStripMenuItem.Text = "Menté&s";
            this.mentésToolStripMenuItem.Click += new System.EventHandler(this.mentésToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(150, 6);
            // 
            // mégseToolStripMenuItem
            // 
            this.mégseToolStripMenuItem.Image = global::WelvaLin.UI.WinForms.Teldara.Properties.Resources.MenuCancelMeeting;
            this.mégseToolStripMenuItem.Name = "mégseToolStripMenuItem";
            this.mégseToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mégseToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.mégseToolStripMenuItem.Text = "&Vissza";
            this.mégseToolStripMenuItem.Click += new System.EventHandler(this.mégseToolStripMenuItem_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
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
            this.taManager.partnerTableAdapter = null;
            this.taManager.settingsTableAdapter = null;
            this.taManager.tartozas_tetelTableAdapter = this.taTartozasTetel;
            this.taManager.tartozasTableAdapter = this.taTartozas;
            this.taManager.torlesztesTableAdapter = this.taTorlesztes;
            this.taManager.ugyfelTableAdapter = null;
            this.taManager.UpdateOrder = WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // taTartozas
            // 
            this.taTartozas.ClearBeforeFill = false;
            // 
            // taTartozasTetel
            // 
            this.taTartozasTetel.ClearBeforeFill = false;
            // 
            // taTorlesztes
            // 
            this.taTorlesztes.ClearBeforeFill = false;
            // 
            // TartozasEditor
            // 
            this.AcceptButton = this.SaveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.MegseButton;
            this.ClientSize = new System.Drawing.Size(728, 460);
            this.Controls.Add(this.toolStripContainer1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "TartozasEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Követelés szerkesztése";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TartozasEditor_FormClosing);
            this.Load += new System.EventHandler(this.TartozasEditor_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.PerformLayout();
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTorlesztesek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTorlesztes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTartozas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ralvirelDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTetelek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTartozasTetel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDevizanem)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fÁJLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mentésToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mégseToolStripMenuItem;
        private ralvirelDataSet ralvirelDataSet;
        private System.Windows.Forms.BindingSource bsTartozas;
        private System.Windows.Forms.BindingSource bsTartozasTetel;
        private System.Windows.Forms.BindingSource bsTorlesztes;
        private System.Windows.Forms.BindingSource bsDevizanem;
        private System.Windows.Forms.BindingSource bsPartner;
        private System.Windows.Forms.TextBox szamlaszamTextBox;
        private System.Windows.Forms.DateTimePicker keltDateTimePicker;
        private System.Windows.Forms.DateTimePicker esedekesDateTimePicker;
        private System.Windows.Forms.ComboBox devizanemComboBox;
        private System.Windows.Forms.TextBox vkoltsegTextBox;
        private System.Windows.Forms.CheckBox teljesitettCheckBox;
        private System.Windows.Forms.ComboBox vevoComboBox;
        private System.Windows.Forms.TextBox vevo_orszagTextBox;
        private System.Windows.Forms.TextBox vevo_iranyitoszamTextBox;
        private System.Windows.Forms.TextBox vevo_varosTextBox;
        private System.Windows.Forms.TextBox vevo_cimTextBox;
        private System.Windows.Forms.DataGridView dgvTetelek;
        private System.Windows.Forms.DataGridViewTextBoxColumn ertekDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ralvirelmertekDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridView dgvTorlesztesek;
        private System.Windows.Forms.DataGridViewTextBoxColumn sorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idopontDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn vkoltsegDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ralvirelDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tokeDataGridViewTextBoxColumn;
        private System.Windows.Forms.Button btnTetelUj;
        private System.Windows.Forms.Button btnTorlesztesUj;
        private System.Windows.Forms.Button btnTorlesztesMegnyitas;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.TableAdapterManager taManager;
        private WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.tartozasTableAdapter taTartozas;
        private WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.tartozas_tetelTableAdapter taTartozasTetel;
        private WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.torlesztesTableAdapter taTorlesztes;
    }
}
