namespace DalnoLio
{
    partial class frmMain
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbUser = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbMType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbVType = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtDFrom = new System.Windows.Forms.DateTimePicker();
            this.txtDTo = new System.Windows.Forms.DateTimePicker();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.panel21 = new System.Windows.Forms.Panel();
            this.btnList = new System.Windows.Forms.Button();
            this.btnLine = new System.Windows.Forms.Button();
            this.btnPie = new System.Windows.Forms.Button();
            this.btnSync = new System.Windows.Forms.Button();
            this.pnlList = new System.Windows.Forms.Panel();
            this.chkList = new System.Windows.Forms.CheckBox();
            this.dgMeterData = new System.Windows.Forms.DataGridView();
            this.pnlLChart = new System.Windows.Forms.Panel();
            this.chMeter = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chPie = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.pnlSync = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.pnlSyncStart = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbSCategory = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.cmbSType = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.cmbComport = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.cmbNOR = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cmbSMode = new System.Windows.Forms.ComboBox();
            this.btnDataSync = new System.Windows.Forms.Button();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lblRecord = new System.Windows.Forms.Label();
            this.lblDataMessage = new System.Windows.Forms.Label();
            this.dgSync = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Result1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cindex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label45 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.btnSSave = new System.Windows.Forms.Button();
            this.btnHidePanel = new System.Windows.Forms.Button();
            this.btnHidePanel1 = new System.Windows.Forms.Button();
            this.pnlNew = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.spIO = new System.IO.Ports.SerialPort(this.components);
            this.connAccess = new System.Data.OleDb.OleDbConnection();
            this.panel3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel21.SuspendLayout();
            this.pnlList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMeterData)).BeginInit();
            this.pnlLChart.SuspendLayout();
            this.pnlSync.SuspendLayout();
            this.pnlSyncStart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSync)).BeginInit();
            this.pnlNew.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.cmbUser);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.cmbMType);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.cmbVType);
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Controls.Add(this.btnSubmit);
            this.panel3.Location = new System.Drawing.Point(10, 10);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(250, 330);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Text = "User";
            // 
            // cmbUser
            // 
            this.cmbUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUser.Location = new System.Drawing.Point(10, 30);
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.Size = new System.Drawing.Size(225, 21);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 60);
            this.label2.Name = "label2";
            this.label2.Text = "Type";
            // 
            // cmbMType
            // 
            this.cmbMType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMType.Items.AddRange(new object[] {
            "BP",
            "Glucose",
            "HbA1c",
            "Hemoglobin",
            "Uric Acid",
            "Cholesterol"});
            this.cmbMType.Location = new System.Drawing.Point(10, 80);
            this.cmbMType.Name = "cmbMType";
            this.cmbMType.Size = new System.Drawing.Size(225, 21);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 110);
            this.label3.Name = "label3";
            this.label3.Text = "Mode";
            // 
            // cmbVType
            // 
            this.cmbVType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVType.Items.AddRange(new object[] {
            "All",
            "Before Meal",
            "After Meal",
            "Random"});
            this.cmbVType.Location = new System.Drawing.Point(10, 130);
            this.cmbVType.Name = "cmbVType";
            this.cmbVType.Size = new System.Drawing.Size(225, 21);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtDFrom);
            this.groupBox2.Controls.Add(this.txtDTo);
            this.groupBox2.Location = new System.Drawing.Point(10, 160);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(225, 105);
            this.groupBox2.Text = "From - To";
            // 
            // txtDFrom
            // 
            this.txtDFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtDFrom.Location = new System.Drawing.Point(10, 25);
            this.txtDFrom.Name = "txtDFrom";
            this.txtDFrom.Size = new System.Drawing.Size(200, 20);
            // 
            // txtDTo
            // 
            this.txtDTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtDTo.Location = new System.Drawing.Point(10, 65);
            this.txtDTo.Name = "txtDTo";
            this.txtDTo.Size = new System.Drawing.Size(200, 20);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(10, 280);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(225, 35);
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.btnList);
            this.panel21.Controls.Add(this.btnLine);
            this.panel21.Controls.Add(this.btnPie);
            this.panel21.Controls.Add(this.btnSync);
            this.panel21.Location = new System.Drawing.Point(10, 350);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(250, 190);
            // 
            // btnList
            // 
            this.btnList.Location = new System.Drawing.Point(10, 10);
            this.btnList.Name = "btnList";
            this.btnList.Size = new System.Drawing.Size(225, 35);
            this.btnList.Text = "List";
            this.btnList.Click += new System.EventHandler(this.btnList_Click);
            // 
            // btnLine
            // 
            this.btnLine.Location = new System.Drawing.Point(10, 55);
            this.btnLine.Name = "btnLine";
            this.btnLine.Size = new System.Drawing.Size(225, 35);
            this.btnLine.Text = "Line Chart";
            this.btnLine.Click += new System.EventHandler(this.btnLine_Click);
            // 
            // btnPie
            // 
            this.btnPie.Location = new System.Drawing.Point(10, 100);
            this.btnPie.Name = "btnPie";
            this.btnPie.Size = new System.Drawing.Size(225, 35);
            this.btnPie.Text = "Pie Chart";
            this.btnPie.Click += new System.EventHandler(this.btnPie_Click);
            // 
            // btnSync
            // 
            this.btnSync.Location = new System.Drawing.Point(10, 145);
            this.btnSync.Name = "btnSync";
            this.btnSync.Size = new System.Drawing.Size(225, 35);
            this.btnSync.Text = "Sync";
            this.btnSync.Click += new System.EventHandler(this.btnSync_Click);
            // 
            // pnlList
            // 
            this.pnlList.Controls.Add(this.chkList);
            this.pnlList.Controls.Add(this.dgMeterData);
            this.pnlList.Location = new System.Drawing.Point(270, 10);
            this.pnlList.Name = "pnlList";
            this.pnlList.Size = new System.Drawing.Size(910, 680);
            // 
            // chkList
            // 
            this.chkList.AutoSize = true;
            this.chkList.Location = new System.Drawing.Point(10, 5);
            this.chkList.Name = "chkList";
            this.chkList.Text = "Select All";
            // 
            // dgMeterData
            // 
            this.dgMeterData.AllowUserToAddRows = false;
            this.dgMeterData.AllowUserToDeleteRows = false;
            this.dgMeterData.Location = new System.Drawing.Point(10, 30);
            this.dgMeterData.Name = "dgMeterData";
            this.dgMeterData.RowHeadersVisible = false;
            this.dgMeterData.Size = new System.Drawing.Size(890, 640);
            // 
            // pnlLChart
            // 
            this.pnlLChart.Controls.Add(this.chMeter);
            this.pnlLChart.Controls.Add(this.chPie);
            this.pnlLChart.Location = new System.Drawing.Point(270, 10);
            this.pnlLChart.Name = "pnlLChart";
            this.pnlLChart.Size = new System.Drawing.Size(910, 680);
            this.pnlLChart.Visible = false;
            // 
            // chMeter
            // 
            this.chMeter.ChartAreas.Add(chartArea1);
            this.chMeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chMeter.Name = "chMeter";
            this.chMeter.Titles.Add(title1);
            // 
            // chPie
            // 
            this.chPie.ChartAreas.Add(chartArea2);
            this.chPie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chPie.Legends.Add(legend1);
            this.chPie.Name = "chPie";
            this.chPie.Titles.Add(title2);
            this.chPie.Visible = false;
            // 
            // pnlSync
            // 
            this.pnlSync.Controls.Add(this.pnlNew);
            this.pnlSync.Controls.Add(this.label22);
            this.pnlSync.Controls.Add(this.pnlSyncStart);
            this.pnlSync.Controls.Add(this.pictureBox4);
            this.pnlSync.Controls.Add(this.lblRecord);
            this.pnlSync.Controls.Add(this.lblDataMessage);
            this.pnlSync.Controls.Add(this.dgSync);
            this.pnlSync.Controls.Add(this.label45);
            this.pnlSync.Controls.Add(this.label49);
            this.pnlSync.Controls.Add(this.label44);
            this.pnlSync.Controls.Add(this.label47);
            this.pnlSync.Controls.Add(this.btnSSave);
            this.pnlSync.Controls.Add(this.btnHidePanel);
            this.pnlSync.Controls.Add(this.btnHidePanel1);
            this.pnlSync.Location = new System.Drawing.Point(270, 10);
            this.pnlSync.Name = "pnlSync";
            this.pnlSync.Size = new System.Drawing.Size(910, 680);
            this.pnlSync.Visible = false;
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(10, 10);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(880, 20);
            this.label22.Text = "Sync >>";
            // 
            // pnlSyncStart
            // 
            this.pnlSyncStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSyncStart.Controls.Add(this.label27);
            this.pnlSyncStart.Controls.Add(this.cmbSCategory);
            this.pnlSyncStart.Controls.Add(this.label40);
            this.pnlSyncStart.Controls.Add(this.cmbSType);
            this.pnlSyncStart.Controls.Add(this.label33);
            this.pnlSyncStart.Controls.Add(this.cmbComport);
            this.pnlSyncStart.Controls.Add(this.label41);
            this.pnlSyncStart.Controls.Add(this.cmbNOR);
            this.pnlSyncStart.Controls.Add(this.label28);
            this.pnlSyncStart.Controls.Add(this.cmbSMode);
            this.pnlSyncStart.Controls.Add(this.btnDataSync);
            this.pnlSyncStart.Location = new System.Drawing.Point(10, 40);
            this.pnlSyncStart.Name = "pnlSyncStart";
            this.pnlSyncStart.Size = new System.Drawing.Size(890, 70);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 8);
            this.label27.Name = "label27";
            this.label27.Text = "Category";
            // 
            // cmbSCategory
            // 
            this.cmbSCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCategory.Items.AddRange(new object[] {
            "BP",
            "Glucose",
            "HbA1c",
            "Hemoglobin",
            "Uric Acid",
            "Cholesterol"});
            this.cmbSCategory.Location = new System.Drawing.Point(10, 28);
            this.cmbSCategory.Name = "cmbSCategory";
            this.cmbSCategory.Size = new System.Drawing.Size(150, 21);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(175, 8);
            this.label40.Name = "label40";
            this.label40.Text = "Connection";
            // 
            // cmbSType
            // 
            this.cmbSType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSType.Items.AddRange(new object[] {
            "Serial Port",
            "Bluetooth"});
            this.cmbSType.Location = new System.Drawing.Point(175, 28);
            this.cmbSType.Name = "cmbSType";
            this.cmbSType.Size = new System.Drawing.Size(150, 21);
            this.cmbSType.SelectedIndexChanged += new System.EventHandler(this.cmbSType_SelectedIndexChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(340, 8);
            this.label33.Name = "label33";
            this.label33.Text = "Port / Device";
            // 
            // cmbComport
            // 
            this.cmbComport.Location = new System.Drawing.Point(340, 28);
            this.cmbComport.Name = "cmbComport";
            this.cmbComport.Size = new System.Drawing.Size(180, 21);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(535, 8);
            this.label41.Name = "label41";
            this.label41.Text = "Records";
            // 
            // cmbNOR
            // 
            this.cmbNOR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNOR.Items.AddRange(new object[] {
            "10",
            "25",
            "50",
            "100",
            "500"});
            this.cmbNOR.Location = new System.Drawing.Point(535, 28);
            this.cmbNOR.Name = "cmbNOR";
            this.cmbNOR.Size = new System.Drawing.Size(80, 21);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(630, 8);
            this.label28.Name = "label28";
            this.label28.Text = "Mode";
            // 
            // cmbSMode
            // 
            this.cmbSMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSMode.Items.AddRange(new object[] {
            "Before Meal",
            "After Meal",
            "Random"});
            this.cmbSMode.Location = new System.Drawing.Point(630, 28);
            this.cmbSMode.Name = "cmbSMode";
            this.cmbSMode.Size = new System.Drawing.Size(120, 21);
            // 
            // btnDataSync
            // 
            this.btnDataSync.Location = new System.Drawing.Point(765, 22);
            this.btnDataSync.Name = "btnDataSync";
            this.btnDataSync.Size = new System.Drawing.Size(110, 30);
            this.btnDataSync.Text = "Start Sync";
            this.btnDataSync.Click += new System.EventHandler(this.btnDataSync_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBox4.Location = new System.Drawing.Point(10, 122);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(16, 16);
            this.pictureBox4.Visible = false;
            // 
            // lblRecord
            // 
            this.lblRecord.Location = new System.Drawing.Point(35, 122);
            this.lblRecord.Name = "lblRecord";
            this.lblRecord.Size = new System.Drawing.Size(360, 20);
            // 
            // lblDataMessage
            // 
            this.lblDataMessage.Location = new System.Drawing.Point(400, 122);
            this.lblDataMessage.Name = "lblDataMessage";
            this.lblDataMessage.Size = new System.Drawing.Size(500, 20);
            // 
            // dgSync
            // 
            this.dgSync.AllowUserToAddRows = false;
            this.dgSync.AllowUserToDeleteRows = false;
            this.dgSync.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.Result1,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.Cindex});
            this.dgSync.Location = new System.Drawing.Point(10, 150);
            this.dgSync.Name = "dgSync";
            this.dgSync.RowHeadersVisible = false;
            this.dgSync.Size = new System.Drawing.Size(890, 480);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.HeaderText = "Select";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Width = 60;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "No.";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 60;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Result";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 150;
            // 
            // Result1
            // 
            this.Result1.HeaderText = "Result 2";
            this.Result1.Name = "Result1";
            this.Result1.ReadOnly = true;
            this.Result1.Width = 150;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Date";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 200;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "Time";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 150;
            // 
            // Cindex
            // 
            this.Cindex.HeaderText = "Cindex";
            this.Cindex.Name = "Cindex";
            this.Cindex.Visible = false;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(10, 645);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(140, 20);
            this.label45.Text = "Total : 0";
            // 
            // label49
            // 
            this.label49.BackColor = System.Drawing.Color.LightGreen;
            this.label49.Location = new System.Drawing.Point(160, 645);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(140, 20);
            this.label49.Text = "New : 0";
            // 
            // label44
            // 
            this.label44.BackColor = System.Drawing.Color.Orange;
            this.label44.Location = new System.Drawing.Point(310, 645);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(160, 20);
            this.label44.Text = "Duplicate : 0";
            // 
            // label47
            // 
            this.label47.BackColor = System.Drawing.Color.OrangeRed;
            this.label47.Location = new System.Drawing.Point(480, 645);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(140, 20);
            this.label47.Text = "Invalid : 0";
            // 
            // btnSSave
            // 
            this.btnSSave.Location = new System.Drawing.Point(790, 640);
            this.btnSSave.Name = "btnSSave";
            this.btnSSave.Size = new System.Drawing.Size(110, 30);
            this.btnSSave.Text = "Save";
            this.btnSSave.Visible = false;
            // 
            // btnHidePanel
            // 
            this.btnHidePanel.Location = new System.Drawing.Point(870, 5);
            this.btnHidePanel.Name = "btnHidePanel";
            this.btnHidePanel.Size = new System.Drawing.Size(30, 25);
            this.btnHidePanel.Text = "X";
            this.btnHidePanel.Visible = false;
            // 
            // btnHidePanel1
            // 
            this.btnHidePanel1.Location = new System.Drawing.Point(670, 640);
            this.btnHidePanel1.Name = "btnHidePanel1";
            this.btnHidePanel1.Size = new System.Drawing.Size(110, 30);
            this.btnHidePanel1.Text = "Close";
            this.btnHidePanel1.Visible = false;
            // 
            // pnlNew
            // 
            this.pnlNew.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNew.Controls.Add(this.label4);
            this.pnlNew.Controls.Add(this.btnOk);
            this.pnlNew.Location = new System.Drawing.Point(280, 240);
            this.pnlNew.Name = "pnlNew";
            this.pnlNew.Size = new System.Drawing.Size(350, 150);
            this.pnlNew.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 30);
            this.label4.Name = "label4";
            this.label4.Text = "Sync completed.";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(130, 90);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 30);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1190, 700);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel21);
            this.Controls.Add(this.pnlList);
            this.Controls.Add(this.pnlLChart);
            this.Controls.Add(this.pnlSync);
            this.Name = "frmMain";
            this.Text = "DalnoLio";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.pnlList.ResumeLayout(false);
            this.pnlList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMeterData)).EndInit();
            this.pnlLChart.ResumeLayout(false);
            this.pnlSync.ResumeLayout(false);
            this.pnlSync.PerformLayout();
            this.pnlSyncStart.ResumeLayout(false);
            this.pnlSyncStart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSync)).EndInit();
            this.pnlNew.ResumeLayout(false);
            this.pnlNew.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.ComboBox cmbUser;
        private System.Windows.Forms.Button btnList;
        private System.Windows.Forms.Button btnLine;
        private System.Windows.Forms.Button btnPie;
        private System.Windows.Forms.Button btnManual;
        private System.Windows.Forms.Button btnMaximize;
        private System.Windows.Forms.Button btnMinimize;
        private System.Windows.Forms.Panel pnlManual;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbMValue;
        private System.Windows.Forms.ComboBox cmbMMType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label lblLimit;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtValue1;
        private System.Windows.Forms.Button btnSync;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnAllUser;
        private System.Windows.Forms.Button btnCrUser;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cmbUType;
        private System.Windows.Forms.Button btnUpdate;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.DateTimePicker txtDate;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnCAdd;
        private System.Windows.Forms.TextBox txtUName;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cmbUSex;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btnCUpdate;
        private System.Windows.Forms.DateTimePicker dtpUDOB;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel pnlCrUser;
        private System.Windows.Forms.TextBox txtUHeight;
        private System.Windows.Forms.TextBox txtUWeight;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel pnlAllUsers;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button btnUDelete;
        private System.Windows.Forms.Button btnUEdit;
        private System.Windows.Forms.FolderBrowserDialog fbdExport;
        private System.Windows.Forms.ComboBox cmbUWeight;
        private System.Windows.Forms.ComboBox cmbUHeight;
        private System.Windows.Forms.Panel pnlSync;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button btnSSave;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox cmbSMode;
        private System.Windows.Forms.Label lblDataMessage;
        private System.Windows.Forms.Label lblRecord;
        private System.IO.Ports.SerialPort spIO;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem userToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addResultToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem msUCrUser;
        private System.Windows.Forms.ToolStripMenuItem msUVAllUser;
        private System.Windows.Forms.ToolStripMenuItem msVGraph;
        private System.Windows.Forms.ToolStripMenuItem msVList;
        private System.Windows.Forms.ToolStripMenuItem msVPieChart;
        private System.Windows.Forms.ToolStripMenuItem msARManual;
        private System.Windows.Forms.ToolStripMenuItem msARSync;
        private System.Windows.Forms.ToolStripMenuItem msSUnit;
        private System.Windows.Forms.ToolStripMenuItem msSImport;
        private System.Windows.Forms.ToolStripMenuItem msSExport;
        private System.Windows.Forms.ToolStripMenuItem msSPrint;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem msHInstruction;
        private System.Windows.Forms.ToolStripMenuItem msHAbout;
        private System.Windows.Forms.Panel pnlInstruction;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox cmbISubCategory;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Panel pnlInstrDisplay;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox cmbICategory;
        private System.Windows.Forms.Label lblIMsg;
        private System.Windows.Forms.LinkLabel lLIMsg;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.OpenFileDialog oFD;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.DataGridView dgvUser;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel pnlUnit;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button btnUSave;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.RadioButton rLbs;
        private System.Windows.Forms.RadioButton rKg;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.RadioButton rCm;
        private System.Windows.Forms.RadioButton rInch;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.RadioButton rMmhg;
        private System.Windows.Forms.RadioButton rKpa;
        private System.Windows.Forms.RadioButton rMmol;
        private System.Windows.Forms.RadioButton rMg;
        private System.Windows.Forms.Panel pnlSyncStart;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cmbSCategory;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox cmbComport;
        private System.Windows.Forms.Button btnDataSync;
        private System.Windows.Forms.Label lblRSync;
        private System.Windows.Forms.DateTimePicker txtTime;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.CheckBox chkSync;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem troubleToolStripMenuItem;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Button btnTrouble;
        private System.Windows.Forms.Button btnUnit;
        private System.Windows.Forms.Button btnHidePanel;
        private System.Windows.Forms.Button btnHidePanel1;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.DataGridView dgSync;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Panel pnlNew;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnlHelpNew;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.WebBrowser wbHelp;
        private System.Windows.Forms.Panel pnlLChart;
        private System.Windows.Forms.Panel pnlList;
        private System.Windows.Forms.CheckBox chkList;
        private System.Windows.Forms.DataGridView dgMeterData;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnPPrint;
        private System.Windows.Forms.Button btnPSumm;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DateTimePicker txtDTo;
        private System.Windows.Forms.DateTimePicker txtDFrom;
        private System.Windows.Forms.ComboBox cmbMType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbVType;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataVisualization.Charting.Chart chMeter;
        private System.Windows.Forms.DataVisualization.Charting.Chart chPie;
        private System.Windows.Forms.Panel pnlTrouble;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.WebBrowser wbTrouble;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlImport;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.CheckBox chkImport;
        private System.Windows.Forms.DataGridView dgvImportData;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnISave;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Result1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cindex;
        private System.Windows.Forms.DataGridViewTextBoxColumn SNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Category;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn Result;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn EntryType;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox cmbSType;
        private System.Windows.Forms.PictureBox pbSType;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Timer tmTimer;
        private System.Windows.Forms.Button btnSettings;
        private System.Windows.Forms.Panel pnlSettings;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox cmbDM;
        private System.Windows.Forms.TextBox txtNOR;
        private System.Windows.Forms.Button btnASncSave;
        private System.Windows.Forms.ComboBox cmbASync;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.ComboBox cmbNOR;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;

        private System.Data.OleDb.OleDbConnection connAccess;
        private int iEFlag;
        private int intEMsg;
        private int intDFlag;
        private int rowNum;
        private int intSyncSFlag;
        private string strSyncDeviceName;
        private int intUserFlag;
        private System.Drawing.StringFormat strFormat;
        private int intSImport;
        private int intDuplicate;
        private int intNew;
        private int intRejected;
        private int iRNo;
        private int intSyncRecordCnt;
        private System.Threading.Thread syncThread;
        private int intPrFlag;
        private int iniinti;
        private int intCn;
        private InTheHand.Net.Sockets.BluetoothDeviceInfo[] blueDevices;
        private InTheHand.Net.Sockets.BluetoothClient blueClient;
    }
}
