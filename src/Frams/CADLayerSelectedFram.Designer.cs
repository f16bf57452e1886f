namespace ECheck_Pro.Frams
{
    partial class CADLayerSelectedFram
    {
        private void InitializeComponent()
        {
            this.materialCheckBox_pointLayer = new MaterialSkin.Controls.MaterialCheckBox();
            this.materialCheckBox_linkLayer = new MaterialSkin.Controls.MaterialCheckBox();
            this.materialCheckBox_dirLayer = new MaterialSkin.Controls.MaterialCheckBox();
            this.materialCheckBox_defectLayer = new MaterialSkin.Controls.MaterialCheckBox();
            this.materialCheckBox_sourceNonePointLayer = new MaterialSkin.Controls.MaterialCheckBox();
            this.materialRaisedButton_exportCAD = new MaterialSkin.Controls.MaterialRaisedButton();
            this.groupBox_wholeExport = new System.Windows.Forms.GroupBox();
            this.materialCheckBox_CUOHUNJIELayer = new MaterialSkin.Controls.MaterialCheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox_uploadUnit = new System.Windows.Forms.ComboBox();
            this.materialLabel10 = new MaterialSkin.Controls.MaterialLabel();
            this.materialCheckBox_uploadUnit = new MaterialSkin.Controls.MaterialCheckBox();
            this.groupBox_timePicker = new System.Windows.Forms.GroupBox();
            this.materialLabel8 = new MaterialSkin.Controls.MaterialLabel();
            this.materialLabel7 = new MaterialSkin.Controls.MaterialLabel();
            this.materialCheckBox_timePicker = new MaterialSkin.Controls.MaterialCheckBox();
            this.dateTimePicker_startTime = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_endTime = new System.Windows.Forms.DateTimePicker();
            this.materialLabel6 = new MaterialSkin.Controls.MaterialLabel();
            this.comboBox_rootConditions = new System.Windows.Forms.ComboBox();
            this.materialCheckBox_outfallno = new MaterialSkin.Controls.MaterialCheckBox();
            this.materialLabel5 = new MaterialSkin.Controls.MaterialLabel();
            this.materialLabel4 = new MaterialSkin.Controls.MaterialLabel();
            this.materialCheckBox_defectNoteMLeader = new MaterialSkin.Controls.MaterialCheckBox();
            this.materialSingleLineTextField_defectAnnoWidth = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.materialSingleLineTextField_defectAnnoHeight = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.materialLabel3 = new MaterialSkin.Controls.MaterialLabel();
            this.materialLabel2 = new MaterialSkin.Controls.MaterialLabel();
            this.materialLabel1 = new MaterialSkin.Controls.MaterialLabel();
            this.groupBox_sepecialExport = new System.Windows.Forms.GroupBox();
            this.materialCheckBox_XQ = new MaterialSkin.Controls.MaterialCheckBox();
            this.materialCheckBox_SZ = new MaterialSkin.Controls.MaterialCheckBox();
            this.groupBox_defect = new System.Windows.Forms.GroupBox();
            this.groupBox_manholeDetect = new System.Windows.Forms.GroupBox();
            this.materialCheckBox_manholeUnfinished = new MaterialSkin.Controls.MaterialCheckBox();
            this.materialCheckBox_manhole = new MaterialSkin.Controls.MaterialCheckBox();
            this.groupBox_linkDetect = new System.Windows.Forms.GroupBox();
            this.groupBox_linkDetectUnfinished = new System.Windows.Forms.GroupBox();
            this.materialCheckBox_defectUnfinishedLargeThan400 = new MaterialSkin.Controls.MaterialCheckBox();
            this.materialCheckBox_defectUnfinishedBetween200And400 = new MaterialSkin.Controls.MaterialCheckBox();
            this.materialCheckBox_defectUnfinishedLessThan200 = new MaterialSkin.Controls.MaterialCheckBox();
            this.materialCheckBox_QV = new MaterialSkin.Controls.MaterialCheckBox();
            this.materialCheckBox_CCTV = new MaterialSkin.Controls.MaterialCheckBox();
            this.materialCheckBox_HSSystem = new MaterialSkin.Controls.MaterialCheckBox();
            this.materialCheckBox_buriedCulvert = new MaterialSkin.Controls.MaterialCheckBox();
            this.materialCheckBox_outfallRoots = new MaterialSkin.Controls.MaterialCheckBox();
            this.groupBox_wholeExport.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox_timePicker.SuspendLayout();
            this.groupBox_sepecialExport.SuspendLayout();
            this.groupBox_defect.SuspendLayout();
            this.groupBox_manholeDetect.SuspendLayout();
            this.groupBox_linkDetect.SuspendLayout();
            this.groupBox_linkDetectUnfinished.SuspendLayout();
            this.SuspendLayout();
            // 
            // materialCheckBox_pointLayer
            // 
            this.materialCheckBox_pointLayer.AutoSize = true;
            this.materialCheckBox_pointLayer.Checked = true;
            this.materialCheckBox_pointLayer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.materialCheckBox_pointLayer.Depth = 0;
            this.materialCheckBox_pointLayer.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.materialCheckBox_pointLayer.Location = new System.Drawing.Point(24, 28);
            this.materialCheckBox_pointLayer.Margin = new System.Windows.Forms.Padding(0);
            this.materialCheckBox_pointLayer.MouseLocation = new System.Drawing.Point(-1, -1);
            this.materialCheckBox_pointLayer.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialCheckBox_pointLayer.Name = "materialCheckBox_pointLayer";
            this.materialCheckBox_pointLayer.Ripple = true;
            this.materialCheckBox_pointLayer.Size = new System.Drawing.Size(71, 30);
            this.materialCheckBox_pointLayer.TabIndex = 0;
            this.materialCheckBox_pointLayer.Text = "点图层";
            this.materialCheckBox_pointLayer.UseVisualStyleBackColor = true;
            // 
            // materialCheckBox_linkLayer
            // 
            this.materialCheckBox_linkLayer.AutoSize = true;
            this.materialCheckBox_linkLayer.Checked = true;
            this.materialCheckBox_linkLayer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.materialCheckBox_linkLayer.Depth = 0;
            this.materialCheckBox_linkLayer.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.materialCheckBox_linkLayer.Location = new System.Drawing.Point(24, 72);
            this.materialCheckBox_linkLayer.Margin = new System.Windows.Forms.Padding(0);
            this.materialCheckBox_linkLayer.MouseLocation = new System.Drawing.Point(-1, -1);
            this.materialCheckBox_linkLayer.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialCheckBox_linkLayer.Name = "materialCheckBox_linkLayer";
            this.materialCheckBox_linkLayer.Ripple = true;
            this.materialCheckBox_linkLayer.Size = new System.Drawing.Size(71, 30);
            this.materialCheckBox_linkLayer.TabIndex = 1;
            this.materialCheckBox_linkLayer.Text = "线图层";
            this.materialCheckBox_linkLayer.UseVisualStyleBackColor = true;
            // 
            // materialCheckBox_dirLayer
            // 
            this.materialCheckBox_dirLayer.AutoSize = true;
            this.materialCheckBox_dirLayer.Checked = true;
            this.materialCheckBox_dirLayer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.materialCheckBox_dirLayer.Depth = 0;
            this.materialCheckBox_dirLayer.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.materialCheckBox_dirLayer.Location = new System.Drawing.Point(24, 119);
            this.materialCheckBox_dirLayer.Margin = new System.Windows.Forms.Padding(0);
            this.materialCheckBox_dirLayer.MouseLocation = new System.Drawing.Point(-1, -1);
            this.materialCheckBox_dirLayer.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialCheckBox_dirLayer.Name = "materialCheckBox_dirLayer";
            this.materialCheckBox_dirLayer.Ripple = true;
            this.materialCheckBox_dirLayer.Size = new System.Drawing.Size(85, 30);
            this.materialCheckBox_dirLayer.TabIndex = 2;
            this.materialCheckBox_dirLayer.Text = "流向图层";
            this.materialCheckBox_dirLayer.UseVisualStyleBackColor = true;
            // 
            // materialCheckBox_defectLayer
            // 
            this.materialCheckBox_defectLayer.AutoSize = true;
            this.materialCheckBox_defectLayer.Checked = true;
            this.materialCheckBox_defectLayer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.materialCheckBox_defectLayer.Depth = 0;
            this.materialCheckBox_defectLayer.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.materialCheckBox_defectLayer.Location = new System.Drawing.Point(24, 165);
            this.materialCheckBox_defectLayer.Margin = new System.Windows.Forms.Padding(0);
            this.materialCheckBox_defectLayer.MouseLocation = new System.Drawing.Point(-1, -1);
            this.materialCheckBox_defectLayer.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialCheckBox_defectLayer.Name = "materialCheckBox_defectLayer";
            this.materialCheckBox_defectLayer.Ripple = true;
            this.materialCheckBox_defectLayer.Size = new System.Drawing.Size(85, 30);
            this.materialCheckBox_defectLayer.TabIndex = 3;
            this.materialCheckBox_defectLayer.Text = "缺陷图层";
            this.materialCheckBox_defectLayer.UseVisualStyleBackColor = true;
            // 
            // materialCheckBox_sourceNonePointLayer
            // 
            this.materialCheckBox_sourceNonePointLayer.AutoSize = true;
            this.materialCheckBox_sourceNonePointLayer.Checked = true;
            this.materialCheckBox_sourceNonePointLayer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.materialCheckBox_sourceNonePointLayer.Depth = 0;
            this.materialCheckBox_sourceNonePointLayer.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.materialCheckBox_sourceNonePointLayer.Location = new System.Drawing.Point(160, 28);
            this.materialCheckBox_sourceNonePointLayer.Margin = new System.Windows.Forms.Padding(0);
            this.materialCheckBox_sourceNonePointLayer.MouseLocation = new System.Drawing.Point(-1, -1);
            this.materialCheckBox_sourceNonePointLayer.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialCheckBox_sourceNonePointLayer.Name = "materialCheckBox_sourceNonePointLayer";
            this.materialCheckBox_sourceNonePointLayer.Ripple = true;
            this.materialCheckBox_sourceNonePointLayer.Size = new System.Drawing.Size(85, 30);
            this.materialCheckBox_sourceNonePointLayer.TabIndex = 4;
            this.materialCheckBox_sourceNonePointLayer.Text = "面源图层";
            this.materialCheckBox_sourceNonePointLayer.UseVisualStyleBackColor = true;
            // 
            // materialRaisedButton_exportCAD
            // 
            this.materialRaisedButton_exportCAD.AutoSize = true;
            this.materialRaisedButton_exportCAD.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.materialRaisedButton_exportCAD.Depth = 0;
            this.materialRaisedButton_exportCAD.Icon = null;
            this.materialRaisedButton_exportCAD.Location = new System.Drawing.Point(425, 514);
            this.materialRaisedButton_exportCAD.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialRaisedButton_exportCAD.Name = "materialRaisedButton_exportCAD";
            this.materialRaisedButton_exportCAD.Primary = true;
            this.materialRaisedButton_exportCAD.Size = new System.Drawing.Size(48, 36);
            this.materialRaisedButton_exportCAD.TabIndex = 5;
            this.materialRaisedButton_exportCAD.Text = "导出";
            this.materialRaisedButton_exportCAD.UseVisualStyleBackColor = true;
            this.materialRaisedButton_exportCAD.Click += new System.EventHandler(this.materialRaisedButton_exportCAD_Click);
            // 
            // groupBox_wholeExport
            // 
            this.groupBox_wholeExport.BackColor = System.Drawing.Color.White;
            this.groupBox_wholeExport.Controls.Add(this.materialCheckBox_CUOHUNJIELayer);
            this.groupBox_wholeExport.Controls.Add(this.materialCheckBox_pointLayer);
            this.groupBox_wholeExport.Controls.Add(this.materialCheckBox_linkLayer);
            this.groupBox_wholeExport.Controls.Add(this.materialCheckBox_sourceNonePointLayer);
            this.groupBox_wholeExport.Controls.Add(this.materialCheckBox_dirLayer);
            this.groupBox_wholeExport.Controls.Add(this.materialCheckBox_defectLayer);
            this.groupBox_wholeExport.Location = new System.Drawing.Point(12, 70);
            this.groupBox_wholeExport.Name = "groupBox_wholeExport";
            this.groupBox_wholeExport.Size = new System.Drawing.Size(283, 437);
            this.groupBox_wholeExport.TabIndex = 6;
            this.groupBox_wholeExport.TabStop = false;
            this.groupBox_wholeExport.Text = "整图图层导出";
            // 
            // materialCheckBox_CUOHUNJIELayer
            // 
            this.materialCheckBox_CUOHUNJIELayer.AutoSize = true;
            this.materialCheckBox_CUOHUNJIELayer.Checked = true;
            this.materialCheckBox_CUOHUNJIELayer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.materialCheckBox_CUOHUNJIELayer.Depth = 0;
            this.materialCheckBox_CUOHUNJIELayer.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.materialCheckBox_CUOHUNJIELayer.Location = new System.Drawing.Point(160, 72);
            this.materialCheckBox_CUOHUNJIELayer.Margin = new System.Windows.Forms.Padding(0);
            this.materialCheckBox_CUOHUNJIELayer.MouseLocation = new System.Drawing.Point(-1, -1);
            this.materialCheckBox_CUOHUNJIELayer.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialCheckBox_CUOHUNJIELayer.Name = "materialCheckBox_CUOHUNJIELayer";
            this.materialCheckBox_CUOHUNJIELayer.Ripple = true;
            this.materialCheckBox_CUOHUNJIELayer.Size = new System.Drawing.Size(99, 30);
            this.materialCheckBox_CUOHUNJIELayer.TabIndex = 5;
            this.materialCheckBox_CUOHUNJIELayer.Text = "错混接图层";
            this.materialCheckBox_CUOHUNJIELayer.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.White;
            this.groupBox3.Controls.Add(this.groupBox1);
            this.groupBox3.Controls.Add(this.groupBox_timePicker);
            this.groupBox3.Controls.Add(this.materialLabel6);
            this.groupBox3.Controls.Add(this.comboBox_rootConditions);
            this.groupBox3.Controls.Add(this.materialCheckBox_outfallno);
            this.groupBox3.Controls.Add(this.materialLabel5);
            this.groupBox3.Controls.Add(this.materialLabel4);
            this.groupBox3.Controls.Add(this.materialCheckBox_defectNoteMLeader);
            this.groupBox3.Controls.Add(this.materialSingleLineTextField_defectAnnoWidth);
            this.groupBox3.Controls.Add(this.materialSingleLineTextField_defectAnnoHeight);
            this.groupBox3.Controls.Add(this.materialLabel3);
            this.groupBox3.Controls.Add(this.materialLabel2);
            this.groupBox3.Controls.Add(this.materialLabel1);
            this.groupBox3.Location = new System.Drawing.Point(643, 70);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(270, 437);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "设置";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBox_uploadUnit);
            this.groupBox1.Controls.Add(this.materialLabel10);
            this.groupBox1.Controls.Add(this.materialCheckBox_uploadUnit);
            this.groupBox1.Location = new System.Drawing.Point(10, 293);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(235, 75);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "检测专题单位筛选";
            // 
            // comboBox_uploadUnit
            // 
            this.comboBox_uploadUnit.FormattingEnabled = true;
            this.comboBox_uploadUnit.Location = new System.Drawing.Point(56, 46);
            this.comboBox_uploadUnit.Name = "comboBox_uploadUnit";
            this.comboBox_uploadUnit.Size = new System.Drawing.Size(130, 20);
            this.comboBox_uploadUnit.TabIndex = 16;
            // 
            // materialLabel10
            // 
            this.materialLabel10.AutoSize = true;
            this.materialLabel10.Depth = 0;
            this.materialLabel10.Font = new System.Drawing.Font("Microsoft YaHei", 11F);
            this.materialLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel10.Location = new System.Drawing.Point(6, 46);
            this.materialLabel10.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel10.Name = "materialLabel10";
            this.materialLabel10.Size = new System.Drawing.Size(54, 20);
            this.materialLabel10.TabIndex = 13;
            this.materialLabel10.Text = "单位：";
            // 
            // materialCheckBox_uploadUnit
            // 
            this.materialCheckBox_uploadUnit.AutoSize = true;
            this.materialCheckBox_uploadUnit.Depth = 0;
            this.materialCheckBox_uploadUnit.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.materialCheckBox_uploadUnit.Location = new System.Drawing.Point(7, 17);
            this.materialCheckBox_uploadUnit.Margin = new System.Windows.Forms.Padding(0);
            this.materialCheckBox_uploadUnit.MouseLocation = new System.Drawing.Point(-1, -1);
            this.materialCheckBox_uploadUnit.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialCheckBox_uploadUnit.Name = "materialCheckBox_uploadUnit";
            this.materialCheckBox_uploadUnit.Ripple = true;
            this.materialCheckBox_uploadUnit.Size = new System.Drawing.Size(112, 30);
            this.materialCheckBox_uploadUnit.TabIndex = 12;
            this.materialCheckBox_uploadUnit.Text = "开启单位筛选";
            this.materialCheckBox_uploadUnit.UseVisualStyleBackColor = true;
            this.materialCheckBox_uploadUnit.CheckedChanged += new System.EventHandler(this.materialCheckBox_uploadUnit_CheckedChanged);
            // 
            // groupBox_timePicker
            // 
            this.groupBox_timePicker.Controls.Add(this.materialLabel8);
            this.groupBox_timePicker.Controls.Add(this.materialLabel7);
            this.groupBox_timePicker.Controls.Add(this.materialCheckBox_timePicker);
            this.groupBox_timePicker.Controls.Add(this.dateTimePicker_startTime);
            this.groupBox_timePicker.Controls.Add(this.dateTimePicker_endTime);
            this.groupBox_timePicker.Location = new System.Drawing.Point(10, 189);
            this.groupBox_timePicker.Name = "groupBox_timePicker";
            this.groupBox_timePicker.Size = new System.Drawing.Size(235, 98);
            this.groupBox_timePicker.TabIndex = 12;
            this.groupBox_timePicker.TabStop = false;
            this.groupBox_timePicker.Text = "检测专题时间筛选";
            // 
            // materialLabel8
            // 
            this.materialLabel8.AutoSize = true;
            this.materialLabel8.Depth = 0;
            this.materialLabel8.Font = new System.Drawing.Font("Microsoft YaHei", 11F);
            this.materialLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel8.Location = new System.Drawing.Point(6, 70);
            this.materialLabel8.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel8.Name = "materialLabel8";
            this.materialLabel8.Size = new System.Drawing.Size(84, 20);
            this.materialLabel8.TabIndex = 14;
            this.materialLabel8.Text = "终止时间：";
            // 
            // materialLabel7
            // 
            this.materialLabel7.AutoSize = true;
            this.materialLabel7.Depth = 0;
            this.materialLabel7.Font = new System.Drawing.Font("Microsoft YaHei", 11F);
            this.materialLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel7.Location = new System.Drawing.Point(6, 46);
            this.materialLabel7.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel7.Name = "materialLabel7";
            this.materialLabel7.Size = new System.Drawing.Size(84, 20);
            this.materialLabel7.TabIndex = 13;
            this.materialLabel7.Text = "起始时间：";
            // 
            // materialCheckBox_timePicker
            // 
            this.materialCheckBox_timePicker.AutoSize = true;
            this.materialCheckBox_timePicker.Depth = 0;
            this.materialCheckBox_timePicker.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.materialCheckBox_timePicker.Location = new System.Drawing.Point(3, 15);
            this.materialCheckBox_timePicker.Margin = new System.Windows.Forms.Padding(0);
            this.materialCheckBox_timePicker.MouseLocation = new System.Drawing.Point(-1, -1);
            this.materialCheckBox_timePicker.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialCheckBox_timePicker.Name = "materialCheckBox_timePicker";
            this.materialCheckBox_timePicker.Ripple = true;
            this.materialCheckBox_timePicker.Size = new System.Drawing.Size(112, 30);
            this.materialCheckBox_timePicker.TabIndex = 12;
            this.materialCheckBox_timePicker.Text = "开启时间筛选";
            this.materialCheckBox_timePicker.UseVisualStyleBackColor = true;
            this.materialCheckBox_timePicker.CheckedChanged += new System.EventHandler(this.materialCheckBox_timePicker_CheckedChanged);
            // 
            // dateTimePicker_startTime
            // 
            this.dateTimePicker_startTime.Location = new System.Drawing.Point(99, 46);
            this.dateTimePicker_startTime.Name = "dateTimePicker_startTime";
            this.dateTimePicker_startTime.Size = new System.Drawing.Size(130, 21);
            this.dateTimePicker_startTime.TabIndex = 10;
            // 
            // dateTimePicker_endTime
            // 
            this.dateTimePicker_endTime.Location = new System.Drawing.Point(99, 70);
            this.dateTimePicker_endTime.Name = "dateTimePicker_endTime";
            this.dateTimePicker_endTime.Size = new System.Drawing.Size(130, 21);
            this.dateTimePicker_endTime.TabIndex = 11;
            // 
            // materialLabel6
            // 
            this.materialLabel6.AutoSize = true;
            this.materialLabel6.Depth = 0;
            this.materialLabel6.Font = new System.Drawing.Font("Microsoft YaHei", 11F);
            this.materialLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel6.Location = new System.Drawing.Point(6, 157);
            this.materialLabel6.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel6.Name = "materialLabel6";
            this.materialLabel6.Size = new System.Drawing.Size(103, 20);
            this.materialLabel6.TabIndex = 9;
            this.materialLabel6.Text = "排口溯源条件:";
            // 
            // comboBox_rootConditions
            // 
            this.comboBox_rootConditions.FormattingEnabled = true;
            this.comboBox_rootConditions.Location = new System.Drawing.Point(115, 157);
            this.comboBox_rootConditions.Name = "comboBox_rootConditions";
            this.comboBox_rootConditions.Size = new System.Drawing.Size(130, 20);
            this.comboBox_rootConditions.TabIndex = 4;
            // 
            // materialCheckBox_outfallno
            // 
            this.materialCheckBox_outfallno.AutoSize = true;
            this.materialCheckBox_outfallno.Checked = true;
            this.materialCheckBox_outfallno.CheckState = System.Windows.Forms.CheckState.Checked;
            this.materialCheckBox_outfallno.Depth = 0;
            this.materialCheckBox_outfallno.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.materialCheckBox_outfallno.Location = new System.Drawing.Point(3, 122);
            this.materialCheckBox_outfallno.Margin = new System.Windows.Forms.Padding(0);
            this.materialCheckBox_outfallno.MouseLocation = new System.Drawing.Point(-1, -1);
            this.materialCheckBox_outfallno.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialCheckBox_outfallno.Name = "materialCheckBox_outfallno";
            this.materialCheckBox_outfallno.Ripple = true;
            this.materialCheckBox_outfallno.Size = new System.Drawing.Size(167, 30);
            this.materialCheckBox_outfallno.TabIndex = 8;
            this.materialCheckBox_outfallno.Text = "排口溯源使用排口编号";
            this.materialCheckBox_outfallno.UseVisualStyleBackColor = true;
            // 
            // materialLabel5
            // 
            this.materialLabel5.AutoSize = true;
            this.materialLabel5.Depth = 0;
            this.materialLabel5.Font = new System.Drawing.Font("Microsoft YaHei", 11F);
            this.materialLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel5.Location = new System.Drawing.Point(31, 408);
            this.materialLabel5.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel5.Name = "materialLabel5";
            this.materialLabel5.Size = new System.Drawing.Size(168, 20);
            this.materialLabel5.TabIndex = 7;
            this.materialLabel5.Text = "*引线需要使用CAD插件";
            // 
            // materialLabel4
            // 
            this.materialLabel4.AutoSize = true;
            this.materialLabel4.Depth = 0;
            this.materialLabel4.Font = new System.Drawing.Font("Microsoft YaHei", 11F);
            this.materialLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel4.Location = new System.Drawing.Point(31, 389);
            this.materialLabel4.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel4.Name = "materialLabel4";
            this.materialLabel4.Size = new System.Drawing.Size(181, 20);
            this.materialLabel4.TabIndex = 6;
            this.materialLabel4.Text = "*不输入默认使用系统参数";
            // 
            // materialCheckBox_defectNoteMLeader
            // 
            this.materialCheckBox_defectNoteMLeader.AutoSize = true;
            this.materialCheckBox_defectNoteMLeader.Depth = 0;
            this.materialCheckBox_defectNoteMLeader.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.materialCheckBox_defectNoteMLeader.Location = new System.Drawing.Point(3, 92);
            this.materialCheckBox_defectNoteMLeader.Margin = new System.Windows.Forms.Padding(0);
            this.materialCheckBox_defectNoteMLeader.MouseLocation = new System.Drawing.Point(-1, -1);
            this.materialCheckBox_defectNoteMLeader.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialCheckBox_defectNoteMLeader.Name = "materialCheckBox_defectNoteMLeader";
            this.materialCheckBox_defectNoteMLeader.Ripple = true;
            this.materialCheckBox_defectNoteMLeader.Size = new System.Drawing.Size(140, 30);
            this.materialCheckBox_defectNoteMLeader.TabIndex = 5;
            this.materialCheckBox_defectNoteMLeader.Text = "缺陷备注使用引线";
            this.materialCheckBox_defectNoteMLeader.UseVisualStyleBackColor = true;
            // 
            // materialSingleLineTextField_defectAnnoWidth
            // 
            this.materialSingleLineTextField_defectAnnoWidth.BackColor = System.Drawing.Color.White;
            this.materialSingleLineTextField_defectAnnoWidth.Depth = 0;
            this.materialSingleLineTextField_defectAnnoWidth.Hint = "";
            this.materialSingleLineTextField_defectAnnoWidth.Location = new System.Drawing.Point(116, 64);
            this.materialSingleLineTextField_defectAnnoWidth.MaxLength = 32767;
            this.materialSingleLineTextField_defectAnnoWidth.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialSingleLineTextField_defectAnnoWidth.Name = "materialSingleLineTextField_defectAnnoWidth";
            this.materialSingleLineTextField_defectAnnoWidth.PasswordChar = '\0';
            this.materialSingleLineTextField_defectAnnoWidth.ReadOnly = false;
            this.materialSingleLineTextField_defectAnnoWidth.SelectedText = "";
            this.materialSingleLineTextField_defectAnnoWidth.SelectionLength = 0;
            this.materialSingleLineTextField_defectAnnoWidth.SelectionStart = 0;
            this.materialSingleLineTextField_defectAnnoWidth.Size = new System.Drawing.Size(75, 25);
            this.materialSingleLineTextField_defectAnnoWidth.TabIndex = 4;
            this.materialSingleLineTextField_defectAnnoWidth.TabStop = false;
            this.materialSingleLineTextField_defectAnnoWidth.UseSystemPasswordChar = false;
            // 
            // materialSingleLineTextField_defectAnnoHeight
            // 
            this.materialSingleLineTextField_defectAnnoHeight.BackColor = System.Drawing.Color.White;
            this.materialSingleLineTextField_defectAnnoHeight.Depth = 0;
            this.materialSingleLineTextField_defectAnnoHeight.Hint = "";
            this.materialSingleLineTextField_defectAnnoHeight.Location = new System.Drawing.Point(116, 25);
            this.materialSingleLineTextField_defectAnnoHeight.MaxLength = 32767;
            this.materialSingleLineTextField_defectAnnoHeight.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialSingleLineTextField_defectAnnoHeight.Name = "materialSingleLineTextField_defectAnnoHeight";
            this.materialSingleLineTextField_defectAnnoHeight.PasswordChar = '\0';
            this.materialSingleLineTextField_defectAnnoHeight.ReadOnly = false;
            this.materialSingleLineTextField_defectAnnoHeight.SelectedText = "";
            this.materialSingleLineTextField_defectAnnoHeight.SelectionLength = 0;
            this.materialSingleLineTextField_defectAnnoHeight.SelectionStart = 0;
            this.materialSingleLineTextField_defectAnnoHeight.Size = new System.Drawing.Size(75, 25);
            this.materialSingleLineTextField_defectAnnoHeight.TabIndex = 3;
            this.materialSingleLineTextField_defectAnnoHeight.TabStop = false;
            this.materialSingleLineTextField_defectAnnoHeight.UseSystemPasswordChar = false;
            // 
            // materialLabel3
            // 
            this.materialLabel3.AutoSize = true;
            this.materialLabel3.Depth = 0;
            this.materialLabel3.Font = new System.Drawing.Font("Microsoft YaHei", 11F);
            this.materialLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel3.Location = new System.Drawing.Point(6, 371);
            this.materialLabel3.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel3.Name = "materialLabel3";
            this.materialLabel3.Size = new System.Drawing.Size(54, 20);
            this.materialLabel3.TabIndex = 2;
            this.materialLabel3.Text = "注意：";
            // 
            // materialLabel2
            // 
            this.materialLabel2.AutoSize = true;
            this.materialLabel2.Depth = 0;
            this.materialLabel2.Font = new System.Drawing.Font("Microsoft YaHei", 11F);
            this.materialLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel2.Location = new System.Drawing.Point(6, 64);
            this.materialLabel2.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel2.Name = "materialLabel2";
            this.materialLabel2.Size = new System.Drawing.Size(103, 20);
            this.materialLabel2.TabIndex = 1;
            this.materialLabel2.Text = "缺陷注记宽度:";
            // 
            // materialLabel1
            // 
            this.materialLabel1.AutoSize = true;
            this.materialLabel1.Depth = 0;
            this.materialLabel1.Font = new System.Drawing.Font("Microsoft YaHei", 11F);
            this.materialLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel1.Location = new System.Drawing.Point(6, 24);
            this.materialLabel1.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel1.Name = "materialLabel1";
            this.materialLabel1.Size = new System.Drawing.Size(103, 20);
            this.materialLabel1.TabIndex = 0;
            this.materialLabel1.Text = "缺陷注记高度:";
            // 
            // groupBox_sepecialExport
            // 
            this.groupBox_sepecialExport.BackColor = System.Drawing.Color.White;
            this.groupBox_sepecialExport.Controls.Add(this.materialCheckBox_XQ);
            this.groupBox_sepecialExport.Controls.Add(this.materialCheckBox_SZ);
            this.groupBox_sepecialExport.Controls.Add(this.groupBox_defect);
            this.groupBox_sepecialExport.Controls.Add(this.materialCheckBox_HSSystem);
            this.groupBox_sepecialExport.Controls.Add(this.materialCheckBox_buriedCulvert);
            this.groupBox_sepecialExport.Controls.Add(this.materialCheckBox_outfallRoots);
            this.groupBox_sepecialExport.Location = new System.Drawing.Point(310, 70);
            this.groupBox_sepecialExport.Name = "groupBox_sepecialExport";
            this.groupBox_sepecialExport.Size = new System.Drawing.Size(317, 437);
            this.groupBox_sepecialExport.TabIndex = 7;
            this.groupBox_sepecialExport.TabStop = false;
            this.groupBox_sepecialExport.Text = "专题图层导出";
            // 
            // materialCheckBox_XQ
            // 
            this.materialCheckBox_XQ.AutoSize = true;
            this.materialCheckBox_XQ.Depth = 0;
            this.materialCheckBox_XQ.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.materialCheckBox_XQ.Location = new System.Drawing.Point(185, 164);
            this.materialCheckBox_XQ.Margin = new System.Windows.Forms.Padding(0);
            this.materialCheckBox_XQ.MouseLocation = new System.Drawing.Point(-1, -1);
            this.materialCheckBox_XQ.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialCheckBox_XQ.Name = "materialCheckBox_XQ";
            this.materialCheckBox_XQ.Ripple = true;
            this.materialCheckBox_XQ.Size = new System.Drawing.Size(126, 30);
            this.materialCheckBox_XQ.TabIndex = 8;
            this.materialCheckBox_XQ.Text = "小区管网缺陷图";
            this.materialCheckBox_XQ.UseVisualStyleBackColor = true;
            // 
            // materialCheckBox_SZ
            // 
            this.materialCheckBox_SZ.AutoSize = true;
            this.materialCheckBox_SZ.Depth = 0;
            this.materialCheckBox_SZ.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.materialCheckBox_SZ.Location = new System.Drawing.Point(185, 119);
            this.materialCheckBox_SZ.Margin = new System.Windows.Forms.Padding(0);
            this.materialCheckBox_SZ.MouseLocation = new System.Drawing.Point(-1, -1);
            this.materialCheckBox_SZ.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialCheckBox_SZ.Name = "materialCheckBox_SZ";
            this.materialCheckBox_SZ.Ripple = true;
            this.materialCheckBox_SZ.Size = new System.Drawing.Size(126, 30);
            this.materialCheckBox_SZ.TabIndex = 7;
            this.materialCheckBox_SZ.Text = "市政管网缺陷图";
            this.materialCheckBox_SZ.UseVisualStyleBackColor = true;
            // 
            // groupBox_defect
            // 
            this.groupBox_defect.Controls.Add(this.groupBox_manholeDetect);
            this.groupBox_defect.Controls.Add(this.groupBox_linkDetect);
            this.groupBox_defect.Location = new System.Drawing.Point(16, 56);
            this.groupBox_defect.Name = "groupBox_defect";
            this.groupBox_defect.Size = new System.Drawing.Size(166, 361);
            this.groupBox_defect.TabIndex = 6;
            this.groupBox_defect.TabStop = false;
            this.groupBox_defect.Text = "检测专题";
            // 
            // groupBox_manholeDetect
            // 
            this.groupBox_manholeDetect.Controls.Add(this.materialCheckBox_manholeUnfinished);
            this.groupBox_manholeDetect.Controls.Add(this.materialCheckBox_manhole);
            this.groupBox_manholeDetect.Location = new System.Drawing.Point(6, 21);
            this.groupBox_manholeDetect.Name = "groupBox_manholeDetect";
            this.groupBox_manholeDetect.Size = new System.Drawing.Size(154, 88);
            this.groupBox_manholeDetect.TabIndex = 4;
            this.groupBox_manholeDetect.TabStop = false;
            this.groupBox_manholeDetect.Text = "检查井";
            // 
            // materialCheckBox_manholeUnfinished
            // 
            this.materialCheckBox_manholeUnfinished.AutoSize = true;
            this.materialCheckBox_manholeUnfinished.Depth = 0;
            this.materialCheckBox_manholeUnfinished.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.materialCheckBox_manholeUnfinished.Location = new System.Drawing.Point(7, 45);
            this.materialCheckBox_manholeUnfinished.Margin = new System.Windows.Forms.Padding(0);
            this.materialCheckBox_manholeUnfinished.MouseLocation = new System.Drawing.Point(-1, -1);
            this.materialCheckBox_manholeUnfinished.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialCheckBox_manholeUnfinished.Name = "materialCheckBox_manholeUnfinished";
            this.materialCheckBox_manholeUnfinished.Ripple = true;
            this.materialCheckBox_manholeUnfinished.Size = new System.Drawing.Size(71, 30);
            this.materialCheckBox_manholeUnfinished.TabIndex = 1;
            this.materialCheckBox_manholeUnfinished.Text = "未检测";
            this.materialCheckBox_manholeUnfinished.UseVisualStyleBackColor = true;
            // 
            // materialCheckBox_manhole
            // 
            this.materialCheckBox_manhole.AutoSize = true;
            this.materialCheckBox_manhole.Depth = 0;
            this.materialCheckBox_manhole.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.materialCheckBox_manhole.Location = new System.Drawing.Point(7, 15);
            this.materialCheckBox_manhole.Margin = new System.Windows.Forms.Padding(0);
            this.materialCheckBox_manhole.MouseLocation = new System.Drawing.Point(-1, -1);
            this.materialCheckBox_manhole.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialCheckBox_manhole.Name = "materialCheckBox_manhole";
            this.materialCheckBox_manhole.Ripple = true;
            this.materialCheckBox_manhole.Size = new System.Drawing.Size(99, 30);
            this.materialCheckBox_manhole.TabIndex = 0;
            this.materialCheckBox_manhole.Text = "检查井检测";
            this.materialCheckBox_manhole.UseVisualStyleBackColor = true;
            // 
            // groupBox_linkDetect
            // 
            this.groupBox_linkDetect.Controls.Add(this.groupBox_linkDetectUnfinished);
            this.groupBox_linkDetect.Controls.Add(this.materialCheckBox_QV);
            this.groupBox_linkDetect.Controls.Add(this.materialCheckBox_CCTV);
            this.groupBox_linkDetect.Location = new System.Drawing.Point(6, 115);
            this.groupBox_linkDetect.Name = "groupBox_linkDetect";
            this.groupBox_linkDetect.Size = new System.Drawing.Size(154, 220);
            this.groupBox_linkDetect.TabIndex = 3;
            this.groupBox_linkDetect.TabStop = false;
            this.groupBox_linkDetect.Text = "管线检测";
            // 
            // groupBox_linkDetectUnfinished
            // 
            this.groupBox_linkDetectUnfinished.Controls.Add(this.materialCheckBox_defectUnfinishedLargeThan400);
            this.groupBox_linkDetectUnfinished.Controls.Add(this.materialCheckBox_defectUnfinishedBetween200And400);
            this.groupBox_linkDetectUnfinished.Controls.Add(this.materialCheckBox_defectUnfinishedLessThan200);
            this.groupBox_linkDetectUnfinished.Location = new System.Drawing.Point(7, 81);
            this.groupBox_linkDetectUnfinished.Name = "groupBox_linkDetectUnfinished";
            this.groupBox_linkDetectUnfinished.Size = new System.Drawing.Size(134, 117);
            this.groupBox_linkDetectUnfinished.TabIndex = 4;
            this.groupBox_linkDetectUnfinished.TabStop = false;
            this.groupBox_linkDetectUnfinished.Text = "未检测(按管径/渠高)";
            // 
            // materialCheckBox_defectUnfinishedLargeThan400
            // 
            this.materialCheckBox_defectUnfinishedLargeThan400.AutoSize = true;
            this.materialCheckBox_defectUnfinishedLargeThan400.Depth = 0;
            this.materialCheckBox_defectUnfinishedLargeThan400.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.materialCheckBox_defectUnfinishedLargeThan400.Location = new System.Drawing.Point(3, 79);
            this.materialCheckBox_defectUnfinishedLargeThan400.Margin = new System.Windows.Forms.Padding(0);
            this.materialCheckBox_defectUnfinishedLargeThan400.MouseLocation = new System.Drawing.Point(-1, -1);
            this.materialCheckBox_defectUnfinishedLargeThan400.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialCheckBox_defectUnfinishedLargeThan400.Name = "materialCheckBox_defectUnfinishedLargeThan400";
            this.materialCheckBox_defectUnfinishedLargeThan400.Ripple = true;
            this.materialCheckBox_defectUnfinishedLargeThan400.Size = new System.Drawing.Size(109, 30);
            this.materialCheckBox_defectUnfinishedLargeThan400.TabIndex = 5;
            this.materialCheckBox_defectUnfinishedLargeThan400.Text = "大于等于400";
            this.materialCheckBox_defectUnfinishedLargeThan400.UseVisualStyleBackColor = true;
            // 
            // materialCheckBox_defectUnfinishedBetween200And400
            // 
            this.materialCheckBox_defectUnfinishedBetween200And400.AutoSize = true;
            this.materialCheckBox_defectUnfinishedBetween200And400.Depth = 0;
            this.materialCheckBox_defectUnfinishedBetween200And400.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.materialCheckBox_defectUnfinishedBetween200And400.Location = new System.Drawing.Point(3, 47);
            this.materialCheckBox_defectUnfinishedBetween200And400.Margin = new System.Windows.Forms.Padding(0);
            this.materialCheckBox_defectUnfinishedBetween200And400.MouseLocation = new System.Drawing.Point(-1, -1);
            this.materialCheckBox_defectUnfinishedBetween200And400.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialCheckBox_defectUnfinishedBetween200And400.Name = "materialCheckBox_defectUnfinishedBetween200And400";
            this.materialCheckBox_defectUnfinishedBetween200And400.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.materialCheckBox_defectUnfinishedBetween200And400.Ripple = true;
            this.materialCheckBox_defectUnfinishedBetween200And400.Size = new System.Drawing.Size(119, 30);
            this.materialCheckBox_defectUnfinishedBetween200And400.TabIndex = 4;
            this.materialCheckBox_defectUnfinishedBetween200And400.Text = "200和400之间";
            this.materialCheckBox_defectUnfinishedBetween200And400.UseVisualStyleBackColor = true;
            // 
            // materialCheckBox_defectUnfinishedLessThan200
            // 
            this.materialCheckBox_defectUnfinishedLessThan200.AutoSize = true;
            this.materialCheckBox_defectUnfinishedLessThan200.Depth = 0;
            this.materialCheckBox_defectUnfinishedLessThan200.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.materialCheckBox_defectUnfinishedLessThan200.Location = new System.Drawing.Point(3, 17);
            this.materialCheckBox_defectUnfinishedLessThan200.Margin = new System.Windows.Forms.Padding(0);
            this.materialCheckBox_defectUnfinishedLessThan200.MouseLocation = new System.Drawing.Point(-1, -1);
            this.materialCheckBox_defectUnfinishedLessThan200.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialCheckBox_defectUnfinishedLessThan200.Name = "materialCheckBox_defectUnfinishedLessThan200";
            this.materialCheckBox_defectUnfinishedLessThan200.Ripple = true;
            this.materialCheckBox_defectUnfinishedLessThan200.Size = new System.Drawing.Size(82, 30);
            this.materialCheckBox_defectUnfinishedLessThan200.TabIndex = 3;
            this.materialCheckBox_defectUnfinishedLessThan200.Text = "小于200";
            this.materialCheckBox_defectUnfinishedLessThan200.UseVisualStyleBackColor = true;
            // 
            // materialCheckBox_QV
            // 
            this.materialCheckBox_QV.AutoSize = true;
            this.materialCheckBox_QV.Depth = 0;
            this.materialCheckBox_QV.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.materialCheckBox_QV.Location = new System.Drawing.Point(7, 17);
            this.materialCheckBox_QV.Margin = new System.Windows.Forms.Padding(0);
            this.materialCheckBox_QV.MouseLocation = new System.Drawing.Point(-1, -1);
            this.materialCheckBox_QV.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialCheckBox_QV.Name = "materialCheckBox_QV";
            this.materialCheckBox_QV.Ripple = true;
            this.materialCheckBox_QV.Size = new System.Drawing.Size(78, 30);
            this.materialCheckBox_QV.TabIndex = 1;
            this.materialCheckBox_QV.Text = "QV检测";
            this.materialCheckBox_QV.UseVisualStyleBackColor = true;
            // 
            // materialCheckBox_CCTV
            // 
            this.materialCheckBox_CCTV.AutoSize = true;
            this.materialCheckBox_CCTV.Depth = 0;
            this.materialCheckBox_CCTV.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.materialCheckBox_CCTV.Location = new System.Drawing.Point(7, 47);
            this.materialCheckBox_CCTV.Margin = new System.Windows.Forms.Padding(0);
            this.materialCheckBox_CCTV.MouseLocation = new System.Drawing.Point(-1, -1);
            this.materialCheckBox_CCTV.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialCheckBox_CCTV.Name = "materialCheckBox_CCTV";
            this.materialCheckBox_CCTV.Ripple = true;
            this.materialCheckBox_CCTV.Size = new System.Drawing.Size(93, 30);
            this.materialCheckBox_CCTV.TabIndex = 2;
            this.materialCheckBox_CCTV.Text = "CCTV检测";
            this.materialCheckBox_CCTV.UseVisualStyleBackColor = true;
            // 
            // materialCheckBox_HSSystem
            // 
            this.materialCheckBox_HSSystem.AutoSize = true;
            this.materialCheckBox_HSSystem.Depth = 0;
            this.materialCheckBox_HSSystem.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.materialCheckBox_HSSystem.Location = new System.Drawing.Point(185, 73);
            this.materialCheckBox_HSSystem.Margin = new System.Windows.Forms.Padding(0);
            this.materialCheckBox_HSSystem.MouseLocation = new System.Drawing.Point(-1, -1);
            this.materialCheckBox_HSSystem.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialCheckBox_HSSystem.Name = "materialCheckBox_HSSystem";
            this.materialCheckBox_HSSystem.Ripple = true;
            this.materialCheckBox_HSSystem.Size = new System.Drawing.Size(85, 30);
            this.materialCheckBox_HSSystem.TabIndex = 5;
            this.materialCheckBox_HSSystem.Text = "截流系统";
            this.materialCheckBox_HSSystem.UseVisualStyleBackColor = true;
            // 
            // materialCheckBox_buriedCulvert
            // 
            this.materialCheckBox_buriedCulvert.AutoSize = true;
            this.materialCheckBox_buriedCulvert.Depth = 0;
            this.materialCheckBox_buriedCulvert.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.materialCheckBox_buriedCulvert.Location = new System.Drawing.Point(185, 28);
            this.materialCheckBox_buriedCulvert.Margin = new System.Windows.Forms.Padding(0);
            this.materialCheckBox_buriedCulvert.MouseLocation = new System.Drawing.Point(-1, -1);
            this.materialCheckBox_buriedCulvert.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialCheckBox_buriedCulvert.Name = "materialCheckBox_buriedCulvert";
            this.materialCheckBox_buriedCulvert.Ripple = true;
            this.materialCheckBox_buriedCulvert.Size = new System.Drawing.Size(57, 30);
            this.materialCheckBox_buriedCulvert.TabIndex = 4;
            this.materialCheckBox_buriedCulvert.Text = "暗涵";
            this.materialCheckBox_buriedCulvert.UseVisualStyleBackColor = true;
            // 
            // materialCheckBox_outfallRoots
            // 
            this.materialCheckBox_outfallRoots.AutoSize = true;
            this.materialCheckBox_outfallRoots.Depth = 0;
            this.materialCheckBox_outfallRoots.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.materialCheckBox_outfallRoots.Location = new System.Drawing.Point(22, 28);
            this.materialCheckBox_outfallRoots.Margin = new System.Windows.Forms.Padding(0);
            this.materialCheckBox_outfallRoots.MouseLocation = new System.Drawing.Point(-1, -1);
            this.materialCheckBox_outfallRoots.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialCheckBox_outfallRoots.Name = "materialCheckBox_outfallRoots";
            this.materialCheckBox_outfallRoots.Ripple = true;
            this.materialCheckBox_outfallRoots.Size = new System.Drawing.Size(85, 30);
            this.materialCheckBox_outfallRoots.TabIndex = 3;
            this.materialCheckBox_outfallRoots.Text = "排口溯源";
            this.materialCheckBox_outfallRoots.UseVisualStyleBackColor = true;
            // 
            // CADLayerSelectedFram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(928, 559);
            this.Controls.Add(this.groupBox_sepecialExport);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox_wholeExport);
            this.Controls.Add(this.materialRaisedButton_exportCAD);
            this.Name = "CADLayerSelectedFram";
            this.ShowIcon = false;
            this.Sizable = false;
            this.Text = "导出CAD图层选择";
            this.Load += new System.EventHandler(this.CADLayerSelectedFram_Load);
            this.groupBox_wholeExport.ResumeLayout(false);
            this.groupBox_wholeExport.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox_timePicker.ResumeLayout(false);
            this.groupBox_timePicker.PerformLayout();
            this.groupBox_sepecialExport.ResumeLayout(false);
            this.groupBox_sepecialExport.PerformLayout();
            this.groupBox_defect.ResumeLayout(false);
            this.groupBox_manholeDetect.ResumeLayout(false);
            this.groupBox_manholeDetect.PerformLayout();
            this.groupBox_linkDetect.ResumeLayout(false);
            this.groupBox_linkDetect.PerformLayout();
            this.groupBox_linkDetectUnfinished.ResumeLayout(false);
            this.groupBox_linkDetectUnfinished.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
