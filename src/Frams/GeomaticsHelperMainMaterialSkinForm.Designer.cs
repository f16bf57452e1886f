namespace ECheck_Pro.Frams
{
    partial class GeomaticsHelperMainMaterialSkinForm
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeomaticsHelperMainMaterialSkinForm));
            this.tabPage_dataExport = new System.Windows.Forms.TabPage();
            this.groupBox_exportCAD = new System.Windows.Forms.GroupBox();
            this.button_exportCAD = new MaterialSkin.Controls.MaterialRaisedButton();
            this.progressBar_export = new MaterialSkin.Controls.MaterialProgressBar();
            this.groupBox_export330Mdb = new System.Windows.Forms.GroupBox();
            this.button_export330 = new MaterialSkin.Controls.MaterialRaisedButton();
            this.materialLabel15 = new MaterialSkin.Controls.MaterialLabel();
            this.materialLabel16 = new MaterialSkin.Controls.MaterialLabel();
            this.textBox_export_filePath = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.button_save330 = new MaterialSkin.Controls.MaterialRaisedButton();
            this.comboBox_substrict = new System.Windows.Forms.ComboBox();
            this.groupBox_exportPointAndLinkExcel = new System.Windows.Forms.GroupBox();
            this.button_exportPointExcel = new MaterialSkin.Controls.MaterialRaisedButton();
            this.tabPage_dataCorrection = new System.Windows.Forms.TabPage();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.progressBar_defectFixed = new MaterialSkin.Controls.MaterialProgressBar();
            this.materialLabel14 = new MaterialSkin.Controls.MaterialLabel();
            this.button_fixedDefectLocation = new MaterialSkin.Controls.MaterialRaisedButton();
            this.tabPage_dataStatistic = new System.Windows.Forms.TabPage();
            this.groupBox_statistic = new System.Windows.Forms.GroupBox();
            this.materialLabel6 = new MaterialSkin.Controls.MaterialLabel();
            this.textBox_totalDefectLength = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.materialLabel7 = new MaterialSkin.Controls.MaterialLabel();
            this.textBox_linkServicesLength = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.materialLabel8 = new MaterialSkin.Controls.MaterialLabel();
            this.textBox_linkHousingLength = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.materialLabel12 = new MaterialSkin.Controls.MaterialLabel();
            this.textBox_linkServicingAndHousingLength = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.groupBox_statisticWithZ = new System.Windows.Forms.GroupBox();
            this.textBox_linkServicesLengthWithZ = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.materialLabel10 = new MaterialSkin.Controls.MaterialLabel();
            this.materialLabel11 = new MaterialSkin.Controls.MaterialLabel();
            this.textBox_linkHousingLengthWithZ = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.textBox_totalDefectLengthWithZ = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.materialLabel9 = new MaterialSkin.Controls.MaterialLabel();
            this.materialLabel13 = new MaterialSkin.Controls.MaterialLabel();
            this.textBox_linkServicingAndHousingLengthWithZ = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.DataGridLengthStatistic = new System.Windows.Forms.DataGridView();
            this.button_statistic = new MaterialSkin.Controls.MaterialRaisedButton();
            this.progressBar_statistic = new MaterialSkin.Controls.MaterialProgressBar();
            this.tabPage_psDataCheck = new System.Windows.Forms.TabPage();
            this.tabControl_psDataCheck = new MaterialSkin.Controls.MaterialTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.DataGrid_LinkTotal = new System.Windows.Forms.DataGridView();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.DataGrid_PointTotal = new System.Windows.Forms.DataGridView();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.button_CheckAllPSDataMistake = new MaterialSkin.Controls.MaterialRaisedButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.textBox_wrongjie = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.button_wrongjie = new MaterialSkin.Controls.MaterialFlatButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.textBox_PipeDiaError = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.button_PipeDiaError = new MaterialSkin.Controls.MaterialFlatButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.textBox_PSBuryWarning = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.button_PSDataBuryWarning = new MaterialSkin.Controls.MaterialFlatButton();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.textBox_TopologicalError = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.button_TopologicalError = new MaterialSkin.Controls.MaterialFlatButton();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.textBox_AdverseSlope = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.button_AdverseSlope = new MaterialSkin.Controls.MaterialFlatButton();
            this.progressBarPSErr = new MaterialSkin.Controls.MaterialProgressBar();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.materialSingleLineTextField1 = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.materialFlatButton1 = new MaterialSkin.Controls.MaterialFlatButton();
            this.materialTabSelector1 = new MaterialSkin.Controls.MaterialTabSelector();
            this.tabPage_drainWaterDataImport = new System.Windows.Forms.TabPage();
            this.groupBox_drainWaterSpatialDataBase = new System.Windows.Forms.GroupBox();
            this.button_createDrainWaterSpatialDataBase = new MaterialSkin.Controls.MaterialRaisedButton();
            this.groupBox_drainWaterSurveyDataUpload = new System.Windows.Forms.GroupBox();
            this.materialLabel5 = new MaterialSkin.Controls.MaterialLabel();
            this.button_drainWaterSuveryDataUpload = new MaterialSkin.Controls.MaterialRaisedButton();
            this.textField_drainWaterExcel_filePath = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBox_drainWaterSurveyData_expected = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.textBox_drainWaterSurveyData_validFill = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.button_drainWaterExcelSelected = new MaterialSkin.Controls.MaterialRaisedButton();
            this.button_highlightDrainWaterSurveDataUnfinished = new MaterialSkin.Controls.MaterialRaisedButton();
            this.button_highlightDrainWaterSurveDatafinished = new MaterialSkin.Controls.MaterialRaisedButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.textBox_drainWaterSurveyData_success = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.textBox_drainWaterSurveyData_nouploaded = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox_drainWaterSurveyData_failed = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.textBox_drainWaterSurveyData_uploaded = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.button_surveyDataExcelCheck = new MaterialSkin.Controls.MaterialRaisedButton();
            this.button_exportDrainWaterSurveyDataTXT_exception = new MaterialSkin.Controls.MaterialRaisedButton();
            this.button_exportSurveyUnfinishedExcel = new MaterialSkin.Controls.MaterialRaisedButton();
            this.progressBar_drainWaterDataUpload = new MaterialSkin.Controls.MaterialProgressBar();
            this.tabPage_dataOverview = new System.Windows.Forms.TabPage();
            this.dataGridView_Zone = new System.Windows.Forms.DataGridView();
            this.progressBar_zoneDataLoad = new MaterialSkin.Controls.MaterialProgressBar();
            this.button_zoneDataQuery = new MaterialSkin.Controls.MaterialRaisedButton();
            this.button_selectedZoneDataLoad = new MaterialSkin.Controls.MaterialRaisedButton();
            this.materialLabel1 = new MaterialSkin.Controls.MaterialLabel();
            this.textField_selectedZoneData = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.materialLabel4 = new MaterialSkin.Controls.MaterialLabel();
            this.textField_selectedZoneCode = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.tabPage_login = new System.Windows.Forms.TabPage();
            this.pictureBox_loginPage = new System.Windows.Forms.PictureBox();
            this.materialLabel2 = new MaterialSkin.Controls.MaterialLabel();
            this.materialLabel3 = new MaterialSkin.Controls.MaterialLabel();
            this.checkBox_rememberMe = new MaterialSkin.Controls.MaterialCheckBox();
            this.textField_username = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.textField_password = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.label1 = new System.Windows.Forms.Label();
            this.button_login = new MaterialSkin.Controls.MaterialRaisedButton();
            this.button_exit = new MaterialSkin.Controls.MaterialRaisedButton();
            this.TabControl = new MaterialSkin.Controls.MaterialTabControl();
            this.materialTabSelector = new MaterialSkin.Controls.MaterialTabSelector();
            this.tabPage_dataExport.SuspendLayout();
            this.groupBox_exportCAD.SuspendLayout();
            this.groupBox_export330Mdb.SuspendLayout();
            this.groupBox_exportPointAndLinkExcel.SuspendLayout();
            this.tabPage_dataCorrection.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.tabPage_dataStatistic.SuspendLayout();
            this.groupBox_statistic.SuspendLayout();
            this.groupBox_statisticWithZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridLengthStatistic)).BeginInit();
            this.tabPage_psDataCheck.SuspendLayout();
            this.tabControl_psDataCheck.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid_LinkTotal)).BeginInit();
            this.tabPage11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid_PointTotal)).BeginInit();
            this.tabPage10.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage_drainWaterDataImport.SuspendLayout();
            this.groupBox_drainWaterSpatialDataBase.SuspendLayout();
            this.groupBox_drainWaterSurveyDataUpload.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabPage_dataOverview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Zone)).BeginInit();
            this.tabPage_login.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_loginPage)).BeginInit();
            this.TabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage_dataExport
            // 
            this.tabPage_dataExport.BackColor = System.Drawing.Color.White;
            this.tabPage_dataExport.Controls.Add(this.groupBox_exportPointAndLinkExcel);
            this.tabPage_dataExport.Controls.Add(this.groupBox_export330Mdb);
            this.tabPage_dataExport.Controls.Add(this.progressBar_export);
            this.tabPage_dataExport.Controls.Add(this.groupBox_exportCAD);
            this.tabPage_dataExport.Location = new System.Drawing.Point(4, 22);
            this.tabPage_dataExport.Name = "tabPage_dataExport";
            this.tabPage_dataExport.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_dataExport.Size = new System.Drawing.Size(1003, 518);
            this.tabPage_dataExport.TabIndex = 5;
            this.tabPage_dataExport.Text = "数据导出";
            // 
            // groupBox_exportCAD
            // 
            this.groupBox_exportCAD.Controls.Add(this.button_exportCAD);
            this.groupBox_exportCAD.Location = new System.Drawing.Point(28, 20);
            this.groupBox_exportCAD.Name = "groupBox_exportCAD";
            this.groupBox_exportCAD.Size = new System.Drawing.Size(944, 114);
            this.groupBox_exportCAD.TabIndex = 1;
            this.groupBox_exportCAD.TabStop = false;
            this.groupBox_exportCAD.Text = "图纸导出";
            // 
            // button_exportCAD
            // 
            this.button_exportCAD.AutoSize = true;
            this.button_exportCAD.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_exportCAD.Depth = 0;
            this.button_exportCAD.Icon = null;
            this.button_exportCAD.Location = new System.Drawing.Point(395, 36);
            this.button_exportCAD.MouseState = MaterialSkin.MouseState.HOVER;
            this.button_exportCAD.Name = "button_exportCAD";
            this.button_exportCAD.Primary = true;
            this.button_exportCAD.Size = new System.Drawing.Size(78, 36);
            this.button_exportCAD.TabIndex = 2;
            this.button_exportCAD.Text = "CAD导出";
            this.button_exportCAD.UseVisualStyleBackColor = true;
            this.button_exportCAD.Click += new System.EventHandler(this.button_exportCAD_Click);
            // 
            // progressBar_export
            // 
            this.progressBar_export.Depth = 0;
            this.progressBar_export.Location = new System.Drawing.Point(28, 475);
            this.progressBar_export.MouseState = MaterialSkin.MouseState.HOVER;
            this.progressBar_export.Name = "progressBar_export";
            this.progressBar_export.Size = new System.Drawing.Size(944, 5);
            this.progressBar_export.TabIndex = 0;
            // 
            // groupBox_export330Mdb
            // 
            this.groupBox_export330Mdb.Controls.Add(this.comboBox_substrict);
            this.groupBox_export330Mdb.Controls.Add(this.button_save330);
            this.groupBox_export330Mdb.Controls.Add(this.textBox_export_filePath);
            this.groupBox_export330Mdb.Controls.Add(this.materialLabel16);
            this.groupBox_export330Mdb.Controls.Add(this.materialLabel15);
            this.groupBox_export330Mdb.Controls.Add(this.button_export330);
            this.groupBox_export330Mdb.Location = new System.Drawing.Point(28, 260);
            this.groupBox_export330Mdb.Name = "groupBox_export330Mdb";
            this.groupBox_export330Mdb.Size = new System.Drawing.Size(944, 170);
            this.groupBox_export330Mdb.TabIndex = 3;
            this.groupBox_export330Mdb.TabStop = false;
            this.groupBox_export330Mdb.Text = "330数据库导出";
            this.groupBox_export330Mdb.Visible = false;
            // 
            // button_export330
            // 
            this.button_export330.AutoSize = true;
            this.button_export330.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_export330.Depth = 0;
            this.button_export330.Icon = null;
            this.button_export330.Location = new System.Drawing.Point(397, 118);
            this.button_export330.MouseState = MaterialSkin.MouseState.HOVER;
            this.button_export330.Name = "button_export330";
            this.button_export330.Primary = true;
            this.button_export330.Size = new System.Drawing.Size(76, 36);
            this.button_export330.TabIndex = 2;
            this.button_export330.Text = "开始导出";
            this.button_export330.UseVisualStyleBackColor = true;
            // 
            // materialLabel15
            // 
            this.materialLabel15.AutoSize = true;
            this.materialLabel15.Depth = 0;
            this.materialLabel15.Font = new System.Drawing.Font("Microsoft YaHei", 11F);
            this.materialLabel15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel15.Location = new System.Drawing.Point(238, 48);
            this.materialLabel15.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel15.Name = "materialLabel15";
            this.materialLabel15.Size = new System.Drawing.Size(129, 20);
            this.materialLabel15.TabIndex = 3;
            this.materialLabel15.Text = "请选择导出街道：";
            // 
            // materialLabel16
            // 
            this.materialLabel16.AutoSize = true;
            this.materialLabel16.Depth = 0;
            this.materialLabel16.Font = new System.Drawing.Font("Microsoft YaHei", 11F);
            this.materialLabel16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel16.Location = new System.Drawing.Point(238, 91);
            this.materialLabel16.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel16.Name = "materialLabel16";
            this.materialLabel16.Size = new System.Drawing.Size(126, 20);
            this.materialLabel16.TabIndex = 4;
            this.materialLabel16.Text = "330数据库导出：";
            // 
            // textBox_export_filePath
            // 
            this.textBox_export_filePath.Depth = 0;
            this.textBox_export_filePath.Hint = "";
            this.textBox_export_filePath.Location = new System.Drawing.Point(381, 87);
            this.textBox_export_filePath.MaxLength = 32767;
            this.textBox_export_filePath.MouseState = MaterialSkin.MouseState.HOVER;
            this.textBox_export_filePath.Name = "textBox_export_filePath";
            this.textBox_export_filePath.PasswordChar = '\0';
            this.textBox_export_filePath.ReadOnly = false;
            this.textBox_export_filePath.SelectedText = "";
            this.textBox_export_filePath.SelectionLength = 0;
            this.textBox_export_filePath.SelectionStart = 0;
            this.textBox_export_filePath.Size = new System.Drawing.Size(231, 25);
            this.textBox_export_filePath.TabIndex = 6;
            this.textBox_export_filePath.TabStop = false;
            this.textBox_export_filePath.UseSystemPasswordChar = false;
            // 
            // button_save330
            // 
            this.button_save330.AutoSize = true;
            this.button_save330.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_save330.Depth = 0;
            this.button_save330.Icon = null;
            this.button_save330.Location = new System.Drawing.Point(632, 74);
            this.button_save330.MouseState = MaterialSkin.MouseState.HOVER;
            this.button_save330.Name = "button_save330";
            this.button_save330.Primary = true;
            this.button_save330.Size = new System.Drawing.Size(48, 36);
            this.button_save330.TabIndex = 7;
            this.button_save330.Text = "保存";
            this.button_save330.UseVisualStyleBackColor = true;
            // 
            // comboBox_substrict
            // 
            this.comboBox_substrict.FormattingEnabled = true;
            this.comboBox_substrict.Location = new System.Drawing.Point(381, 48);
            this.comboBox_substrict.Name = "comboBox_substrict";
            this.comboBox_substrict.Size = new System.Drawing.Size(183, 20);
            this.comboBox_substrict.TabIndex = 8;
            // 
            // groupBox_exportPointAndLinkExcel
            // 
            this.groupBox_exportPointAndLinkExcel.Controls.Add(this.button_exportPointExcel);
            this.groupBox_exportPointAndLinkExcel.Location = new System.Drawing.Point(28, 140);
            this.groupBox_exportPointAndLinkExcel.Name = "groupBox_exportPointAndLinkExcel";
            this.groupBox_exportPointAndLinkExcel.Size = new System.Drawing.Size(944, 114);
            this.groupBox_exportPointAndLinkExcel.TabIndex = 3;
            this.groupBox_exportPointAndLinkExcel.TabStop = false;
            this.groupBox_exportPointAndLinkExcel.Text = "Excel表导出";
            // 
            // button_exportPointExcel
            // 
            this.button_exportPointExcel.AutoSize = true;
            this.button_exportPointExcel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_exportPointExcel.Depth = 0;
            this.button_exportPointExcel.Icon = null;
            this.button_exportPointExcel.Location = new System.Drawing.Point(389, 41);
            this.button_exportPointExcel.MouseState = MaterialSkin.MouseState.HOVER;
            this.button_exportPointExcel.Name = "button_exportPointExcel";
            this.button_exportPointExcel.Primary = true;
            this.button_exportPointExcel.Size = new System.Drawing.Size(103, 36);
            this.button_exportPointExcel.TabIndex = 2;
            this.button_exportPointExcel.Text = "点坐标表导出";
            this.button_exportPointExcel.UseVisualStyleBackColor = true;
            this.button_exportPointExcel.Click += new System.EventHandler(this.button_exportPointExcel_Click);
            // 
            // tabPage_dataCorrection
            // 
            this.tabPage_dataCorrection.Controls.Add(this.groupBox18);
            this.tabPage_dataCorrection.Location = new System.Drawing.Point(4, 22);
            this.tabPage_dataCorrection.Name = "tabPage_dataCorrection";
            this.tabPage_dataCorrection.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_dataCorrection.Size = new System.Drawing.Size(1003, 518);
            this.tabPage_dataCorrection.TabIndex = 4;
            this.tabPage_dataCorrection.Text = "数据修正";
            this.tabPage_dataCorrection.UseVisualStyleBackColor = true;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.button_fixedDefectLocation);
            this.groupBox18.Controls.Add(this.materialLabel14);
            this.groupBox18.Controls.Add(this.progressBar_defectFixed);
            this.groupBox18.Location = new System.Drawing.Point(26, 31);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(944, 203);
            this.groupBox18.TabIndex = 0;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "图纸数据修正";
            // 
            // progressBar_defectFixed
            // 
            this.progressBar_defectFixed.Depth = 0;
            this.progressBar_defectFixed.Location = new System.Drawing.Point(23, 146);
            this.progressBar_defectFixed.MouseState = MaterialSkin.MouseState.HOVER;
            this.progressBar_defectFixed.Name = "progressBar_defectFixed";
            this.progressBar_defectFixed.Size = new System.Drawing.Size(915, 5);
            this.progressBar_defectFixed.TabIndex = 0;
            // 
            // materialLabel14
            // 
            this.materialLabel14.AutoSize = true;
            this.materialLabel14.Depth = 0;
            this.materialLabel14.Font = new System.Drawing.Font("Microsoft YaHei", 11F);
            this.materialLabel14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel14.Location = new System.Drawing.Point(19, 32);
            this.materialLabel14.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel14.Name = "materialLabel14";
            this.materialLabel14.Size = new System.Drawing.Size(233, 20);
            this.materialLabel14.TabIndex = 1;
            this.materialLabel14.Text = "本功能用于修正管道QV、QC检测";
            // 
            // button_fixedDefectLocation
            // 
            this.button_fixedDefectLocation.AutoSize = true;
            this.button_fixedDefectLocation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_fixedDefectLocation.Depth = 0;
            this.button_fixedDefectLocation.Icon = null;
            this.button_fixedDefectLocation.Location = new System.Drawing.Point(376, 81);
            this.button_fixedDefectLocation.MouseState = MaterialSkin.MouseState.HOVER;
            this.button_fixedDefectLocation.Name = "button_fixedDefectLocation";
            this.button_fixedDefectLocation.Primary = true;
            this.button_fixedDefectLocation.Size = new System.Drawing.Size(131, 36);
            this.button_fixedDefectLocation.TabIndex = 2;
            this.button_fixedDefectLocation.Text = "一键修正缺陷位置";
            this.button_fixedDefectLocation.UseVisualStyleBackColor = true;
            // 
            // tabPage_dataStatistic
            // 
            this.tabPage_dataStatistic.BackColor = System.Drawing.Color.White;
            this.tabPage_dataStatistic.Controls.Add(this.progressBar_statistic);
            this.tabPage_dataStatistic.Controls.Add(this.button_statistic);
            this.tabPage_dataStatistic.Controls.Add(this.DataGridLengthStatistic);
            this.tabPage_dataStatistic.Controls.Add(this.groupBox_statisticWithZ);
            this.tabPage_dataStatistic.Controls.Add(this.groupBox_statistic);
            this.tabPage_dataStatistic.Location = new System.Drawing.Point(4, 22);
            this.tabPage_dataStatistic.Name = "tabPage_dataStatistic";
            this.tabPage_dataStatistic.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_dataStatistic.Size = new System.Drawing.Size(1003, 518);
            this.tabPage_dataStatistic.TabIndex = 3;
            this.tabPage_dataStatistic.Text = "数据统计";
            // 
            // groupBox_statistic
            // 
            this.groupBox_statistic.Controls.Add(this.textBox_linkServicingAndHousingLength);
            this.groupBox_statistic.Controls.Add(this.materialLabel12);
            this.groupBox_statistic.Controls.Add(this.textBox_linkHousingLength);
            this.groupBox_statistic.Controls.Add(this.materialLabel8);
            this.groupBox_statistic.Controls.Add(this.textBox_linkServicesLength);
            this.groupBox_statistic.Controls.Add(this.materialLabel7);
            this.groupBox_statistic.Controls.Add(this.textBox_totalDefectLength);
            this.groupBox_statistic.Controls.Add(this.materialLabel6);
            this.groupBox_statistic.Location = new System.Drawing.Point(57, 50);
            this.groupBox_statistic.Name = "groupBox_statistic";
            this.groupBox_statistic.Size = new System.Drawing.Size(307, 244);
            this.groupBox_statistic.TabIndex = 0;
            this.groupBox_statistic.TabStop = false;
            this.groupBox_statistic.Text = "平面（单位为米）";
            // 
            // materialLabel6
            // 
            this.materialLabel6.AutoSize = true;
            this.materialLabel6.Depth = 0;
            this.materialLabel6.Font = new System.Drawing.Font("Microsoft YaHei", 11F);
            this.materialLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel6.Location = new System.Drawing.Point(6, 37);
            this.materialLabel6.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel6.Name = "materialLabel6";
            this.materialLabel6.Size = new System.Drawing.Size(99, 20);
            this.materialLabel6.TabIndex = 0;
            this.materialLabel6.Text = "总缺陷长度：";
            // 
            // textBox_totalDefectLength
            // 
            this.textBox_totalDefectLength.Depth = 0;
            this.textBox_totalDefectLength.Hint = "";
            this.textBox_totalDefectLength.Location = new System.Drawing.Point(131, 34);
            this.textBox_totalDefectLength.MaxLength = 32767;
            this.textBox_totalDefectLength.MouseState = MaterialSkin.MouseState.HOVER;
            this.textBox_totalDefectLength.Name = "textBox_totalDefectLength";
            this.textBox_totalDefectLength.PasswordChar = '\0';
            this.textBox_totalDefectLength.ReadOnly = false;
            this.textBox_totalDefectLength.SelectedText = "";
            this.textBox_totalDefectLength.SelectionLength = 0;
            this.textBox_totalDefectLength.SelectionStart = 0;
            this.textBox_totalDefectLength.Size = new System.Drawing.Size(135, 25);
            this.textBox_totalDefectLength.TabIndex = 1;
            this.textBox_totalDefectLength.TabStop = false;
            this.textBox_totalDefectLength.UseSystemPasswordChar = false;
            // 
            // materialLabel7
            // 
            this.materialLabel7.AutoSize = true;
            this.materialLabel7.Depth = 0;
            this.materialLabel7.Font = new System.Drawing.Font("Microsoft YaHei", 11F);
            this.materialLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel7.Location = new System.Drawing.Point(6, 85);
            this.materialLabel7.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel7.Name = "materialLabel7";
            this.materialLabel7.Size = new System.Drawing.Size(84, 20);
            this.materialLabel7.TabIndex = 2;
            this.materialLabel7.Text = "市政长度：";
            // 
            // textBox_linkServicesLength
            // 
            this.textBox_linkServicesLength.Depth = 0;
            this.textBox_linkServicesLength.Hint = "";
            this.textBox_linkServicesLength.Location = new System.Drawing.Point(131, 82);
            this.textBox_linkServicesLength.MaxLength = 32767;
            this.textBox_linkServicesLength.MouseState = MaterialSkin.MouseState.HOVER;
            this.textBox_linkServicesLength.Name = "textBox_linkServicesLength";
            this.textBox_linkServicesLength.PasswordChar = '\0';
            this.textBox_linkServicesLength.ReadOnly = false;
            this.textBox_linkServicesLength.SelectedText = "";
            this.textBox_linkServicesLength.SelectionLength = 0;
            this.textBox_linkServicesLength.SelectionStart = 0;
            this.textBox_linkServicesLength.Size = new System.Drawing.Size(135, 25);
            this.textBox_linkServicesLength.TabIndex = 3;
            this.textBox_linkServicesLength.TabStop = false;
            this.textBox_linkServicesLength.UseSystemPasswordChar = false;
            // 
            // materialLabel8
            // 
            this.materialLabel8.AutoSize = true;
            this.materialLabel8.Depth = 0;
            this.materialLabel8.Font = new System.Drawing.Font("Microsoft YaHei", 11F);
            this.materialLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel8.Location = new System.Drawing.Point(6, 133);
            this.materialLabel8.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel8.Name = "materialLabel8";
            this.materialLabel8.Size = new System.Drawing.Size(84, 20);
            this.materialLabel8.TabIndex = 4;
            this.materialLabel8.Text = "小区长度：";
            // 
            // textBox_linkHousingLength
            // 
            this.textBox_linkHousingLength.Depth = 0;
            this.textBox_linkHousingLength.Hint = "";
            this.textBox_linkHousingLength.Location = new System.Drawing.Point(131, 130);
            this.textBox_linkHousingLength.MaxLength = 32767;
            this.textBox_linkHousingLength.MouseState = MaterialSkin.MouseState.HOVER;
            this.textBox_linkHousingLength.Name = "textBox_linkHousingLength";
            this.textBox_linkHousingLength.PasswordChar = '\0';
            this.textBox_linkHousingLength.ReadOnly = false;
            this.textBox_linkHousingLength.SelectedText = "";
            this.textBox_linkHousingLength.SelectionLength = 0;
            this.textBox_linkHousingLength.SelectionStart = 0;
            this.textBox_linkHousingLength.Size = new System.Drawing.Size(135, 25);
            this.textBox_linkHousingLength.TabIndex = 5;
            this.textBox_linkHousingLength.TabStop = false;
            this.textBox_linkHousingLength.UseSystemPasswordChar = false;
            // 
            // materialLabel12
            // 
            this.materialLabel12.AutoSize = true;
            this.materialLabel12.Depth = 0;
            this.materialLabel12.Font = new System.Drawing.Font("Microsoft YaHei", 11F);
            this.materialLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel12.Location = new System.Drawing.Point(6, 181);
            this.materialLabel12.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel12.Name = "materialLabel12";
            this.materialLabel12.Size = new System.Drawing.Size(114, 20);
            this.materialLabel12.TabIndex = 6;
            this.materialLabel12.Text = "市政小区总长：";
            // 
            // textBox_linkServicingAndHousingLength
            // 
            this.textBox_linkServicingAndHousingLength.Depth = 0;
            this.textBox_linkServicingAndHousingLength.Hint = "";
            this.textBox_linkServicingAndHousingLength.Location = new System.Drawing.Point(131, 178);
            this.textBox_linkServicingAndHousingLength.MaxLength = 32767;
            this.textBox_linkServicingAndHousingLength.MouseState = MaterialSkin.MouseState.HOVER;
            this.textBox_linkServicingAndHousingLength.Name = "textBox_linkServicingAndHousingLength";
            this.textBox_linkServicingAndHousingLength.PasswordChar = '\0';
            this.textBox_linkServicingAndHousingLength.ReadOnly = false;
            this.textBox_linkServicingAndHousingLength.SelectedText = "";
            this.textBox_linkServicingAndHousingLength.SelectionLength = 0;
            this.textBox_linkServicingAndHousingLength.SelectionStart = 0;
            this.textBox_linkServicingAndHousingLength.Size = new System.Drawing.Size(135, 25);
            this.textBox_linkServicingAndHousingLength.TabIndex = 7;
            this.textBox_linkServicingAndHousingLength.TabStop = false;
            this.textBox_linkServicingAndHousingLength.UseSystemPasswordChar = false;
            // 
            // groupBox_statisticWithZ
            // 
            this.groupBox_statisticWithZ.Controls.Add(this.textBox_linkServicingAndHousingLengthWithZ);
            this.groupBox_statisticWithZ.Controls.Add(this.materialLabel13);
            this.groupBox_statisticWithZ.Controls.Add(this.materialLabel9);
            this.groupBox_statisticWithZ.Controls.Add(this.textBox_totalDefectLengthWithZ);
            this.groupBox_statisticWithZ.Controls.Add(this.textBox_linkHousingLengthWithZ);
            this.groupBox_statisticWithZ.Controls.Add(this.materialLabel11);
            this.groupBox_statisticWithZ.Controls.Add(this.materialLabel10);
            this.groupBox_statisticWithZ.Controls.Add(this.textBox_linkServicesLengthWithZ);
            this.groupBox_statisticWithZ.Location = new System.Drawing.Point(573, 50);
            this.groupBox_statisticWithZ.Name = "groupBox_statisticWithZ";
            this.groupBox_statisticWithZ.Size = new System.Drawing.Size(307, 244);
            this.groupBox_statisticWithZ.TabIndex = 6;
            this.groupBox_statisticWithZ.TabStop = false;
            this.groupBox_statisticWithZ.Text = "三维（单位为米）";
            // 
            // textBox_linkServicesLengthWithZ
            // 
            this.textBox_linkServicesLengthWithZ.Depth = 0;
            this.textBox_linkServicesLengthWithZ.Hint = "";
            this.textBox_linkServicesLengthWithZ.Location = new System.Drawing.Point(144, 83);
            this.textBox_linkServicesLengthWithZ.MaxLength = 32767;
            this.textBox_linkServicesLengthWithZ.MouseState = MaterialSkin.MouseState.HOVER;
            this.textBox_linkServicesLengthWithZ.Name = "textBox_linkServicesLengthWithZ";
            this.textBox_linkServicesLengthWithZ.PasswordChar = '\0';
            this.textBox_linkServicesLengthWithZ.ReadOnly = false;
            this.textBox_linkServicesLengthWithZ.SelectedText = "";
            this.textBox_linkServicesLengthWithZ.SelectionLength = 0;
            this.textBox_linkServicesLengthWithZ.SelectionStart = 0;
            this.textBox_linkServicesLengthWithZ.Size = new System.Drawing.Size(135, 25);
            this.textBox_linkServicesLengthWithZ.TabIndex = 11;
            this.textBox_linkServicesLengthWithZ.TabStop = false;
            this.textBox_linkServicesLengthWithZ.UseSystemPasswordChar = false;
            // 
            // materialLabel10
            // 
            this.materialLabel10.AutoSize = true;
            this.materialLabel10.Depth = 0;
            this.materialLabel10.Font = new System.Drawing.Font("Microsoft YaHei", 11F);
            this.materialLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel10.Location = new System.Drawing.Point(19, 134);
            this.materialLabel10.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel10.Name = "materialLabel10";
            this.materialLabel10.Size = new System.Drawing.Size(84, 20);
            this.materialLabel10.TabIndex = 12;
            this.materialLabel10.Text = "小区长度：";
            // 
            // materialLabel11
            // 
            this.materialLabel11.AutoSize = true;
            this.materialLabel11.Depth = 0;
            this.materialLabel11.Font = new System.Drawing.Font("Microsoft YaHei", 11F);
            this.materialLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel11.Location = new System.Drawing.Point(19, 86);
            this.materialLabel11.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel11.Name = "materialLabel11";
            this.materialLabel11.Size = new System.Drawing.Size(84, 20);
            this.materialLabel11.TabIndex = 10;
            this.materialLabel11.Text = "市政长度：";
            // 
            // textBox_linkHousingLengthWithZ
            // 
            this.textBox_linkHousingLengthWithZ.Depth = 0;
            this.textBox_linkHousingLengthWithZ.Hint = "";
            this.textBox_linkHousingLengthWithZ.Location = new System.Drawing.Point(144, 131);
            this.textBox_linkHousingLengthWithZ.MaxLength = 32767;
            this.textBox_linkHousingLengthWithZ.MouseState = MaterialSkin.MouseState.HOVER;
            this.textBox_linkHousingLengthWithZ.Name = "textBox_linkHousingLengthWithZ";
            this.textBox_linkHousingLengthWithZ.PasswordChar = '\0';
            this.textBox_linkHousingLengthWithZ.ReadOnly = false;
            this.textBox_linkHousingLengthWithZ.SelectedText = "";
            this.textBox_linkHousingLengthWithZ.SelectionLength = 0;
            this.textBox_linkHousingLengthWithZ.SelectionStart = 0;
            this.textBox_linkHousingLengthWithZ.Size = new System.Drawing.Size(135, 25);
            this.textBox_linkHousingLengthWithZ.TabIndex = 13;
            this.textBox_linkHousingLengthWithZ.TabStop = false;
            this.textBox_linkHousingLengthWithZ.UseSystemPasswordChar = false;
            // 
            // textBox_totalDefectLengthWithZ
            // 
            this.textBox_totalDefectLengthWithZ.Depth = 0;
            this.textBox_totalDefectLengthWithZ.Hint = "";
            this.textBox_totalDefectLengthWithZ.Location = new System.Drawing.Point(144, 35);
            this.textBox_totalDefectLengthWithZ.MaxLength = 32767;
            this.textBox_totalDefectLengthWithZ.MouseState = MaterialSkin.MouseState.HOVER;
            this.textBox_totalDefectLengthWithZ.Name = "textBox_totalDefectLengthWithZ";
            this.textBox_totalDefectLengthWithZ.PasswordChar = '\0';
            this.textBox_totalDefectLengthWithZ.ReadOnly = false;
            this.textBox_totalDefectLengthWithZ.SelectedText = "";
            this.textBox_totalDefectLengthWithZ.SelectionLength = 0;
            this.textBox_totalDefectLengthWithZ.SelectionStart = 0;
            this.textBox_totalDefectLengthWithZ.Size = new System.Drawing.Size(135, 25);
            this.textBox_totalDefectLengthWithZ.TabIndex = 9;
            this.textBox_totalDefectLengthWithZ.TabStop = false;
            this.textBox_totalDefectLengthWithZ.UseSystemPasswordChar = false;
            // 
            // materialLabel9
            // 
            this.materialLabel9.AutoSize = true;
            this.materialLabel9.Depth = 0;
            this.materialLabel9.Font = new System.Drawing.Font("Microsoft YaHei", 11F);
            this.materialLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel9.Location = new System.Drawing.Point(19, 182);
            this.materialLabel9.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel9.Name = "materialLabel9";
            this.materialLabel9.Size = new System.Drawing.Size(114, 20);
            this.materialLabel9.TabIndex = 14;
            this.materialLabel9.Text = "市政小区总长：";
            // 
            // materialLabel13
            // 
            this.materialLabel13.AutoSize = true;
            this.materialLabel13.Depth = 0;
            this.materialLabel13.Font = new System.Drawing.Font("Microsoft YaHei", 11F);
            this.materialLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel13.Location = new System.Drawing.Point(19, 38);
            this.materialLabel13.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel13.Name = "materialLabel13";
            this.materialLabel13.Size = new System.Drawing.Size(99, 20);
            this.materialLabel13.TabIndex = 8;
            this.materialLabel13.Text = "总缺陷长度：";
            // 
            // textBox_linkServicingAndHousingLengthWithZ
            // 
            this.textBox_linkServicingAndHousingLengthWithZ.Depth = 0;
            this.textBox_linkServicingAndHousingLengthWithZ.Hint = "";
            this.textBox_linkServicingAndHousingLengthWithZ.Location = new System.Drawing.Point(144, 179);
            this.textBox_linkServicingAndHousingLengthWithZ.MaxLength = 32767;
            this.textBox_linkServicingAndHousingLengthWithZ.MouseState = MaterialSkin.MouseState.HOVER;
            this.textBox_linkServicingAndHousingLengthWithZ.Name = "textBox_linkServicingAndHousingLengthWithZ";
            this.textBox_linkServicingAndHousingLengthWithZ.PasswordChar = '\0';
            this.textBox_linkServicingAndHousingLengthWithZ.ReadOnly = false;
            this.textBox_linkServicingAndHousingLengthWithZ.SelectedText = "";
            this.textBox_linkServicingAndHousingLengthWithZ.SelectionLength = 0;
            this.textBox_linkServicingAndHousingLengthWithZ.SelectionStart = 0;
            this.textBox_linkServicingAndHousingLengthWithZ.Size = new System.Drawing.Size(135, 25);
            this.textBox_linkServicingAndHousingLengthWithZ.TabIndex = 15;
            this.textBox_linkServicingAndHousingLengthWithZ.TabStop = false;
            this.textBox_linkServicingAndHousingLengthWithZ.UseSystemPasswordChar = false;
            // 
            // DataGridLengthStatistic
            // 
            this.DataGridLengthStatistic.AllowUserToAddRows = false;
            this.DataGridLengthStatistic.AllowUserToDeleteRows = false;
            this.DataGridLengthStatistic.AllowUserToOrderColumns = true;
            this.DataGridLengthStatistic.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DataGridLengthStatistic.BackgroundColor = System.Drawing.Color.White;
            this.DataGridLengthStatistic.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridLengthStatistic.Location = new System.Drawing.Point(57, 300);
            this.DataGridLengthStatistic.Name = "DataGridLengthStatistic";
            this.DataGridLengthStatistic.ReadOnly = true;
            this.DataGridLengthStatistic.RowTemplate.Height = 23;
            this.DataGridLengthStatistic.Size = new System.Drawing.Size(823, 150);
            this.DataGridLengthStatistic.TabIndex = 7;
            // 
            // button_statistic
            // 
            this.button_statistic.AutoSize = true;
            this.button_statistic.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_statistic.Depth = 0;
            this.button_statistic.Icon = null;
            this.button_statistic.Location = new System.Drawing.Point(799, 6);
            this.button_statistic.MouseState = MaterialSkin.MouseState.HOVER;
            this.button_statistic.Name = "button_statistic";
            this.button_statistic.Primary = true;
            this.button_statistic.Size = new System.Drawing.Size(76, 36);
            this.button_statistic.TabIndex = 8;
            this.button_statistic.Text = "开始统计";
            this.button_statistic.UseVisualStyleBackColor = true;
            // 
            // progressBar_statistic
            // 
            this.progressBar_statistic.Depth = 0;
            this.progressBar_statistic.Location = new System.Drawing.Point(57, 481);
            this.progressBar_statistic.MouseState = MaterialSkin.MouseState.HOVER;
            this.progressBar_statistic.Name = "progressBar_statistic";
            this.progressBar_statistic.Size = new System.Drawing.Size(823, 5);
            this.progressBar_statistic.TabIndex = 9;
            // 
            // tabPage_psDataCheck
            // 
            this.tabPage_psDataCheck.Controls.Add(this.materialTabSelector1);
            this.tabPage_psDataCheck.Controls.Add(this.tabControl_psDataCheck);
            this.tabPage_psDataCheck.Location = new System.Drawing.Point(4, 22);
            this.tabPage_psDataCheck.Name = "tabPage_psDataCheck";
            this.tabPage_psDataCheck.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_psDataCheck.Size = new System.Drawing.Size(1003, 518);
            this.tabPage_psDataCheck.TabIndex = 2;
            this.tabPage_psDataCheck.Text = "数据查看";
            this.tabPage_psDataCheck.UseVisualStyleBackColor = true;
            // 
            // tabControl_psDataCheck
            // 
            this.tabControl_psDataCheck.Controls.Add(this.tabPage10);
            this.tabControl_psDataCheck.Controls.Add(this.tabPage11);
            this.tabControl_psDataCheck.Controls.Add(this.tabPage1);
            this.tabControl_psDataCheck.Depth = 0;
            this.tabControl_psDataCheck.Location = new System.Drawing.Point(20, 39);
            this.tabControl_psDataCheck.MouseState = MaterialSkin.MouseState.HOVER;
            this.tabControl_psDataCheck.Name = "tabControl_psDataCheck";
            this.tabControl_psDataCheck.SelectedIndex = 0;
            this.tabControl_psDataCheck.Size = new System.Drawing.Size(977, 453);
            this.tabControl_psDataCheck.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.DataGrid_LinkTotal);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(969, 427);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "线表查看";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // DataGrid_LinkTotal
            // 
            this.DataGrid_LinkTotal.AllowUserToAddRows = false;
            this.DataGrid_LinkTotal.AllowUserToDeleteRows = false;
            this.DataGrid_LinkTotal.AllowUserToOrderColumns = true;
            this.DataGrid_LinkTotal.BackgroundColor = System.Drawing.Color.White;
            this.DataGrid_LinkTotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGrid_LinkTotal.Location = new System.Drawing.Point(34, 15);
            this.DataGrid_LinkTotal.Name = "DataGrid_LinkTotal";
            this.DataGrid_LinkTotal.ReadOnly = true;
            this.DataGrid_LinkTotal.RowTemplate.Height = 23;
            this.DataGrid_LinkTotal.Size = new System.Drawing.Size(888, 391);
            this.DataGrid_LinkTotal.TabIndex = 1;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.DataGrid_PointTotal);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(969, 427);
            this.tabPage11.TabIndex = 1;
            this.tabPage11.Text = "点表查看";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // DataGrid_PointTotal
            // 
            this.DataGrid_PointTotal.AllowUserToAddRows = false;
            this.DataGrid_PointTotal.AllowUserToDeleteRows = false;
            this.DataGrid_PointTotal.AllowUserToOrderColumns = true;
            this.DataGrid_PointTotal.BackgroundColor = System.Drawing.Color.White;
            this.DataGrid_PointTotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGrid_PointTotal.Location = new System.Drawing.Point(35, 15);
            this.DataGrid_PointTotal.Name = "DataGrid_PointTotal";
            this.DataGrid_PointTotal.ReadOnly = true;
            this.DataGrid_PointTotal.RowTemplate.Height = 23;
            this.DataGrid_PointTotal.Size = new System.Drawing.Size(888, 391);
            this.DataGrid_PointTotal.TabIndex = 0;
            // 
            // tabPage10
            // 
            this.tabPage10.BackColor = System.Drawing.Color.White;
            this.tabPage10.Controls.Add(this.groupBox1);
            this.tabPage10.Controls.Add(this.progressBarPSErr);
            this.tabPage10.Controls.Add(this.groupBox14);
            this.tabPage10.Controls.Add(this.groupBox10);
            this.tabPage10.Controls.Add(this.groupBox8);
            this.tabPage10.Controls.Add(this.groupBox7);
            this.tabPage10.Controls.Add(this.groupBox5);
            this.tabPage10.Controls.Add(this.button_CheckAllPSDataMistake);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(969, 427);
            this.tabPage10.TabIndex = 0;
            this.tabPage10.Text = "错误查看";
            // 
            // button_CheckAllPSDataMistake
            // 
            this.button_CheckAllPSDataMistake.AutoSize = true;
            this.button_CheckAllPSDataMistake.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_CheckAllPSDataMistake.Depth = 0;
            this.button_CheckAllPSDataMistake.Icon = null;
            this.button_CheckAllPSDataMistake.Location = new System.Drawing.Point(854, 6);
            this.button_CheckAllPSDataMistake.MouseState = MaterialSkin.MouseState.HOVER;
            this.button_CheckAllPSDataMistake.Name = "button_CheckAllPSDataMistake";
            this.button_CheckAllPSDataMistake.Primary = true;
            this.button_CheckAllPSDataMistake.Size = new System.Drawing.Size(76, 36);
            this.button_CheckAllPSDataMistake.TabIndex = 0;
            this.button_CheckAllPSDataMistake.Text = "一键查看";
            this.button_CheckAllPSDataMistake.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button_wrongjie);
            this.groupBox5.Controls.Add(this.textBox_wrongjie);
            this.groupBox5.Location = new System.Drawing.Point(8, 172);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(282, 78);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "错接点";
            // 
            // textBox_wrongjie
            // 
            this.textBox_wrongjie.Depth = 0;
            this.textBox_wrongjie.Hint = "";
            this.textBox_wrongjie.Location = new System.Drawing.Point(24, 20);
            this.textBox_wrongjie.MaxLength = 32767;
            this.textBox_wrongjie.MouseState = MaterialSkin.MouseState.HOVER;
            this.textBox_wrongjie.Name = "textBox_wrongjie";
            this.textBox_wrongjie.PasswordChar = '\0';
            this.textBox_wrongjie.ReadOnly = false;
            this.textBox_wrongjie.SelectedText = "";
            this.textBox_wrongjie.SelectionLength = 0;
            this.textBox_wrongjie.SelectionStart = 0;
            this.textBox_wrongjie.Size = new System.Drawing.Size(193, 25);
            this.textBox_wrongjie.TabIndex = 0;
            this.textBox_wrongjie.TabStop = false;
            this.textBox_wrongjie.UseSystemPasswordChar = false;
            // 
            // button_wrongjie
            // 
            this.button_wrongjie.AutoSize = true;
            this.button_wrongjie.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_wrongjie.Depth = 0;
            this.button_wrongjie.Icon = null;
            this.button_wrongjie.Location = new System.Drawing.Point(224, 37);
            this.button_wrongjie.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.button_wrongjie.MouseState = MaterialSkin.MouseState.HOVER;
            this.button_wrongjie.Name = "button_wrongjie";
            this.button_wrongjie.Primary = false;
            this.button_wrongjie.Size = new System.Drawing.Size(48, 36);
            this.button_wrongjie.TabIndex = 1;
            this.button_wrongjie.Text = "查看";
            this.button_wrongjie.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.button_PipeDiaError);
            this.groupBox7.Controls.Add(this.textBox_PipeDiaError);
            this.groupBox7.Location = new System.Drawing.Point(320, 172);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(282, 78);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "管径异常";
            // 
            // textBox_PipeDiaError
            // 
            this.textBox_PipeDiaError.Depth = 0;
            this.textBox_PipeDiaError.Hint = "";
            this.textBox_PipeDiaError.Location = new System.Drawing.Point(24, 20);
            this.textBox_PipeDiaError.MaxLength = 32767;
            this.textBox_PipeDiaError.MouseState = MaterialSkin.MouseState.HOVER;
            this.textBox_PipeDiaError.Name = "textBox_PipeDiaError";
            this.textBox_PipeDiaError.PasswordChar = '\0';
            this.textBox_PipeDiaError.ReadOnly = false;
            this.textBox_PipeDiaError.SelectedText = "";
            this.textBox_PipeDiaError.SelectionLength = 0;
            this.textBox_PipeDiaError.SelectionStart = 0;
            this.textBox_PipeDiaError.Size = new System.Drawing.Size(193, 25);
            this.textBox_PipeDiaError.TabIndex = 0;
            this.textBox_PipeDiaError.TabStop = false;
            this.textBox_PipeDiaError.UseSystemPasswordChar = false;
            // 
            // button_PipeDiaError
            // 
            this.button_PipeDiaError.AutoSize = true;
            this.button_PipeDiaError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_PipeDiaError.Depth = 0;
            this.button_PipeDiaError.Icon = null;
            this.button_PipeDiaError.Location = new System.Drawing.Point(224, 37);
            this.button_PipeDiaError.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.button_PipeDiaError.MouseState = MaterialSkin.MouseState.HOVER;
            this.button_PipeDiaError.Name = "button_PipeDiaError";
            this.button_PipeDiaError.Primary = false;
            this.button_PipeDiaError.Size = new System.Drawing.Size(48, 36);
            this.button_PipeDiaError.TabIndex = 1;
            this.button_PipeDiaError.Text = "查看";
            this.button_PipeDiaError.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.button_PSDataBuryWarning);
            this.groupBox8.Controls.Add(this.textBox_PSBuryWarning);
            this.groupBox8.Location = new System.Drawing.Point(8, 296);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(282, 78);
            this.groupBox8.TabIndex = 4;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "埋深异常";
            // 
            // textBox_PSBuryWarning
            // 
            this.textBox_PSBuryWarning.Depth = 0;
            this.textBox_PSBuryWarning.Hint = "";
            this.textBox_PSBuryWarning.Location = new System.Drawing.Point(24, 20);
            this.textBox_PSBuryWarning.MaxLength = 32767;
            this.textBox_PSBuryWarning.MouseState = MaterialSkin.MouseState.HOVER;
            this.textBox_PSBuryWarning.Name = "textBox_PSBuryWarning";
            this.textBox_PSBuryWarning.PasswordChar = '\0';
            this.textBox_PSBuryWarning.ReadOnly = false;
            this.textBox_PSBuryWarning.SelectedText = "";
            this.textBox_PSBuryWarning.SelectionLength = 0;
            this.textBox_PSBuryWarning.SelectionStart = 0;
            this.textBox_PSBuryWarning.Size = new System.Drawing.Size(193, 25);
            this.textBox_PSBuryWarning.TabIndex = 0;
            this.textBox_PSBuryWarning.TabStop = false;
            this.textBox_PSBuryWarning.UseSystemPasswordChar = false;
            // 
            // button_PSDataBuryWarning
            // 
            this.button_PSDataBuryWarning.AutoSize = true;
            this.button_PSDataBuryWarning.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_PSDataBuryWarning.Depth = 0;
            this.button_PSDataBuryWarning.Icon = null;
            this.button_PSDataBuryWarning.Location = new System.Drawing.Point(224, 37);
            this.button_PSDataBuryWarning.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.button_PSDataBuryWarning.MouseState = MaterialSkin.MouseState.HOVER;
            this.button_PSDataBuryWarning.Name = "button_PSDataBuryWarning";
            this.button_PSDataBuryWarning.Primary = false;
            this.button_PSDataBuryWarning.Size = new System.Drawing.Size(48, 36);
            this.button_PSDataBuryWarning.TabIndex = 1;
            this.button_PSDataBuryWarning.Text = "查看";
            this.button_PSDataBuryWarning.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.button_TopologicalError);
            this.groupBox10.Controls.Add(this.textBox_TopologicalError);
            this.groupBox10.Location = new System.Drawing.Point(632, 172);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(282, 78);
            this.groupBox10.TabIndex = 7;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "拓扑异常";
            // 
            // textBox_TopologicalError
            // 
            this.textBox_TopologicalError.Depth = 0;
            this.textBox_TopologicalError.Hint = "";
            this.textBox_TopologicalError.Location = new System.Drawing.Point(24, 20);
            this.textBox_TopologicalError.MaxLength = 32767;
            this.textBox_TopologicalError.MouseState = MaterialSkin.MouseState.HOVER;
            this.textBox_TopologicalError.Name = "textBox_TopologicalError";
            this.textBox_TopologicalError.PasswordChar = '\0';
            this.textBox_TopologicalError.ReadOnly = false;
            this.textBox_TopologicalError.SelectedText = "";
            this.textBox_TopologicalError.SelectionLength = 0;
            this.textBox_TopologicalError.SelectionStart = 0;
            this.textBox_TopologicalError.Size = new System.Drawing.Size(193, 25);
            this.textBox_TopologicalError.TabIndex = 0;
            this.textBox_TopologicalError.TabStop = false;
            this.textBox_TopologicalError.UseSystemPasswordChar = false;
            // 
            // button_TopologicalError
            // 
            this.button_TopologicalError.AutoSize = true;
            this.button_TopologicalError.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_TopologicalError.Depth = 0;
            this.button_TopologicalError.Icon = null;
            this.button_TopologicalError.Location = new System.Drawing.Point(224, 37);
            this.button_TopologicalError.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.button_TopologicalError.MouseState = MaterialSkin.MouseState.HOVER;
            this.button_TopologicalError.Name = "button_TopologicalError";
            this.button_TopologicalError.Primary = false;
            this.button_TopologicalError.Size = new System.Drawing.Size(48, 36);
            this.button_TopologicalError.TabIndex = 1;
            this.button_TopologicalError.Text = "查看";
            this.button_TopologicalError.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.button_AdverseSlope);
            this.groupBox14.Controls.Add(this.textBox_AdverseSlope);
            this.groupBox14.Location = new System.Drawing.Point(320, 296);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(282, 78);
            this.groupBox14.TabIndex = 11;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "逆坡";
            // 
            // textBox_AdverseSlope
            // 
            this.textBox_AdverseSlope.Depth = 0;
            this.textBox_AdverseSlope.Hint = "";
            this.textBox_AdverseSlope.Location = new System.Drawing.Point(24, 20);
            this.textBox_AdverseSlope.MaxLength = 32767;
            this.textBox_AdverseSlope.MouseState = MaterialSkin.MouseState.HOVER;
            this.textBox_AdverseSlope.Name = "textBox_AdverseSlope";
            this.textBox_AdverseSlope.PasswordChar = '\0';
            this.textBox_AdverseSlope.ReadOnly = false;
            this.textBox_AdverseSlope.SelectedText = "";
            this.textBox_AdverseSlope.SelectionLength = 0;
            this.textBox_AdverseSlope.SelectionStart = 0;
            this.textBox_AdverseSlope.Size = new System.Drawing.Size(193, 25);
            this.textBox_AdverseSlope.TabIndex = 0;
            this.textBox_AdverseSlope.TabStop = false;
            this.textBox_AdverseSlope.UseSystemPasswordChar = false;
            // 
            // button_AdverseSlope
            // 
            this.button_AdverseSlope.AutoSize = true;
            this.button_AdverseSlope.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_AdverseSlope.Depth = 0;
            this.button_AdverseSlope.Icon = null;
            this.button_AdverseSlope.Location = new System.Drawing.Point(224, 37);
            this.button_AdverseSlope.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.button_AdverseSlope.MouseState = MaterialSkin.MouseState.HOVER;
            this.button_AdverseSlope.Name = "button_AdverseSlope";
            this.button_AdverseSlope.Primary = false;
            this.button_AdverseSlope.Size = new System.Drawing.Size(48, 36);
            this.button_AdverseSlope.TabIndex = 1;
            this.button_AdverseSlope.Text = "查看";
            this.button_AdverseSlope.UseVisualStyleBackColor = true;
            // 
            // progressBarPSErr
            // 
            this.progressBarPSErr.Depth = 0;
            this.progressBarPSErr.Location = new System.Drawing.Point(15, 406);
            this.progressBarPSErr.MouseState = MaterialSkin.MouseState.HOVER;
            this.progressBarPSErr.Name = "progressBarPSErr";
            this.progressBarPSErr.Size = new System.Drawing.Size(951, 5);
            this.progressBarPSErr.TabIndex = 12;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.materialFlatButton1);
            this.groupBox1.Controls.Add(this.materialSingleLineTextField1);
            this.groupBox1.Location = new System.Drawing.Point(632, 296);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(282, 78);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "跌水异常";
            // 
            // materialSingleLineTextField1
            // 
            this.materialSingleLineTextField1.Depth = 0;
            this.materialSingleLineTextField1.Hint = "";
            this.materialSingleLineTextField1.Location = new System.Drawing.Point(24, 20);
            this.materialSingleLineTextField1.MaxLength = 32767;
            this.materialSingleLineTextField1.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialSingleLineTextField1.Name = "materialSingleLineTextField1";
            this.materialSingleLineTextField1.PasswordChar = '\0';
            this.materialSingleLineTextField1.ReadOnly = false;
            this.materialSingleLineTextField1.SelectedText = "";
            this.materialSingleLineTextField1.SelectionLength = 0;
            this.materialSingleLineTextField1.SelectionStart = 0;
            this.materialSingleLineTextField1.Size = new System.Drawing.Size(193, 25);
            this.materialSingleLineTextField1.TabIndex = 0;
            this.materialSingleLineTextField1.TabStop = false;
            this.materialSingleLineTextField1.UseSystemPasswordChar = false;
            // 
            // materialFlatButton1
            // 
            this.materialFlatButton1.AutoSize = true;
            this.materialFlatButton1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.materialFlatButton1.Depth = 0;
            this.materialFlatButton1.Icon = null;
            this.materialFlatButton1.Location = new System.Drawing.Point(224, 37);
            this.materialFlatButton1.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.materialFlatButton1.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialFlatButton1.Name = "materialFlatButton1";
            this.materialFlatButton1.Primary = false;
            this.materialFlatButton1.Size = new System.Drawing.Size(48, 36);
            this.materialFlatButton1.TabIndex = 1;
            this.materialFlatButton1.Text = "查看";
            this.materialFlatButton1.UseVisualStyleBackColor = true;
            // 
            // materialTabSelector1
            // 
            this.materialTabSelector1.BaseTabControl = this.tabControl_psDataCheck;
            this.materialTabSelector1.Depth = 0;
            this.materialTabSelector1.Location = new System.Drawing.Point(20, 10);
            this.materialTabSelector1.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialTabSelector1.Name = "materialTabSelector1";
            this.materialTabSelector1.Size = new System.Drawing.Size(977, 23);
            this.materialTabSelector1.TabIndex = 1;
            this.materialTabSelector1.Text = "materialTabSelector1";
            // 
            // tabPage_drainWaterDataImport
            // 
            this.tabPage_drainWaterDataImport.BackColor = System.Drawing.Color.White;
            this.tabPage_drainWaterDataImport.Controls.Add(this.progressBar_drainWaterDataUpload);
            this.tabPage_drainWaterDataImport.Controls.Add(this.groupBox_drainWaterSurveyDataUpload);
            this.tabPage_drainWaterDataImport.Controls.Add(this.groupBox_drainWaterSpatialDataBase);
            this.tabPage_drainWaterDataImport.Location = new System.Drawing.Point(4, 22);
            this.tabPage_drainWaterDataImport.Name = "tabPage_drainWaterDataImport";
            this.tabPage_drainWaterDataImport.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_drainWaterDataImport.Size = new System.Drawing.Size(1003, 518);
            this.tabPage_drainWaterDataImport.TabIndex = 1;
            this.tabPage_drainWaterDataImport.Text = "数据导入";
            // 
            // groupBox_drainWaterSpatialDataBase
            // 
            this.groupBox_drainWaterSpatialDataBase.Controls.Add(this.button_createDrainWaterSpatialDataBase);
            this.groupBox_drainWaterSpatialDataBase.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_drainWaterSpatialDataBase.Location = new System.Drawing.Point(34, 26);
            this.groupBox_drainWaterSpatialDataBase.Name = "groupBox_drainWaterSpatialDataBase";
            this.groupBox_drainWaterSpatialDataBase.Size = new System.Drawing.Size(954, 116);
            this.groupBox_drainWaterSpatialDataBase.TabIndex = 0;
            this.groupBox_drainWaterSpatialDataBase.TabStop = false;
            this.groupBox_drainWaterSpatialDataBase.Text = "排水图纸数据加载";
            // 
            // button_createDrainWaterSpatialDataBase
            // 
            this.button_createDrainWaterSpatialDataBase.AutoSize = true;
            this.button_createDrainWaterSpatialDataBase.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_createDrainWaterSpatialDataBase.Depth = 0;
            this.button_createDrainWaterSpatialDataBase.Icon = null;
            this.button_createDrainWaterSpatialDataBase.Location = new System.Drawing.Point(388, 45);
            this.button_createDrainWaterSpatialDataBase.MouseState = MaterialSkin.MouseState.HOVER;
            this.button_createDrainWaterSpatialDataBase.Name = "button_createDrainWaterSpatialDataBase";
            this.button_createDrainWaterSpatialDataBase.Primary = true;
            this.button_createDrainWaterSpatialDataBase.Size = new System.Drawing.Size(76, 36);
            this.button_createDrainWaterSpatialDataBase.TabIndex = 0;
            this.button_createDrainWaterSpatialDataBase.Text = "数据加载";
            this.button_createDrainWaterSpatialDataBase.UseVisualStyleBackColor = true;
            this.button_createDrainWaterSpatialDataBase.Click += new System.EventHandler(this.button_createDrainWaterSpatialDataBase_Click);
            // 
            // groupBox_drainWaterSurveyDataUpload
            // 
            this.groupBox_drainWaterSurveyDataUpload.Controls.Add(this.button_exportSurveyUnfinishedExcel);
            this.groupBox_drainWaterSurveyDataUpload.Controls.Add(this.button_exportDrainWaterSurveyDataTXT_exception);
            this.groupBox_drainWaterSurveyDataUpload.Controls.Add(this.button_surveyDataExcelCheck);
            this.groupBox_drainWaterSurveyDataUpload.Controls.Add(this.groupBox9);
            this.groupBox_drainWaterSurveyDataUpload.Controls.Add(this.groupBox2);
            this.groupBox_drainWaterSurveyDataUpload.Controls.Add(this.groupBox11);
            this.groupBox_drainWaterSurveyDataUpload.Controls.Add(this.groupBox6);
            this.groupBox_drainWaterSurveyDataUpload.Controls.Add(this.button_highlightDrainWaterSurveDatafinished);
            this.groupBox_drainWaterSurveyDataUpload.Controls.Add(this.button_highlightDrainWaterSurveDataUnfinished);
            this.groupBox_drainWaterSurveyDataUpload.Controls.Add(this.button_drainWaterExcelSelected);
            this.groupBox_drainWaterSurveyDataUpload.Controls.Add(this.groupBox4);
            this.groupBox_drainWaterSurveyDataUpload.Controls.Add(this.groupBox3);
            this.groupBox_drainWaterSurveyDataUpload.Controls.Add(this.textField_drainWaterExcel_filePath);
            this.groupBox_drainWaterSurveyDataUpload.Controls.Add(this.button_drainWaterSuveryDataUpload);
            this.groupBox_drainWaterSurveyDataUpload.Controls.Add(this.materialLabel5);
            this.groupBox_drainWaterSurveyDataUpload.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_drainWaterSurveyDataUpload.Location = new System.Drawing.Point(34, 158);
            this.groupBox_drainWaterSurveyDataUpload.Name = "groupBox_drainWaterSurveyDataUpload";
            this.groupBox_drainWaterSurveyDataUpload.Size = new System.Drawing.Size(954, 322);
            this.groupBox_drainWaterSurveyDataUpload.TabIndex = 1;
            this.groupBox_drainWaterSurveyDataUpload.TabStop = false;
            this.groupBox_drainWaterSurveyDataUpload.Text = "排水测绘数据录入";
            // 
            // materialLabel5
            // 
            this.materialLabel5.AutoSize = true;
            this.materialLabel5.Depth = 0;
            this.materialLabel5.Font = new System.Drawing.Font("Microsoft YaHei", 11F);
            this.materialLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel5.Location = new System.Drawing.Point(33, 31);
            this.materialLabel5.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel5.Name = "materialLabel5";
            this.materialLabel5.Size = new System.Drawing.Size(181, 20);
            this.materialLabel5.TabIndex = 0;
            this.materialLabel5.Text = "请选择测绘数据Excel表：";
            // 
            // button_drainWaterSuveryDataUpload
            // 
            this.button_drainWaterSuveryDataUpload.AutoSize = true;
            this.button_drainWaterSuveryDataUpload.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_drainWaterSuveryDataUpload.Depth = 0;
            this.button_drainWaterSuveryDataUpload.Icon = null;
            this.button_drainWaterSuveryDataUpload.Location = new System.Drawing.Point(797, 72);
            this.button_drainWaterSuveryDataUpload.MouseState = MaterialSkin.MouseState.HOVER;
            this.button_drainWaterSuveryDataUpload.Name = "button_drainWaterSuveryDataUpload";
            this.button_drainWaterSuveryDataUpload.Primary = true;
            this.button_drainWaterSuveryDataUpload.Size = new System.Drawing.Size(103, 36);
            this.button_drainWaterSuveryDataUpload.TabIndex = 1;
            this.button_drainWaterSuveryDataUpload.Text = "开始录入数据";
            this.button_drainWaterSuveryDataUpload.UseVisualStyleBackColor = true;
            this.button_drainWaterSuveryDataUpload.Click += new System.EventHandler(this.button_drainWaterSuveryDataUpload_Click);
            // 
            // textField_drainWaterExcel_filePath
            // 
            this.textField_drainWaterExcel_filePath.Depth = 0;
            this.textField_drainWaterExcel_filePath.Hint = "";
            this.textField_drainWaterExcel_filePath.Location = new System.Drawing.Point(228, 31);
            this.textField_drainWaterExcel_filePath.MaxLength = 32767;
            this.textField_drainWaterExcel_filePath.MouseState = MaterialSkin.MouseState.HOVER;
            this.textField_drainWaterExcel_filePath.Name = "textField_drainWaterExcel_filePath";
            this.textField_drainWaterExcel_filePath.PasswordChar = '\0';
            this.textField_drainWaterExcel_filePath.ReadOnly = false;
            this.textField_drainWaterExcel_filePath.SelectedText = "";
            this.textField_drainWaterExcel_filePath.SelectionLength = 0;
            this.textField_drainWaterExcel_filePath.SelectionStart = 0;
            this.textField_drainWaterExcel_filePath.Size = new System.Drawing.Size(292, 25);
            this.textField_drainWaterExcel_filePath.TabIndex = 2;
            this.textField_drainWaterExcel_filePath.TabStop = false;
            this.textField_drainWaterExcel_filePath.UseSystemPasswordChar = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBox_drainWaterSurveyData_expected);
            this.groupBox3.Location = new System.Drawing.Point(37, 72);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(318, 71);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "上传测绘数据实需个数";
            // 
            // textBox_drainWaterSurveyData_expected
            // 
            this.textBox_drainWaterSurveyData_expected.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_drainWaterSurveyData_expected.Depth = 0;
            this.textBox_drainWaterSurveyData_expected.Hint = "";
            this.textBox_drainWaterSurveyData_expected.Location = new System.Drawing.Point(41, 28);
            this.textBox_drainWaterSurveyData_expected.MaxLength = 32767;
            this.textBox_drainWaterSurveyData_expected.MouseState = MaterialSkin.MouseState.HOVER;
            this.textBox_drainWaterSurveyData_expected.Name = "textBox_drainWaterSurveyData_expected";
            this.textBox_drainWaterSurveyData_expected.PasswordChar = '\0';
            this.textBox_drainWaterSurveyData_expected.ReadOnly = false;
            this.textBox_drainWaterSurveyData_expected.SelectedText = "";
            this.textBox_drainWaterSurveyData_expected.SelectionLength = 0;
            this.textBox_drainWaterSurveyData_expected.SelectionStart = 0;
            this.textBox_drainWaterSurveyData_expected.Size = new System.Drawing.Size(179, 25);
            this.textBox_drainWaterSurveyData_expected.TabIndex = 1;
            this.textBox_drainWaterSurveyData_expected.TabStop = false;
            this.textBox_drainWaterSurveyData_expected.UseSystemPasswordChar = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.textBox_drainWaterSurveyData_validFill);
            this.groupBox4.Location = new System.Drawing.Point(385, 72);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(351, 71);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Excel表中填写有效的测绘数据个数";
            // 
            // textBox_drainWaterSurveyData_validFill
            // 
            this.textBox_drainWaterSurveyData_validFill.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_drainWaterSurveyData_validFill.Depth = 0;
            this.textBox_drainWaterSurveyData_validFill.Hint = "";
            this.textBox_drainWaterSurveyData_validFill.Location = new System.Drawing.Point(34, 28);
            this.textBox_drainWaterSurveyData_validFill.MaxLength = 32767;
            this.textBox_drainWaterSurveyData_validFill.MouseState = MaterialSkin.MouseState.HOVER;
            this.textBox_drainWaterSurveyData_validFill.Name = "textBox_drainWaterSurveyData_validFill";
            this.textBox_drainWaterSurveyData_validFill.PasswordChar = '\0';
            this.textBox_drainWaterSurveyData_validFill.ReadOnly = false;
            this.textBox_drainWaterSurveyData_validFill.SelectedText = "";
            this.textBox_drainWaterSurveyData_validFill.SelectionLength = 0;
            this.textBox_drainWaterSurveyData_validFill.SelectionStart = 0;
            this.textBox_drainWaterSurveyData_validFill.Size = new System.Drawing.Size(212, 25);
            this.textBox_drainWaterSurveyData_validFill.TabIndex = 2;
            this.textBox_drainWaterSurveyData_validFill.TabStop = false;
            this.textBox_drainWaterSurveyData_validFill.UseSystemPasswordChar = false;
            // 
            // button_drainWaterExcelSelected
            // 
            this.button_drainWaterExcelSelected.AutoSize = true;
            this.button_drainWaterExcelSelected.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_drainWaterExcelSelected.Depth = 0;
            this.button_drainWaterExcelSelected.Icon = null;
            this.button_drainWaterExcelSelected.Location = new System.Drawing.Point(526, 22);
            this.button_drainWaterExcelSelected.MouseState = MaterialSkin.MouseState.HOVER;
            this.button_drainWaterExcelSelected.Name = "button_drainWaterExcelSelected";
            this.button_drainWaterExcelSelected.Primary = true;
            this.button_drainWaterExcelSelected.Size = new System.Drawing.Size(48, 36);
            this.button_drainWaterExcelSelected.TabIndex = 7;
            this.button_drainWaterExcelSelected.Text = "上传";
            this.button_drainWaterExcelSelected.UseVisualStyleBackColor = true;
            this.button_drainWaterExcelSelected.Click += new System.EventHandler(this.button_drainWaterExcelSelected_Click);
            // 
            // button_highlightDrainWaterSurveDataUnfinished
            // 
            this.button_highlightDrainWaterSurveDataUnfinished.AutoSize = true;
            this.button_highlightDrainWaterSurveDataUnfinished.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_highlightDrainWaterSurveDataUnfinished.Depth = 0;
            this.button_highlightDrainWaterSurveDataUnfinished.Icon = null;
            this.button_highlightDrainWaterSurveDataUnfinished.Location = new System.Drawing.Point(797, 171);
            this.button_highlightDrainWaterSurveDataUnfinished.MouseState = MaterialSkin.MouseState.HOVER;
            this.button_highlightDrainWaterSurveDataUnfinished.Name = "button_highlightDrainWaterSurveDataUnfinished";
            this.button_highlightDrainWaterSurveDataUnfinished.Primary = true;
            this.button_highlightDrainWaterSurveDataUnfinished.Size = new System.Drawing.Size(145, 36);
            this.button_highlightDrainWaterSurveDataUnfinished.TabIndex = 11;
            this.button_highlightDrainWaterSurveDataUnfinished.Text = "高亮显示测绘未录入";
            this.button_highlightDrainWaterSurveDataUnfinished.UseVisualStyleBackColor = true;
            this.button_highlightDrainWaterSurveDataUnfinished.Click += new System.EventHandler(this.button_highlightDrainWaterSurveDataUnfinished_Click);
            // 
            // button_highlightDrainWaterSurveDatafinished
            // 
            this.button_highlightDrainWaterSurveDatafinished.AutoSize = true;
            this.button_highlightDrainWaterSurveDatafinished.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_highlightDrainWaterSurveDatafinished.Depth = 0;
            this.button_highlightDrainWaterSurveDatafinished.Icon = null;
            this.button_highlightDrainWaterSurveDatafinished.Location = new System.Drawing.Point(797, 221);
            this.button_highlightDrainWaterSurveDatafinished.MouseState = MaterialSkin.MouseState.HOVER;
            this.button_highlightDrainWaterSurveDatafinished.Name = "button_highlightDrainWaterSurveDatafinished";
            this.button_highlightDrainWaterSurveDatafinished.Primary = true;
            this.button_highlightDrainWaterSurveDatafinished.Size = new System.Drawing.Size(145, 36);
            this.button_highlightDrainWaterSurveDatafinished.TabIndex = 12;
            this.button_highlightDrainWaterSurveDatafinished.Text = "高亮显示测绘已录入";
            this.button_highlightDrainWaterSurveDatafinished.UseVisualStyleBackColor = true;
            this.button_highlightDrainWaterSurveDatafinished.Click += new System.EventHandler(this.button_highlightDrainWaterSurveDatafinished_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.textBox_drainWaterSurveyData_success);
            this.groupBox6.Location = new System.Drawing.Point(37, 153);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(318, 71);
            this.groupBox6.TabIndex = 14;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "上传成功个数";
            // 
            // textBox_drainWaterSurveyData_success
            // 
            this.textBox_drainWaterSurveyData_success.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_drainWaterSurveyData_success.Depth = 0;
            this.textBox_drainWaterSurveyData_success.Hint = "";
            this.textBox_drainWaterSurveyData_success.Location = new System.Drawing.Point(41, 28);
            this.textBox_drainWaterSurveyData_success.MaxLength = 32767;
            this.textBox_drainWaterSurveyData_success.MouseState = MaterialSkin.MouseState.HOVER;
            this.textBox_drainWaterSurveyData_success.Name = "textBox_drainWaterSurveyData_success";
            this.textBox_drainWaterSurveyData_success.PasswordChar = '\0';
            this.textBox_drainWaterSurveyData_success.ReadOnly = false;
            this.textBox_drainWaterSurveyData_success.SelectedText = "";
            this.textBox_drainWaterSurveyData_success.SelectionLength = 0;
            this.textBox_drainWaterSurveyData_success.SelectionStart = 0;
            this.textBox_drainWaterSurveyData_success.Size = new System.Drawing.Size(179, 25);
            this.textBox_drainWaterSurveyData_success.TabIndex = 1;
            this.textBox_drainWaterSurveyData_success.TabStop = false;
            this.textBox_drainWaterSurveyData_success.UseSystemPasswordChar = false;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.textBox_drainWaterSurveyData_nouploaded);
            this.groupBox11.Location = new System.Drawing.Point(37, 245);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(318, 71);
            this.groupBox11.TabIndex = 16;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "测绘未录入个数";
            // 
            // textBox_drainWaterSurveyData_nouploaded
            // 
            this.textBox_drainWaterSurveyData_nouploaded.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_drainWaterSurveyData_nouploaded.Depth = 0;
            this.textBox_drainWaterSurveyData_nouploaded.Hint = "";
            this.textBox_drainWaterSurveyData_nouploaded.Location = new System.Drawing.Point(41, 28);
            this.textBox_drainWaterSurveyData_nouploaded.MaxLength = 32767;
            this.textBox_drainWaterSurveyData_nouploaded.MouseState = MaterialSkin.MouseState.HOVER;
            this.textBox_drainWaterSurveyData_nouploaded.Name = "textBox_drainWaterSurveyData_nouploaded";
            this.textBox_drainWaterSurveyData_nouploaded.PasswordChar = '\0';
            this.textBox_drainWaterSurveyData_nouploaded.ReadOnly = false;
            this.textBox_drainWaterSurveyData_nouploaded.SelectedText = "";
            this.textBox_drainWaterSurveyData_nouploaded.SelectionLength = 0;
            this.textBox_drainWaterSurveyData_nouploaded.SelectionStart = 0;
            this.textBox_drainWaterSurveyData_nouploaded.Size = new System.Drawing.Size(179, 25);
            this.textBox_drainWaterSurveyData_nouploaded.TabIndex = 1;
            this.textBox_drainWaterSurveyData_nouploaded.TabStop = false;
            this.textBox_drainWaterSurveyData_nouploaded.UseSystemPasswordChar = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox_drainWaterSurveyData_failed);
            this.groupBox2.Location = new System.Drawing.Point(385, 153);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(351, 71);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "上传失败个数";
            // 
            // textBox_drainWaterSurveyData_failed
            // 
            this.textBox_drainWaterSurveyData_failed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_drainWaterSurveyData_failed.Depth = 0;
            this.textBox_drainWaterSurveyData_failed.Hint = "";
            this.textBox_drainWaterSurveyData_failed.Location = new System.Drawing.Point(34, 28);
            this.textBox_drainWaterSurveyData_failed.MaxLength = 32767;
            this.textBox_drainWaterSurveyData_failed.MouseState = MaterialSkin.MouseState.HOVER;
            this.textBox_drainWaterSurveyData_failed.Name = "textBox_drainWaterSurveyData_failed";
            this.textBox_drainWaterSurveyData_failed.PasswordChar = '\0';
            this.textBox_drainWaterSurveyData_failed.ReadOnly = false;
            this.textBox_drainWaterSurveyData_failed.SelectedText = "";
            this.textBox_drainWaterSurveyData_failed.SelectionLength = 0;
            this.textBox_drainWaterSurveyData_failed.SelectionStart = 0;
            this.textBox_drainWaterSurveyData_failed.Size = new System.Drawing.Size(212, 25);
            this.textBox_drainWaterSurveyData_failed.TabIndex = 2;
            this.textBox_drainWaterSurveyData_failed.TabStop = false;
            this.textBox_drainWaterSurveyData_failed.UseSystemPasswordChar = false;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.textBox_drainWaterSurveyData_uploaded);
            this.groupBox9.Location = new System.Drawing.Point(385, 245);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(351, 71);
            this.groupBox9.TabIndex = 17;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "测绘已录入个数";
            // 
            // textBox_drainWaterSurveyData_uploaded
            // 
            this.textBox_drainWaterSurveyData_uploaded.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_drainWaterSurveyData_uploaded.Depth = 0;
            this.textBox_drainWaterSurveyData_uploaded.Hint = "";
            this.textBox_drainWaterSurveyData_uploaded.Location = new System.Drawing.Point(34, 28);
            this.textBox_drainWaterSurveyData_uploaded.MaxLength = 32767;
            this.textBox_drainWaterSurveyData_uploaded.MouseState = MaterialSkin.MouseState.HOVER;
            this.textBox_drainWaterSurveyData_uploaded.Name = "textBox_drainWaterSurveyData_uploaded";
            this.textBox_drainWaterSurveyData_uploaded.PasswordChar = '\0';
            this.textBox_drainWaterSurveyData_uploaded.ReadOnly = false;
            this.textBox_drainWaterSurveyData_uploaded.SelectedText = "";
            this.textBox_drainWaterSurveyData_uploaded.SelectionLength = 0;
            this.textBox_drainWaterSurveyData_uploaded.SelectionStart = 0;
            this.textBox_drainWaterSurveyData_uploaded.Size = new System.Drawing.Size(212, 25);
            this.textBox_drainWaterSurveyData_uploaded.TabIndex = 2;
            this.textBox_drainWaterSurveyData_uploaded.TabStop = false;
            this.textBox_drainWaterSurveyData_uploaded.UseSystemPasswordChar = false;
            // 
            // button_surveyDataExcelCheck
            // 
            this.button_surveyDataExcelCheck.AutoSize = true;
            this.button_surveyDataExcelCheck.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_surveyDataExcelCheck.Depth = 0;
            this.button_surveyDataExcelCheck.Icon = null;
            this.button_surveyDataExcelCheck.Location = new System.Drawing.Point(797, 25);
            this.button_surveyDataExcelCheck.MouseState = MaterialSkin.MouseState.HOVER;
            this.button_surveyDataExcelCheck.Name = "button_surveyDataExcelCheck";
            this.button_surveyDataExcelCheck.Primary = true;
            this.button_surveyDataExcelCheck.Size = new System.Drawing.Size(76, 36);
            this.button_surveyDataExcelCheck.TabIndex = 18;
            this.button_surveyDataExcelCheck.Text = "开始核查";
            this.button_surveyDataExcelCheck.UseVisualStyleBackColor = true;
            this.button_surveyDataExcelCheck.Click += new System.EventHandler(this.button_surveyDataExcelCheck_Click);
            // 
            // button_exportDrainWaterSurveyDataTXT_exception
            // 
            this.button_exportDrainWaterSurveyDataTXT_exception.AutoSize = true;
            this.button_exportDrainWaterSurveyDataTXT_exception.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_exportDrainWaterSurveyDataTXT_exception.Depth = 0;
            this.button_exportDrainWaterSurveyDataTXT_exception.Icon = null;
            this.button_exportDrainWaterSurveyDataTXT_exception.Location = new System.Drawing.Point(797, 123);
            this.button_exportDrainWaterSurveyDataTXT_exception.MouseState = MaterialSkin.MouseState.HOVER;
            this.button_exportDrainWaterSurveyDataTXT_exception.Name = "button_exportDrainWaterSurveyDataTXT_exception";
            this.button_exportDrainWaterSurveyDataTXT_exception.Primary = true;
            this.button_exportDrainWaterSurveyDataTXT_exception.Size = new System.Drawing.Size(145, 36);
            this.button_exportDrainWaterSurveyDataTXT_exception.TabIndex = 6;
            this.button_exportDrainWaterSurveyDataTXT_exception.Text = "导出录入结果明细表";
            this.button_exportDrainWaterSurveyDataTXT_exception.UseVisualStyleBackColor = true;
            this.button_exportDrainWaterSurveyDataTXT_exception.Click += new System.EventHandler(this.button_exportDrainWaterSurveyDataTXT_exception_Click);
            // 
            // button_exportSurveyUnfinishedExcel
            // 
            this.button_exportSurveyUnfinishedExcel.AutoSize = true;
            this.button_exportSurveyUnfinishedExcel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_exportSurveyUnfinishedExcel.Depth = 0;
            this.button_exportSurveyUnfinishedExcel.Icon = null;
            this.button_exportSurveyUnfinishedExcel.Location = new System.Drawing.Point(797, 273);
            this.button_exportSurveyUnfinishedExcel.MouseState = MaterialSkin.MouseState.HOVER;
            this.button_exportSurveyUnfinishedExcel.Name = "button_exportSurveyUnfinishedExcel";
            this.button_exportSurveyUnfinishedExcel.Primary = true;
            this.button_exportSurveyUnfinishedExcel.Size = new System.Drawing.Size(131, 36);
            this.button_exportSurveyUnfinishedExcel.TabIndex = 19;
            this.button_exportSurveyUnfinishedExcel.Text = "导出测绘未录入表";
            this.button_exportSurveyUnfinishedExcel.UseVisualStyleBackColor = true;
            this.button_exportSurveyUnfinishedExcel.Click += new System.EventHandler(this.button_exportSurveyUnfinishedExcel_Click);
            // 
            // progressBar_drainWaterDataUpload
            // 
            this.progressBar_drainWaterDataUpload.Depth = 0;
            this.progressBar_drainWaterDataUpload.Location = new System.Drawing.Point(34, 497);
            this.progressBar_drainWaterDataUpload.MouseState = MaterialSkin.MouseState.HOVER;
            this.progressBar_drainWaterDataUpload.Name = "progressBar_drainWaterDataUpload";
            this.progressBar_drainWaterDataUpload.Size = new System.Drawing.Size(954, 5);
            this.progressBar_drainWaterDataUpload.TabIndex = 2;
            // 
            // tabPage_dataOverview
            // 
            this.tabPage_dataOverview.BackColor = System.Drawing.Color.White;
            this.tabPage_dataOverview.Controls.Add(this.textField_selectedZoneCode);
            this.tabPage_dataOverview.Controls.Add(this.materialLabel4);
            this.tabPage_dataOverview.Controls.Add(this.textField_selectedZoneData);
            this.tabPage_dataOverview.Controls.Add(this.materialLabel1);
            this.tabPage_dataOverview.Controls.Add(this.button_selectedZoneDataLoad);
            this.tabPage_dataOverview.Controls.Add(this.button_zoneDataQuery);
            this.tabPage_dataOverview.Controls.Add(this.progressBar_zoneDataLoad);
            this.tabPage_dataOverview.Controls.Add(this.dataGridView_Zone);
            this.tabPage_dataOverview.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabPage_dataOverview.Location = new System.Drawing.Point(4, 22);
            this.tabPage_dataOverview.Name = "tabPage_dataOverview";
            this.tabPage_dataOverview.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_dataOverview.Size = new System.Drawing.Size(1003, 518);
            this.tabPage_dataOverview.TabIndex = 0;
            this.tabPage_dataOverview.Text = "数据概览";
            // 
            // dataGridView_Zone
            // 
            this.dataGridView_Zone.AllowUserToAddRows = false;
            this.dataGridView_Zone.AllowUserToDeleteRows = false;
            this.dataGridView_Zone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_Zone.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Zone.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_Zone.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Zone.Location = new System.Drawing.Point(34, 71);
            this.dataGridView_Zone.Name = "dataGridView_Zone";
            this.dataGridView_Zone.ReadOnly = true;
            this.dataGridView_Zone.RowTemplate.Height = 23;
            this.dataGridView_Zone.Size = new System.Drawing.Size(934, 383);
            this.dataGridView_Zone.TabIndex = 13;
            this.dataGridView_Zone.SelectionChanged += new System.EventHandler(this.dataGridView_Zone_SelectionChanged);
            // 
            // progressBar_zoneDataLoad
            // 
            this.progressBar_zoneDataLoad.Depth = 0;
            this.progressBar_zoneDataLoad.Location = new System.Drawing.Point(35, 469);
            this.progressBar_zoneDataLoad.MouseState = MaterialSkin.MouseState.HOVER;
            this.progressBar_zoneDataLoad.Name = "progressBar_zoneDataLoad";
            this.progressBar_zoneDataLoad.Size = new System.Drawing.Size(934, 5);
            this.progressBar_zoneDataLoad.TabIndex = 20;
            // 
            // button_zoneDataQuery
            // 
            this.button_zoneDataQuery.AutoSize = true;
            this.button_zoneDataQuery.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_zoneDataQuery.Depth = 0;
            this.button_zoneDataQuery.Icon = null;
            this.button_zoneDataQuery.Location = new System.Drawing.Point(398, 18);
            this.button_zoneDataQuery.MouseState = MaterialSkin.MouseState.HOVER;
            this.button_zoneDataQuery.Name = "button_zoneDataQuery";
            this.button_zoneDataQuery.Primary = true;
            this.button_zoneDataQuery.Size = new System.Drawing.Size(76, 36);
            this.button_zoneDataQuery.TabIndex = 21;
            this.button_zoneDataQuery.Text = "小区查询";
            this.button_zoneDataQuery.UseVisualStyleBackColor = true;
            this.button_zoneDataQuery.Click += new System.EventHandler(this.button_zoneDataQuery_Click);
            // 
            // button_selectedZoneDataLoad
            // 
            this.button_selectedZoneDataLoad.AutoSize = true;
            this.button_selectedZoneDataLoad.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_selectedZoneDataLoad.Depth = 0;
            this.button_selectedZoneDataLoad.Icon = null;
            this.button_selectedZoneDataLoad.Location = new System.Drawing.Point(860, 18);
            this.button_selectedZoneDataLoad.MouseState = MaterialSkin.MouseState.HOVER;
            this.button_selectedZoneDataLoad.Name = "button_selectedZoneDataLoad";
            this.button_selectedZoneDataLoad.Primary = true;
            this.button_selectedZoneDataLoad.Size = new System.Drawing.Size(48, 36);
            this.button_selectedZoneDataLoad.TabIndex = 22;
            this.button_selectedZoneDataLoad.Text = "确认";
            this.button_selectedZoneDataLoad.UseVisualStyleBackColor = true;
            this.button_selectedZoneDataLoad.Click += new System.EventHandler(this.button_selectedZoneDataLoad_Click);
            // 
            // materialLabel1
            // 
            this.materialLabel1.AutoSize = true;
            this.materialLabel1.Depth = 0;
            this.materialLabel1.Font = new System.Drawing.Font("Microsoft YaHei", 11F);
            this.materialLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel1.Location = new System.Drawing.Point(31, 25);
            this.materialLabel1.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel1.Name = "materialLabel1";
            this.materialLabel1.Size = new System.Drawing.Size(144, 20);
            this.materialLabel1.TabIndex = 23;
            this.materialLabel1.Text = "小区名称模糊搜索：";
            // 
            // textField_selectedZoneData
            // 
            this.textField_selectedZoneData.Depth = 0;
            this.textField_selectedZoneData.Hint = "";
            this.textField_selectedZoneData.Location = new System.Drawing.Point(190, 25);
            this.textField_selectedZoneData.MaxLength = 32767;
            this.textField_selectedZoneData.MouseState = MaterialSkin.MouseState.HOVER;
            this.textField_selectedZoneData.Name = "textField_selectedZoneData";
            this.textField_selectedZoneData.PasswordChar = '\0';
            this.textField_selectedZoneData.ReadOnly = false;
            this.textField_selectedZoneData.SelectedText = "";
            this.textField_selectedZoneData.SelectionLength = 0;
            this.textField_selectedZoneData.SelectionStart = 0;
            this.textField_selectedZoneData.Size = new System.Drawing.Size(178, 25);
            this.textField_selectedZoneData.TabIndex = 24;
            this.textField_selectedZoneData.TabStop = false;
            this.textField_selectedZoneData.UseSystemPasswordChar = false;
            this.textField_selectedZoneData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textField_selectedZoneData_KeyDown);
            // 
            // materialLabel4
            // 
            this.materialLabel4.AutoSize = true;
            this.materialLabel4.Depth = 0;
            this.materialLabel4.Font = new System.Drawing.Font("Microsoft YaHei", 11F);
            this.materialLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel4.Location = new System.Drawing.Point(536, 25);
            this.materialLabel4.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel4.Name = "materialLabel4";
            this.materialLabel4.Size = new System.Drawing.Size(129, 20);
            this.materialLabel4.TabIndex = 25;
            this.materialLabel4.Text = "当前小区标识码：";
            // 
            // textField_selectedZoneCode
            // 
            this.textField_selectedZoneCode.Depth = 0;
            this.textField_selectedZoneCode.Hint = "";
            this.textField_selectedZoneCode.Location = new System.Drawing.Point(676, 25);
            this.textField_selectedZoneCode.MaxLength = 32767;
            this.textField_selectedZoneCode.MouseState = MaterialSkin.MouseState.HOVER;
            this.textField_selectedZoneCode.Name = "textField_selectedZoneCode";
            this.textField_selectedZoneCode.PasswordChar = '\0';
            this.textField_selectedZoneCode.ReadOnly = true;
            this.textField_selectedZoneCode.SelectedText = "";
            this.textField_selectedZoneCode.SelectionLength = 0;
            this.textField_selectedZoneCode.SelectionStart = 0;
            this.textField_selectedZoneCode.Size = new System.Drawing.Size(154, 25);
            this.textField_selectedZoneCode.TabIndex = 26;
            this.textField_selectedZoneCode.TabStop = false;
            this.textField_selectedZoneCode.UseSystemPasswordChar = false;
            // 
            // tabPage_login
            // 
            this.tabPage_login.BackColor = System.Drawing.Color.White;
            this.tabPage_login.Controls.Add(this.button_exit);
            this.tabPage_login.Controls.Add(this.button_login);
            this.tabPage_login.Controls.Add(this.label1);
            this.tabPage_login.Controls.Add(this.textField_password);
            this.tabPage_login.Controls.Add(this.textField_username);
            this.tabPage_login.Controls.Add(this.checkBox_rememberMe);
            this.tabPage_login.Controls.Add(this.materialLabel3);
            this.tabPage_login.Controls.Add(this.materialLabel2);
            this.tabPage_login.Controls.Add(this.pictureBox_loginPage);
            this.tabPage_login.Location = new System.Drawing.Point(4, 22);
            this.tabPage_login.Name = "tabPage_login";
            this.tabPage_login.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_login.Size = new System.Drawing.Size(1003, 518);
            this.tabPage_login.TabIndex = 8;
            this.tabPage_login.Text = "登录";
            // 
            // pictureBox_loginPage
            // 
            this.pictureBox_loginPage.Image = global::ECheck_Pro.Properties.Resources.EcoVistaPortal;
            this.pictureBox_loginPage.InitialImage = null;
            this.pictureBox_loginPage.Location = new System.Drawing.Point(6, 11);
            this.pictureBox_loginPage.Name = "pictureBox_loginPage";
            this.pictureBox_loginPage.Size = new System.Drawing.Size(548, 491);
            this.pictureBox_loginPage.TabIndex = 0;
            this.pictureBox_loginPage.TabStop = false;
            // 
            // materialLabel2
            // 
            this.materialLabel2.AutoSize = true;
            this.materialLabel2.Depth = 0;
            this.materialLabel2.Font = new System.Drawing.Font("Microsoft YaHei", 11F);
            this.materialLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel2.Location = new System.Drawing.Point(606, 133);
            this.materialLabel2.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel2.Name = "materialLabel2";
            this.materialLabel2.Size = new System.Drawing.Size(69, 20);
            this.materialLabel2.TabIndex = 2;
            this.materialLabel2.Text = "账户名称";
            // 
            // materialLabel3
            // 
            this.materialLabel3.AutoSize = true;
            this.materialLabel3.Depth = 0;
            this.materialLabel3.Font = new System.Drawing.Font("Microsoft YaHei", 11F);
            this.materialLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel3.Location = new System.Drawing.Point(606, 213);
            this.materialLabel3.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel3.Name = "materialLabel3";
            this.materialLabel3.Size = new System.Drawing.Size(69, 20);
            this.materialLabel3.TabIndex = 4;
            this.materialLabel3.Text = "输入密码";
            // 
            // checkBox_rememberMe
            // 
            this.checkBox_rememberMe.AutoSize = true;
            this.checkBox_rememberMe.Depth = 0;
            this.checkBox_rememberMe.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.checkBox_rememberMe.Location = new System.Drawing.Point(610, 292);
            this.checkBox_rememberMe.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_rememberMe.MouseLocation = new System.Drawing.Point(-1, -1);
            this.checkBox_rememberMe.MouseState = MaterialSkin.MouseState.HOVER;
            this.checkBox_rememberMe.Name = "checkBox_rememberMe";
            this.checkBox_rememberMe.Ripple = true;
            this.checkBox_rememberMe.Size = new System.Drawing.Size(85, 30);
            this.checkBox_rememberMe.TabIndex = 6;
            this.checkBox_rememberMe.Text = "记住密码";
            this.checkBox_rememberMe.UseVisualStyleBackColor = true;
            // 
            // textField_username
            // 
            this.textField_username.Depth = 0;
            this.textField_username.Hint = "";
            this.textField_username.Location = new System.Drawing.Point(610, 156);
            this.textField_username.MaxLength = 32767;
            this.textField_username.MouseState = MaterialSkin.MouseState.HOVER;
            this.textField_username.Name = "textField_username";
            this.textField_username.PasswordChar = '\0';
            this.textField_username.ReadOnly = false;
            this.textField_username.SelectedText = "";
            this.textField_username.SelectionLength = 0;
            this.textField_username.SelectionStart = 0;
            this.textField_username.Size = new System.Drawing.Size(255, 25);
            this.textField_username.TabIndex = 9;
            this.textField_username.TabStop = false;
            this.textField_username.UseSystemPasswordChar = false;
            // 
            // textField_password
            // 
            this.textField_password.Depth = 0;
            this.textField_password.Hint = "";
            this.textField_password.Location = new System.Drawing.Point(610, 246);
            this.textField_password.MaxLength = 32767;
            this.textField_password.MouseState = MaterialSkin.MouseState.HOVER;
            this.textField_password.Name = "textField_password";
            this.textField_password.PasswordChar = '\0';
            this.textField_password.ReadOnly = false;
            this.textField_password.SelectedText = "";
            this.textField_password.SelectionLength = 0;
            this.textField_password.SelectionStart = 0;
            this.textField_password.Size = new System.Drawing.Size(255, 25);
            this.textField_password.TabIndex = 10;
            this.textField_password.TabStop = false;
            this.textField_password.UseSystemPasswordChar = true;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("SimSun", 18F);
            this.label1.Location = new System.Drawing.Point(606, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(186, 27);
            this.label1.TabIndex = 11;
            this.label1.Text = "系统账户登录";
            // 
            // button_login
            // 
            this.button_login.AutoSize = true;
            this.button_login.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_login.Depth = 0;
            this.button_login.Icon = null;
            this.button_login.Location = new System.Drawing.Point(610, 342);
            this.button_login.MouseState = MaterialSkin.MouseState.HOVER;
            this.button_login.Name = "button_login";
            this.button_login.Primary = true;
            this.button_login.Size = new System.Drawing.Size(48, 36);
            this.button_login.TabIndex = 8;
            this.button_login.Text = "登录";
            this.button_login.UseVisualStyleBackColor = true;
            this.button_login.Click += new System.EventHandler(this.button_login_Click);
            // 
            // button_exit
            // 
            this.button_exit.AutoSize = true;
            this.button_exit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_exit.Depth = 0;
            this.button_exit.Icon = null;
            this.button_exit.Location = new System.Drawing.Point(758, 342);
            this.button_exit.MouseState = MaterialSkin.MouseState.HOVER;
            this.button_exit.Name = "button_exit";
            this.button_exit.Primary = true;
            this.button_exit.Size = new System.Drawing.Size(48, 36);
            this.button_exit.TabIndex = 12;
            this.button_exit.Text = "退出";
            this.button_exit.UseVisualStyleBackColor = true;
            this.button_exit.Click += new System.EventHandler(this.button_exit_Click);
            // 
            // TabControl
            // 
            this.TabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TabControl.Controls.Add(this.tabPage_login);
            this.TabControl.Controls.Add(this.tabPage_dataOverview);
            this.TabControl.Controls.Add(this.tabPage_drainWaterDataImport);
            this.TabControl.Controls.Add(this.tabPage_psDataCheck);
            this.TabControl.Controls.Add(this.tabPage_dataStatistic);
            this.TabControl.Controls.Add(this.tabPage_dataCorrection);
            this.TabControl.Controls.Add(this.tabPage_dataExport);
            this.TabControl.Depth = 0;
            this.TabControl.Location = new System.Drawing.Point(13, 108);
            this.TabControl.MouseState = MaterialSkin.MouseState.HOVER;
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(1011, 544);
            this.TabControl.TabIndex = 1;
            // 
            // materialTabSelector
            // 
            this.materialTabSelector.BaseTabControl = this.TabControl;
            this.materialTabSelector.Depth = 0;
            this.materialTabSelector.Location = new System.Drawing.Point(0, 64);
            this.materialTabSelector.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialTabSelector.Name = "materialTabSelector";
            this.materialTabSelector.Size = new System.Drawing.Size(1036, 31);
            this.materialTabSelector.TabIndex = 2;
            this.materialTabSelector.Text = "materialTabSelector";
            // 
            // GeomaticsHelperMainMaterialSkinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1036, 657);
            this.Controls.Add(this.materialTabSelector);
            this.Controls.Add(this.TabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "GeomaticsHelperMainMaterialSkinForm";
            this.Sizable = false;
            this.Text = "易排查助手";
            this.Load += new System.EventHandler(this.GeomaticsHelperMainMaterialSkinForm_Load);
            this.tabPage_dataExport.ResumeLayout(false);
            this.groupBox_exportCAD.ResumeLayout(false);
            this.groupBox_exportCAD.PerformLayout();
            this.groupBox_export330Mdb.ResumeLayout(false);
            this.groupBox_export330Mdb.PerformLayout();
            this.groupBox_exportPointAndLinkExcel.ResumeLayout(false);
            this.groupBox_exportPointAndLinkExcel.PerformLayout();
            this.tabPage_dataCorrection.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.tabPage_dataStatistic.ResumeLayout(false);
            this.tabPage_dataStatistic.PerformLayout();
            this.groupBox_statistic.ResumeLayout(false);
            this.groupBox_statistic.PerformLayout();
            this.groupBox_statisticWithZ.ResumeLayout(false);
            this.groupBox_statisticWithZ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridLengthStatistic)).EndInit();
            this.tabPage_psDataCheck.ResumeLayout(false);
            this.tabControl_psDataCheck.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid_LinkTotal)).EndInit();
            this.tabPage11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid_PointTotal)).EndInit();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage_drainWaterDataImport.ResumeLayout(false);
            this.groupBox_drainWaterSpatialDataBase.ResumeLayout(false);
            this.groupBox_drainWaterSpatialDataBase.PerformLayout();
            this.groupBox_drainWaterSurveyDataUpload.ResumeLayout(false);
            this.groupBox_drainWaterSurveyDataUpload.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.tabPage_dataOverview.ResumeLayout(false);
            this.tabPage_dataOverview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Zone)).EndInit();
            this.tabPage_login.ResumeLayout(false);
            this.tabPage_login.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_loginPage)).EndInit();
            this.TabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabPage tabPage_dataExport;
        private System.Windows.Forms.GroupBox groupBox_exportCAD;
        private MaterialSkin.Controls.MaterialRaisedButton button_exportCAD;
        private MaterialSkin.Controls.MaterialProgressBar progressBar_export;
        private System.Windows.Forms.GroupBox groupBox_export330Mdb;
        private MaterialSkin.Controls.MaterialRaisedButton button_export330;
        private MaterialSkin.Controls.MaterialLabel materialLabel15;
        private MaterialSkin.Controls.MaterialLabel materialLabel16;
        private MaterialSkin.Controls.MaterialSingleLineTextField textBox_export_filePath;
        private MaterialSkin.Controls.MaterialRaisedButton button_save330;
        private System.Windows.Forms.ComboBox comboBox_substrict;
        private System.Windows.Forms.GroupBox groupBox_exportPointAndLinkExcel;
        private MaterialSkin.Controls.MaterialRaisedButton button_exportPointExcel;
        private System.Windows.Forms.TabPage tabPage_dataCorrection;
        private System.Windows.Forms.GroupBox groupBox18;
        private MaterialSkin.Controls.MaterialProgressBar progressBar_defectFixed;
        private MaterialSkin.Controls.MaterialLabel materialLabel14;
        private MaterialSkin.Controls.MaterialRaisedButton button_fixedDefectLocation;
        private System.Windows.Forms.TabPage tabPage_dataStatistic;
        private System.Windows.Forms.GroupBox groupBox_statistic;
        private MaterialSkin.Controls.MaterialLabel materialLabel6;
        private MaterialSkin.Controls.MaterialSingleLineTextField textBox_totalDefectLength;
        private MaterialSkin.Controls.MaterialLabel materialLabel7;
        private MaterialSkin.Controls.MaterialSingleLineTextField textBox_linkServicesLength;
        private MaterialSkin.Controls.MaterialLabel materialLabel8;
        private MaterialSkin.Controls.MaterialSingleLineTextField textBox_linkHousingLength;
        private MaterialSkin.Controls.MaterialLabel materialLabel12;
        private MaterialSkin.Controls.MaterialSingleLineTextField textBox_linkServicingAndHousingLength;
        private System.Windows.Forms.GroupBox groupBox_statisticWithZ;
        private MaterialSkin.Controls.MaterialSingleLineTextField textBox_linkServicesLengthWithZ;
        private MaterialSkin.Controls.MaterialLabel materialLabel10;
        private MaterialSkin.Controls.MaterialLabel materialLabel11;
        private MaterialSkin.Controls.MaterialSingleLineTextField textBox_linkHousingLengthWithZ;
        private MaterialSkin.Controls.MaterialSingleLineTextField textBox_totalDefectLengthWithZ;
        private MaterialSkin.Controls.MaterialLabel materialLabel9;
        private MaterialSkin.Controls.MaterialLabel materialLabel13;
        private MaterialSkin.Controls.MaterialSingleLineTextField textBox_linkServicingAndHousingLengthWithZ;
        private System.Windows.Forms.DataGridView DataGridLengthStatistic;
        private MaterialSkin.Controls.MaterialRaisedButton button_statistic;
        private MaterialSkin.Controls.MaterialProgressBar progressBar_statistic;
        private System.Windows.Forms.TabPage tabPage_psDataCheck;
        private MaterialSkin.Controls.MaterialTabControl tabControl_psDataCheck;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView DataGrid_LinkTotal;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.DataGridView DataGrid_PointTotal;
        private System.Windows.Forms.TabPage tabPage10;
        private MaterialSkin.Controls.MaterialRaisedButton button_CheckAllPSDataMistake;
        private System.Windows.Forms.GroupBox groupBox5;
        private MaterialSkin.Controls.MaterialSingleLineTextField textBox_wrongjie;
        private MaterialSkin.Controls.MaterialFlatButton button_wrongjie;
        private System.Windows.Forms.GroupBox groupBox7;
        private MaterialSkin.Controls.MaterialSingleLineTextField textBox_PipeDiaError;
        private MaterialSkin.Controls.MaterialFlatButton button_PipeDiaError;
        private System.Windows.Forms.GroupBox groupBox8;
        private MaterialSkin.Controls.MaterialSingleLineTextField textBox_PSBuryWarning;
        private MaterialSkin.Controls.MaterialFlatButton button_PSDataBuryWarning;
        private System.Windows.Forms.GroupBox groupBox10;
        private MaterialSkin.Controls.MaterialSingleLineTextField textBox_TopologicalError;
        private MaterialSkin.Controls.MaterialFlatButton button_TopologicalError;
        private System.Windows.Forms.GroupBox groupBox14;
        private MaterialSkin.Controls.MaterialSingleLineTextField textBox_AdverseSlope;
        private MaterialSkin.Controls.MaterialFlatButton button_AdverseSlope;
        private MaterialSkin.Controls.MaterialProgressBar progressBarPSErr;
        private System.Windows.Forms.GroupBox groupBox1;
        private MaterialSkin.Controls.MaterialSingleLineTextField materialSingleLineTextField1;
        private MaterialSkin.Controls.MaterialFlatButton materialFlatButton1;
        private MaterialSkin.Controls.MaterialTabSelector materialTabSelector1;
        private System.Windows.Forms.TabPage tabPage_drainWaterDataImport;
        private System.Windows.Forms.GroupBox groupBox_drainWaterSpatialDataBase;
        private MaterialSkin.Controls.MaterialRaisedButton button_createDrainWaterSpatialDataBase;
        private System.Windows.Forms.GroupBox groupBox_drainWaterSurveyDataUpload;
        private MaterialSkin.Controls.MaterialLabel materialLabel5;
        private MaterialSkin.Controls.MaterialRaisedButton button_drainWaterSuveryDataUpload;
        private MaterialSkin.Controls.MaterialSingleLineTextField textField_drainWaterExcel_filePath;
        private System.Windows.Forms.GroupBox groupBox3;
        private MaterialSkin.Controls.MaterialSingleLineTextField textBox_drainWaterSurveyData_expected;
        private System.Windows.Forms.GroupBox groupBox4;
        private MaterialSkin.Controls.MaterialSingleLineTextField textBox_drainWaterSurveyData_validFill;
        private MaterialSkin.Controls.MaterialRaisedButton button_drainWaterExcelSelected;
        private MaterialSkin.Controls.MaterialRaisedButton button_highlightDrainWaterSurveDataUnfinished;
        private MaterialSkin.Controls.MaterialRaisedButton button_highlightDrainWaterSurveDatafinished;
        private System.Windows.Forms.GroupBox groupBox6;
        private MaterialSkin.Controls.MaterialSingleLineTextField textBox_drainWaterSurveyData_success;
        private System.Windows.Forms.GroupBox groupBox11;
        private MaterialSkin.Controls.MaterialSingleLineTextField textBox_drainWaterSurveyData_nouploaded;
        private System.Windows.Forms.GroupBox groupBox2;
        private MaterialSkin.Controls.MaterialSingleLineTextField textBox_drainWaterSurveyData_failed;
        private System.Windows.Forms.GroupBox groupBox9;
        private MaterialSkin.Controls.MaterialSingleLineTextField textBox_drainWaterSurveyData_uploaded;
        private MaterialSkin.Controls.MaterialRaisedButton button_surveyDataExcelCheck;
        private MaterialSkin.Controls.MaterialRaisedButton button_exportDrainWaterSurveyDataTXT_exception;
        private MaterialSkin.Controls.MaterialRaisedButton button_exportSurveyUnfinishedExcel;
        private MaterialSkin.Controls.MaterialProgressBar progressBar_drainWaterDataUpload;
        private System.Windows.Forms.TabPage tabPage_dataOverview;
        private System.Windows.Forms.DataGridView dataGridView_Zone;
        private MaterialSkin.Controls.MaterialProgressBar progressBar_zoneDataLoad;
        private MaterialSkin.Controls.MaterialRaisedButton button_zoneDataQuery;
        private MaterialSkin.Controls.MaterialRaisedButton button_selectedZoneDataLoad;
        private MaterialSkin.Controls.MaterialLabel materialLabel1;
        private MaterialSkin.Controls.MaterialSingleLineTextField textField_selectedZoneData;
        private MaterialSkin.Controls.MaterialLabel materialLabel4;
        private MaterialSkin.Controls.MaterialSingleLineTextField textField_selectedZoneCode;
        private System.Windows.Forms.TabPage tabPage_login;
        private System.Windows.Forms.PictureBox pictureBox_loginPage;
        private MaterialSkin.Controls.MaterialLabel materialLabel2;
        private MaterialSkin.Controls.MaterialLabel materialLabel3;
        private MaterialSkin.Controls.MaterialCheckBox checkBox_rememberMe;
        private MaterialSkin.Controls.MaterialSingleLineTextField textField_username;
        private MaterialSkin.Controls.MaterialSingleLineTextField textField_password;
        private System.Windows.Forms.Label label1;
        private MaterialSkin.Controls.MaterialRaisedButton button_login;
        private MaterialSkin.Controls.MaterialRaisedButton button_exit;
        private MaterialSkin.Controls.MaterialTabControl TabControl;
        private MaterialSkin.Controls.MaterialTabSelector materialTabSelector;
    }
}
