namespace WelvaLin.UI.WinForms.Teldara
{
    partial class TorlesztesEditor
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
            System.Windows.Forms.Label vevo_idLabel;
            System.Windows.Forms.Label keltLabel;
            System.Windows.Forms.Label esedekesLabel;
            System.Windows.Forms.Label szamla_ertekLabel;
            System.Windows.Forms.Label idopontLabel;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label5;
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.lblMessages = new System.Windows.Forms.Label();
            this.picIdoszakInfo = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtBehajtasUtana = new System.Windows.Forms.TextBox();
            this.txtBehajtasElotte = new System.Windows.Forms.TextBox();
            this.txtBehajtas = new System.Windows.Forms.TextBox();
            this.bsTorlesztes = new System.Windows.Forms.BindingSource(this.components);
            this.bsTartozas = new System.Windows.Forms.BindingSource(this.components);
            this.ralvirelDataSet = new WelvaLin.UI.WinForms.Teldara.ralvirelDataSet();
            this.txtRalvirelUtana = new System.Windows.Forms.TextBox();
            this.txtTokeUtana = new System.Windows.Forms.TextBox();
            this.txtOsszesenUtana = new System.Windows.Forms.TextBox();
            this.txtRalvirelElotte = new System.Windows.Forms.TextBox();
            this.txtTokeElotte = new System.Windows.Forms.TextBox();
            this.txtOsszesenElotte = new System.Windows.Forms.TextBox();
            this.txtOsszesen = new System.Windows.Forms.TextBox();
            this.txtToke = new System.Windows.Forms.TextBox();
            this.txtRalvirel = new System.Windows.Forms.TextBox();
            this.txtArfolyam = new System.Windows.Forms.TextBox();
            this.bsArfolyam = new System.Windows.Forms.BindingSource(this.components);
            this.bsDevizanem = new System.Windows.Forms.BindingSource(this.components);
            this.txtKoltseg = new System.Windows.Forms.TextBox();
            this.MegseButton = new System.Windows.Forms.Button();
            this.SaveButton = new System.Windows.Forms.Button();
            this.idopontDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.vevo_varosTextBox = new System.Windows.Forms.TextBox();
            this.vevo_iranyitoszamTextBox = new System.Windows.Forms.TextBox();
            this.vevo_orszagTextBox = new System.Windows.Forms.TextBox();
            this.vevo_cimTextBox = new System.Windows.Forms.TextBox();
            this.vevo_nevTextBox = new System.Windows.Forms.TextBox();
            this.szamlaszamTextBox = new System.Windows.Forms.TextBox();
            this.vevo_idTextBox = new System.Windows.Forms.TextBox();
            this.keltTextBox = new System.Windows.Forms.TextBox();
            this.esedekesTextBox = new System.Windows.Forms.TextBox();
            this.devizanemTextBox = new System.Windows.Forms.TextBox();
            this.txtSzamlaErtek = new System.Windows.Forms.TextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fÁJLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mentésToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mégseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tÖRZSADATOKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jegybankiAlapkamatokToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bsTartozasTetel = new System.Windows.Forms.BindingSource(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.taManager = new WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.TableAdapterManager();
            this.taTorlesztes = new WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.torlesztesTableAdapter();
            this.ttIdoszakok = new System.Windows.Forms.ToolTip(this.components);
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.bsPartner = new System.Windows.Forms.BindingSource(this.components);
            szamlaszamLabel = new System.Windows.Forms.Label();
            vevo_idLabel = new System.Windows.Forms.Label();
            keltLabel = new System.Windows.Forms.Label();
            esedekesLabel = new System.Windows.Forms.Label();
            szamla_ertekLabel = new System.Windows.Forms.Label();
            idopontLabel = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIdoszakInfo)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsTorlesztes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTartozas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ralvirelDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsArfolyam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDevizanem)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsTartozasTetel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPartner)).BeginInit();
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
            // vevo_idLabel
            // 
            vevo_idLabel.AutoSize = true;
            vevo_idLabel.Location = new System.Drawing.Point(281, 26);
            vevo_idLabel.Name = "vevo_idLabel";
            vevo_idLabel.Size = new System.Drawing.Size(35, 13);
            vevo_idLabel.TabIndex = 2;
            vevo_idLabel.Text = "Vevő:";
            // 
            // keltLabel
            // 
            keltLabel.AutoSize = true;
            keltLabel.Location = new System.Drawing.Point(12, 48);
            keltLabel.Name = "keltLabel";
            keltLabel.Size = new System.Drawing.Size(28, 13);
            keltLabel.TabIndex = 6;
            keltLabel.Text = "Kelt:";
            // 
            // esedekesLabel
            // 
            esedekesLabel.AutoSize = true;
            esedekesLabel.Location = new System.Drawing.Point(12, 74);
            esedekesLabel.Name = "esedekesLabel";
            esedekesLabel.Size = new System.Drawing.Size(57, 13);
            esedekesLabel.TabIndex = 8;
            esedekesLabel.Text = "Esedékes:";
            // 
            // szamla_ertekLabel
            // 
            szamla_ertekLabel.AutoSize = true;
            szamla_ertekLabel.Location = new System.Drawing.Point(12, 100);
            szamla_ertekLabel.Name = "szamla_ertekLabel";
            szamla_ertekLabel.Size = new System.Drawing.Size(71, 13);
            szamla_ertekLabel.TabIndex = 12;
            szamla_ertekLabel.Text = "Számla érték:";
            // 
            // idopontLabel
            // 
            idopontLabel.AutoSize = true;
            idopontLabel.Location = new System.Drawing.Point(12, 129);
            idopontLabel.Name = "idopontLabel";
            idopontLabel.Size = new System.Drawing.Size(83, 13);
            idopontLabel.TabIndex = 26;
            idopontLabel.Text = "Törlesztés ideje:";
            // 
            // label2
            // 
            label2.AutoEllipsis = true;
            label2.Dock = System.Windows.Forms.DockStyle.Fill;
            label2.Location = new System.Drawing.Point(281, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(133, 20);
            label2.TabIndex = 33;
            label2.Text = "Ralvirel tartozás:";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            label3.AutoEllipsis = true;
            label3.Dock = System.Windows.Forms.DockStyle.Fill;
            label3.Location = new System.Drawing.Point(420, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(133, 20);
            label3.TabIndex = 34;
            label3.Text = "Tőke tartozás:";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            label4.AutoEllipsis = true;
            label4.Dock = System.Windows.Forms.DockStyle.Fill;
            label4.Location = new System.Drawing.Point(559, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(136, 20);
            label4.TabIndex = 35;
            label4.Text = "Összesen:";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            label6.AutoEllipsis = true;
            label6.Dock = System.Windows.Forms.DockStyle.Fill;
            label6.Location = new System.Drawing.Point(3, 20);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(133, 30);
            label6.TabIndex = 40;
            label6.Text = "Törlesztés előtt";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            label7.AutoEllipsis = true;
            label7.Dock = System.Windows.Forms.DockStyle.Fill;
            label7.Location = new System.Drawing.Point(3, 80);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(133, 31);
            label7.TabIndex = 47;
            label7.Text = "Törlesztés után";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            label10.AutoEllipsis = true;
            label10.Dock = System.Windows.Forms.DockStyle.Fill;
            label10.Location = new System.Drawing.Point(142, 0);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(133, 20);
            label10.TabIndex = 41;
            label10.Text = "Behajtási költség tartozás:";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(542, 103);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(50, 13);
            label11.TabIndex = 53;
            label11.Text = "Árfolyam:";
            label11.Visible = false;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(312, 103);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(124, 13);
            label12.TabIndex = 52;
            label12.Text = "Behajtási költségátalány:";
            label12.Visible = false;
            // 
            // label5
            // 
            label5.AutoEllipsis = true;
            label5.Dock = System.Windows.Forms.DockStyle.Fill;
            label5.Location = new System.Drawing.Point(3, 50);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(133, 30);
            label5.TabIndex = 48;
            label5.Text = "Törlesztés:";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.AutoScroll = true;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.lblMessages);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.picIdoszakInfo);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.tableLayoutPanel1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.txtArfolyam);
            this.toolStripContainer1.ContentPanel.Controls.Add(label11);
            this.toolStripContainer1.ContentPanel.Controls.Add(label12);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.txtKoltseg);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.MegseButton);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.SaveButton);
            this.toolStripContainer1.ContentPanel.Controls.Add(idopontLabel);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.idopontDateTimePicker);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.vevo_varosTextBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.vevo_iranyitoszamTextBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.vevo_orszagTextBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.vevo_cimTextBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.vevo_nevTextBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(szamlaszamLabel);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.szamlaszamTextBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(vevo_idLabel);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.vevo_idTextBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(keltLabel);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.keltTextBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(esedekesLabel);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.esedekesTextBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.devizanemTextBox);
            this.toolStripContainer1.ContentPanel.Controls.Add(szamla_ertekLabel);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.txtSzamlaErtek);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(728, 344);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(728, 368);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.menuStrip1);
            // 
            // lblMessages
            // 
            this.lblMessages.AutoSize = true;
            this.lblMessages.Location = new System.Drawing.Point(312, 129);
            this.lblMessages.Name = "lblMessages";
            this.lblMessages.Size = new System.Drawing.Size(65, 13);
            this.lblMessages.TabIndex = 57;
            this.lblMessages.Text = "lblMessages";
            // 
            // picIdoszakInfo
            // 
            this.picIdoszakInfo.Image = global::WelvaLin.UI.WinForms.Teldara.Properties.Resources.Info;
            this.picIdoszakInfo.Location = new System.Drawing.Point(217, 121);
            this.picIdoszakInfo.Name = "picIdoszakInfo";
            this.picIdoszakInfo.Size = new System.Drawing.Size(15, 23);
            this.picIdoszakInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picIdoszakInfo.TabIndex = 56;
            this.picIdoszakInfo.TabStop = false;
            this.picIdoszakInfo.MouseEnter += new System.EventHandler(this.picIdoszakInfo_MouseEnter);
            this.picIdoszakInfo.MouseLeave += new System.EventHandler(this.picIdoszakInfo_MouseLeave);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.txtBehajtasUtana, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtBehajtasElotte, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtBehajtas, 1, 2);
            this.tableLayoutPanel1.Controls.Add(label6, 0, 1);
            this.tableLayoutPanel1.Controls.Add(label7, 0, 3);
            this.tableLayoutPanel1.Controls.Add(label5, 0, 2);
            this.tableLayoutPanel1.Controls.Add(label4, 4, 0);
            this.tableLayoutPanel1.Controls.Add(label3, 3, 0);
            this.tableLayoutPanel1.Controls.Add(label2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(label10, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtRalvirelUtana, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtTokeUtana, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtOsszesenUtana, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtRalvirelElotte, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtTokeElotte, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtOsszesenElotte, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtOsszesen, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtToke, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtRalvirel, 2, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 168);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(698, 111);
            this.tableLayoutPanel1.TabIndex = 55;
            // 
            // txtBehajtasUtana
            // 
            this.txtBehajtasUtana.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtBehajtasUtana.Location = new System.Drawing.Point(142, 83);
            this.txtBehajtasUtana.Name = "txtBehajtasUtana";
            this.txtBehajtasUtana.ReadOnly = true;
            this.txtBehajtasUtana.Size = new System.Drawing.Size(133, 20);
            this.txtBehajtasUtana.TabIndex = 56;
            this.txtBehajtasUtana.TabStop = false;
            this.txtBehajtasUtana.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBehajtasUtana.WordWrap = false;
            // 
            // txtBehajtasElotte
            // 
            this.txtBehajtasElotte.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtBehajtasElotte.Location = new System.Drawing.Point(142, 23);
            this.txtBehajtasElotte.Name = "txtBehajtasElotte";
            this.txtBehajtasElotte.ReadOnly = true;
            this.txtBehajtasElotte.Size = new System.Drawing.Size(133, 20);
            this.txtBehajtasElotte.TabIndex = 56;
            this.txtBehajtasElotte.TabStop = false;
            this.txtBehajtasElotte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBehajtasElotte.WordWrap = false;
            // 
            // txtBehajtas
            // 
            this.txtBehajtas.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTorlesztes, "vkoltseg", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0", "N2"));
            this.txtBehajtas.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtBehajtas.Location = new System.Drawing.Point(169, 53);
            this.txtBehajtas.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.txtBehajtas.MaxLength = 16;
            this.txtBehajtas.Name = "txtBehajtas";
            this.txtBehajtas.Size = new System.Drawing.Size(106, 20);
            this.txtBehajtas.TabIndex = 1;
            this.txtBehajtas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBehajtas.Leave += new System.EventHandler(this.txtBehajtas_Leave);
            this.txtBehajtas.Validating += new System.ComponentModel.CancelEventHandler(this.txtBehajtas_Validating);
            // 
            // bsTorlesztes
            // 
            this.bsTorlesztes.AllowNew = true;
            this.bsTorlesztes.DataMember = "tartozastorlesztes";
            this.bsTorlesztes.DataSource = this.bsTartozas;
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
            // txtRalvirelUtana
            // 
            this.txtRalvirelUtana.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtRalvirelUtana.Location = new System.Drawing.Point(281, 83);
            this.txtRalvirelUtana.Name = "txtRalvirelUtana";
            this.txtRalvirelUtana.ReadOnly = true;
            this.txtRalvirelUtana.Size = new System.Drawing.Size(133, 20);
            this.txtRalvirelUtana.TabIndex = 44;
            this.txtRalvirelUtana.TabStop = false;
            this.txtRalvirelUtana.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRalvirelUtana.WordWrap = false;
            // 
            // txtTokeUtana
            // 
            this.txtTokeUtana.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtTokeUtana.Location = new System.Drawing.Point(420, 83);
            this.txtTokeUtana.Name = "txtTokeUtana";
            this.txtTokeUtana.ReadOnly = true;
            this.txtTokeUtana.Size = new System.Drawing.Size(133, 20);
            this.txtTokeUtana.TabIndex = 45;
            this.txtTokeUtana.TabStop = false;
            this.txtTokeUtana.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTokeUtana.WordWrap = false;
            // 
            // txtOsszesenUtana
            // 
            this.txtOsszesenUtana.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtOsszesenUtana.Location = new System.Drawing.Point(559, 83);
            this.txtOsszesenUtana.Name = "txtOsszesenUtana";
            this.txtOsszesenUtana.ReadOnly = true;
            this.txtOsszesenUtana.Size = new System.Drawing.Size(136, 20);
            this.txtOsszesenUtana.TabIndex = 46;
            this.txtOsszesenUtana.TabStop = false;
            this.txtOsszesenUtana.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOsszesenUtana.WordWrap = false;
            // 
            // txtRalvirelElotte
            // 
            this.txtRalvirelElotte.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtRalvirelElotte.Location = new System.Drawing.Point(281, 23);
            this.txtRalvirelElotte.Name = "txtRalvirelElotte";
            this.txtRalvirelElotte.ReadOnly = true;
            this.txtRalvirelElotte.Size = new System.Drawing.Size(133, 20);
            this.txtRalvirelElotte.TabIndex = 36;
            this.txtRalvirelElotte.TabStop = false;
            this.txtRalvirelElotte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRalvirelElotte.WordWrap = false;
            // 
            // txtTokeElotte
            // 
            this.txtTokeElotte.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtTokeElotte.Location = new System.Drawing.Point(420, 23);
            this.txtTokeElotte.Name = "txtTokeElotte";
            this.txtTokeElotte.ReadOnly = true;
            this.txtTokeElotte.Size = new System.Drawing.Size(133, 20);
            this.txtTokeElotte.TabIndex = 38;
            this.txtTokeElotte.TabStop = false;
            this.txtTokeElotte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTokeElotte.WordWrap = false;
            // 
            // txtOsszesenElotte
            // 
            this.txtOsszesenElotte.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtOsszesenElotte.Location = new System.Drawing.Point(559, 23);
            this.txtOsszesenElotte.Name = "txtOsszesenElotte";
            this.txtOsszesenElotte.ReadOnly = true;
            this.txtOsszesenElotte.Size = new System.Drawing.Size(136, 20);
            this.txtOsszesenElotte.TabIndex = 37;
            this.txtOsszesenElotte.TabStop = false;
            this.txtOsszesenElotte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOsszesenElotte.WordWrap = false;
            // 
            // txtOsszesen
            // 
            this.txtOsszesen.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtOsszesen.Location = new System.Drawing.Point(586, 53);
            this.txtOsszesen.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.txtOsszesen.MaxLength = 16;
            this.txtOsszesen.Name = "txtOsszesen";
            this.txtOsszesen.Size = new System.Drawing.Size(109, 20);
            this.txtOsszesen.TabIndex = 4;
            this.txtOsszesen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOsszesen.TextChanged += new System.EventHandler(this.txtOsszesen_TextChanged);
            this.txtOsszesen.Enter += new System.EventHandler(this.txtOsszesen_Enter);
            this.txtOsszesen.Leave += new System.EventHandler(this.txtOsszesen_Leave);
            this.txtOsszesen.Validating += new System.ComponentModel.CancelEventHandler(this.txtOsszesen_Validating);
            // 
            // txtToke
            // 
            this.txtToke.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTorlesztes, "toke", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0", "N2"));
            this.txtToke.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtToke.Location = new System.Drawing.Point(447, 53);
            this.txtToke.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.txtToke.MaxLength = 16;
            this.txtToke.Name = "txtToke";
            this.txtToke.Size = new System.Drawing.Size(106, 20);
            this.txtToke.TabIndex = 3;
            this.txtToke.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtToke.Leave += new System.EventHandler(this.txtToke_Leave);
            this.txtToke.Validating += new System.ComponentModel.CancelEventHandler(this.txtToke_Validating);
            // 
            // txtRalvirel
            // 
            this.txtRalvirel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTorlesztes, "ralvirel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0", "N2"));
            this.txtRalvirel.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtRalvirel.Location = new System.Drawing.Point(308, 53);
            this.txtRalvirel.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.txtRalvirel.MaxLength = 16;
            this.txtRalvirel.Name = "txtRalvirel";
            this.txtRalvirel.Size = new System.Drawing.Size(106, 20);
            this.txtRalvirel.TabIndex = 2;
            this.txtRalvirel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRalvirel.Leave += new System.EventHandler(this.txtRalvirel_Leave);
            this.txtRalvirel.Validating += new System.ComponentModel.CancelEventHandler(this.txtRalvirel_Validating);
            // 
            // txtArfolyam
            // 
            this.txtArfolyam.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsArfolyam, "arfolyam", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtArfolyam.Location = new System.Drawing.Point(616, 100);
            this.txtArfolyam.MaxLength = 30;
            this.txtArfolyam.Name = "txtArfolyam";
            this.txtArfolyam.ReadOnly = true;
            this.txtArfolyam.Size = new System.Drawing.Size(94, 20);
            this.txtArfolyam.TabIndex = 54;
            this.txtArfolyam.TabStop = false;
            this.txtArfolyam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtArfolyam.Visible = false;
            // 
            // bsArfolyam
            // 
            this.bsArfolyam.DataMember = "devizanemarfolyam";
            this.bsArfolyam.DataSource = this.bsDevizanem;
            // 
            // bsDevizanem
            // 
            this.bsDevizanem.AllowNew = false;
            this.bsDevizanem.DataMember = "devizanem";
            this.bsDevizanem.DataSource = this.ralvirelDataSet;
            // 
            // txtKoltseg
            // 
            this.txtKoltseg.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTartozas, "vkoltseg", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtKoltseg.Location = new System.Drawing.Point(442, 100);
            this.txtKoltseg.MaxLength = 30;
            this.txtKoltseg.Name = "txtKoltseg";
            this.txtKoltseg.ReadOnly = true;
            this.txtKoltseg.Size = new System.Drawing.Size(94, 20);
            this.txtKoltseg.TabIndex = 51;
            this.txtKoltseg.TabStop = false;
            this.txtKoltseg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKoltseg.Visible = false;
            // 
            // MegseButton
            // 
            this.MegseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.MegseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.MegseButton.Location = new System.Drawing.Point(633, 304);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(77, 28);
            this.MegseButton.TabIndex = 6;
            this.MegseButton.Text = "&Mégse";
            this.MegseButton.UseVisualStyleBackColor = true;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SaveButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.SaveButton.Location = new System.Drawing.Point(14, 304);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(77, 28);
            this.SaveButton.TabIndex = 5;
            this.SaveButton.Text = "Menté&s";
            this.SaveButton.UseVisualStyleBackColor = true;
            // 
            // idopontDateTimePicker
            // 
            this.idopontDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsTorlesztes, "idopont", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.idopontDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.idopontDateTimePicker.Location = new System.Drawing.Point(112, 123);
            this.idopontDateTimePicker.Name = "idopontDateTimePicker";
            this.idopontDateTimePicker.Size = new System.Drawing.Size(100, 20);
            this.idopontDateTimePicker.TabIndex = 0;
            this.idopontDateTimePicker.ValueChanged += new System.EventHandler(this.idopontDateTimePicker_ValueChanged);
            this.idopontDateTimePicker.Validating += new System.ComponentModel.CancelEventHandler(this.idopontDateTimePicker_Validating);
            // 
            // vevo_varosTextBox
            // 
            this.vevo_varosTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPartner, "varos_nev", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.vevo_varosTextBox.Location = new System.Drawing.Point(505, 48);
            this.vevo_varosTextBox.Name = "vevo_varosTextBox";
            this.vevo_varosTextBox.ReadOnly = true;
            this.vevo_varosTextBox.Size = new System.Drawing.Size(205, 20);
            this.vevo_varosTextBox.TabIndex = 26;
            this.vevo_varosTextBox.TabStop = false;
            // 
            // vevo_iranyitoszamTextBox
            // 
            this.vevo_iranyitoszamTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPartner, "iranyitoszam", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.vevo_iranyitoszamTextBox.Location = new System.Drawing.Point(429, 49);
            this.vevo_iranyitoszamTextBox.Name = "vevo_iranyitoszamTextBox";
            this.vevo_iranyitoszamTextBox.ReadOnly = true;
            this.vevo_iranyitoszamTextBox.Size = new System.Drawing.Size(70, 20);
            this.vevo_iranyitoszamTextBox.TabIndex = 24;
            this.vevo_iranyitoszamTextBox.TabStop = false;
            // 
            // vevo_orszagTextBox
            // 
            this.vevo_orszagTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPartner, "orszag_kod", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.vevo_orszagTextBox.Location = new System.Drawing.Point(381, 48);
            this.vevo_orszagTextBox.Name = "vevo_orszagTextBox";
            this.vevo_orszagTextBox.ReadOnly = true;
            this.vevo_orszagTextBox.Size = new System.Drawing.Size(42, 20);
            this.vevo_orszagTextBox.TabIndex = 22;
            this.vevo_orszagTextBox.TabStop = false;
            // 
            // vevo_cimTextBox
            // 
            this.vevo_cimTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPartner, "cim", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.vevo_cimTextBox.Location = new System.Drawing.Point(381, 74);
            this.vevo_cimTextBox.Name = "vevo_cimTextBox";
            this.vevo_cimTextBox.ReadOnly = true;
            this.vevo_cimTextBox.Size = new System.Drawing.Size(329, 20);
            this.vevo_cimTextBox.TabIndex = 20;
            this.vevo_cimTextBox.TabStop = false;
            // 
            // vevo_nevTextBox
            // 
            this.vevo_nevTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPartner, "nev", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.vevo_nevTextBox.Location = new System.Drawing.Point(487, 22);
            this.vevo_nevTextBox.Name = "vevo_nevTextBox";
            this.vevo_nevTextBox.ReadOnly = true;
            this.vevo_nevTextBox.Size = new System.Drawing.Size(223, 20);
            this.vevo_nevTextBox.TabIndex = 18;
            this.vevo_nevTextBox.TabStop = false;
            // 
            // szamlaszamTextBox
            // 
            this.szamlaszamTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTartozas, "szamlaszam", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.szamlaszamTextBox.Location = new System.Drawing.Point(112, 19);
            this.szamlaszamTextBox.Name = "szamlaszamTextBox";
            this.szamlaszamTextBox.ReadOnly = true;
            this.szamlaszamTextBox.Size = new System.Drawing.Size(100, 20);
            this.szamlaszamTextBox.TabIndex = 1;
            this.szamlaszamTextBox.TabStop = false;
            // 
            // vevo_idTextBox
            // 
            this.vevo_idTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPartner, "azonosito", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.vevo_idTextBox.Location = new System.Drawing.Point(381, 23);
            this.vevo_idTextBox.Name = "vevo_idTextBox";
            this.vevo_idTextBox.ReadOnly = true;
            this.vevo_idTextBox.Size = new System.Drawing.Size(100, 20);
            this.vevo_idTextBox.TabIndex = 3;
            this.vevo_idTextBox.TabStop = false;
            // 
            // keltTextBox
            // 
            this.keltTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTartozas, "kelt", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "d"));
            this.keltTextBox.Location = new System.Drawing.Point(112, 45);
            this.keltTextBox.Name = "keltTextBox";
            this.keltTextBox.ReadOnly = true;
            this.keltTextBox.Size = new System.Drawing.Size(100, 20);
            this.keltTextBox.TabIndex = 7;
            this.keltTextBox.TabStop = false;
            // 
            // esedekesTextBox
            // 
            this.esedekesTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTartozas, "esedekes", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "d"));
            this.esedekesTextBox.Location = new System.Drawing.Point(112, 71);
            this.esedekesTextBox.Name = "esedekesTextBox";
            this.esedekesTextBox.ReadOnly = true;
            this.esedekesTextBox.Size = new System.Drawing.Size(100, 20);
            this.esedekesTextBox.TabIndex = 9;
            this.esedekesTextBox.TabStop = false;
            // 
            // devizanemTextBox
            // 
            this.devizanemTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsTartozas, "devizanem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.devizanemTextBox.Location = new System.Drawing.Point(217, 97);
            this.devizanemTextBox.Name = "devizanemTextBox";
            this.devizanemTextBox.ReadOnly = true;
            this.devizanemTextBox.Size = new System.Drawing.Size(37, 20);
            this.devizanemTextBox.TabIndex = 11;
            this.devizanemTextBox.TabStop = false;
            // 
            // txtSzamlaErtek
            // 
            this.txtSzamlaErtek.Location = new System.Drawing.Point(111, 97);
            this.txtSzamlaErtek.Name = "txtSzamlaErtek";
            this.txtSzamlaErtek.ReadOnly = true;
            this.txtSzamlaErtek.Size = new System.Drawing.Size(100, 20);
            this.txtSzamlaErtek.TabIndex = 13;
            this.txtSzamlaErtek.TabStop = false;
            this.txtSzamlaErtek.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fÁJLToolStripMenuItem,
            this.tÖRZSADATOKToolStripMenuItem});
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
            // mégseToolStripMenuItem
            // 
            this.mégseToolStripMenuItem.Image = global::WelvaLin.UI.WinForms.Teldara.Properties.Resources.MenuCancelMeeting;
            this.mégseToolStripMenuItem.Name = "mégseToolStripMenuItem";
            this.mégseToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mégseToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.mégseToolStripMenuItem.Text = "&Mégse";
            this.mégseToolStripMenuItem.Click += new System.EventHandler(this.mégseToolStripMenuItem_Click);
            // 
            // tÖRZSADATOKToolStripMenuItem
            // 
            this.tÖRZSADATOKToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jegybankiAlapkamatokToolStripMenuItem});
            this.tÖRZSADATOKToolStripMenuItem.Name = "tÖRZSADATOKToolStripMenuItem";
            this.tÖRZSADATOKToolStripMenuItem.Size = new System.Drawing.Size(102, 20);
            this.tÖRZSADATOKToolStripMenuItem.Text = "&TÖRZSADATOK";
            // 
            // jegybankiAlapkamatokToolStripMenuItem
            // 
            this.jegybankiAlapkamatokToolStripMenuItem.Image = global::WelvaLin.UI.WinForms.Teldara.Properties.Resources.ViewsDatasheetView;
            this.jegybankiAlapkamatokToolStripMenuItem.Name = "jegybankiAlapkamatokToolStripMenuItem";
            this.jegybankiAlapkamatokToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.J)));
            this.jegybankiAlapkamatokToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.jegybankiAlapkamatokToolStripMenuItem.Text = "&Jegybanki alapkamatok";
            this.jegybankiAlapkamatokToolStripMenuItem.Click += new System.EventHandler(this.jegybankiAlapkamatokToolStripMenuItem_Click);
            // 
            // bsTartozasTetel
            // 
            this.bsTartozasTetel.DataMember = "tartozastartozas_tetel";
            this.bsTartozasTetel.DataSource = this.bsTartozas;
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
            this.taManager.tartozas_tetelTableAdapter = null;
            this.taManager.tartozasTableAdapter = null;
            this.taManager.torlesztesTableAdapter = this.taTorlesztes;
            this.taManager.ugyfelTableAdapter = null;
            this.taManager.UpdateOrder = WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // taTorlesztes
            // 
            this.taTorlesztes.ClearBeforeFill = false;
            // 
            // ttIdoszakok
            // 
            this.ttIdoszakok.AutomaticDelay = 0;
            this.ttIdoszakok.AutoPopDelay = 32767;
            this.ttIdoszakok.ShowAlways = true;
            this.ttIdoszakok.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ttIdoszakok.ToolTipTitle = "Időszakok";
            // 
            // helpProvider
            // 
            this.helpProvider.HelpNamespace = "latuskamat.chm";
            // 
            // bsPartner
            // 
            this.bsPartner.AllowNew = false;
            this.bsPartner.DataMember = "partner";
            this.bsPartner.DataSource = this.ralvirelDataSet;
            // 
            // TorlesztesEditor
            // 
            this.AcceptButton = this.SaveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.MegseButton;
            this.ClientSize = new System.Drawing.Size(728, 368);
            this.Controls.Add(this.toolStripContainer1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "TorlesztesEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Törlesztés szerkesztése";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TorlesztesEditor_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TorlesztesEditor_FormClosed);
            this.Load += new System.EventHandler(this.TorlesztesEditor_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.PerformLayout();
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIdoszakInfo)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsTorlesztes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTartozas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ralvirelDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsArfolyam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDevizanem)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsTartozasTetel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPartner)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fÁJLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mentésToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mégseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tÖRZSADATOKToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jegybankiAlapkamatokToolStripMenuItem;
        private ralvirelDataSet ralvirelDataSet;
        private System.Windows.Forms.BindingSource bsTartozas;
        private WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.TableAdapterManager taManager;
        private System.Windows.Forms.TextBox szamlaszamTextBox;
        private System.Windows.Forms.TextBox vevo_idTextBox;
        private System.Windows.Forms.TextBox keltTextBox;
        private System.Windows.Forms.TextBox esedekesTextBox;
        private System.Windows.Forms.TextBox devizanemTextBox;
        private System.Windows.Forms.TextBox txtSzamlaErtek;
        private System.Windows.Forms.TextBox vevo_varosTextBox;
        private System.Windows.Forms.TextBox vevo_iranyitoszamTextBox;
        private System.Windows.Forms.TextBox vevo_orszagTextBox;
        private System.Windows.Forms.TextBox vevo_cimTextBox;
        private System.Windows.Forms.TextBox vevo_nevTextBox;
        private System.Windows.Forms.BindingSource bsTorlesztes;
        private WelvaLin.UI.WinForms.Teldara.ralvirelDataSetTableAdapters.torlesztesTableAdapter taTorlesztes;
        private System.Windows.Forms.DateTimePicker idopontDateTimePicker;
        private System.Windows.Forms.TextBox txtOsszesen;
        private System.Windows.Forms.BindingSource bsTartozasTetel;
        private System.Windows.Forms.TextBox txtOsszesenUtana;
        private System.Windows.Forms.TextBox txtTokeUtana;
        private System.Windows.Forms.TextBox txtRalvirelUtana;
        private System.Windows.Forms.TextBox txtTokeElotte;
        private System.Windows.Forms.TextBox txtOsszesenElotte;
        private System.Windows.Forms.TextBox txtRalvirelElotte;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.BindingSource bsDevizanem;
        private System.Windows.Forms.BindingSource bsArfolyam;
        private System.Windows.Forms.TextBox txtArfolyam;
        private System.Windows.Forms.TextBox txtKoltseg;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox txtBehajtasUtana;
        private System.Windows.Forms.TextBox txtBehajtasElotte;
        private System.Windows.Forms.TextBox txtBehajtas;
        private System.Windows.Forms.TextBox txtToke;
        private System.Windows.Forms.TextBox txtRalvirel;
        private System.Windows.Forms.PictureBox picIdoszakInfo;
        private System.Windows.Forms.ToolTip ttIdoszakok;
        private System.Windows.Forms.Label lblMessages;
        private System.Windows.Forms.HelpProvider helpProvider;
        private System.Windows.Forms.BindingSource bsPartner;
    }
}
