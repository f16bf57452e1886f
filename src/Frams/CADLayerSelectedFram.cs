using ArcGIS.Core.Data;
using ArcGIS.Desktop.Core;
using ArcGIS.Desktop.Framework.Contracts;
using ECheck_Pro.CommonUtils;
using ECheck_Pro.Modules;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ArcGIS.Desktop.Mapping;
using Npgsql;

namespace ECheck_Pro.Frams
{
    public partial class CADLayerSelectedFram : MaterialSkin.Controls.MaterialForm
	{
		/// <summary>
		/// Unlike the fixed temp table names below, this table name comes from EnvParameter.
		/// </summary>
		private readonly string _CUOHUNJIETableName = EnvParameter.CUOHUNJIETableName;

		private readonly string _defectTableName = "ps_defect_temp";

		private readonly string _dirTableName = "ps_dir_temp";

		private readonly string _linkTableName = "ps_link_temp";

		private readonly string _pointTableName = "ps_point_temp";

		private readonly string _sourceNoneTableName = "ps_source_nonepoint_temp";

		/// <summary>
		/// Each "_special" name pairs with a plain temp table above; only the defect, link, point
		/// and non-point source tables have such a twin.
		/// </summary>
		private readonly string _specialDefectTableName = "ps_defect_temp_special";

		private readonly string _specialLinkTableName = "ps_link_temp_special";

		private readonly string _specialPointTableName = "ps_point_temp_special";

		private readonly string _specialSourceNoneTableName = "ps_source_nonepoint_temp_special";

		private string _appendUploadTimeSQLString;

		private string _appendUploadUnitSQLString;

		private System.Collections.Generic.Dictionary<string, string> _pointKey2Prop;

		private Geodatabase _tempFeatureWorkspace;

		private string _tempGdbFullPath;

		private System.ComponentModel.IContainer components = null;

		private MaterialSkin.Controls.MaterialCheckBox materialCheckBox_pointLayer;

		private MaterialSkin.Controls.MaterialCheckBox materialCheckBox_linkLayer;

		private MaterialSkin.Controls.MaterialCheckBox materialCheckBox_dirLayer;

		private MaterialSkin.Controls.MaterialCheckBox materialCheckBox_defectLayer;

		private MaterialSkin.Controls.MaterialCheckBox materialCheckBox_sourceNonePointLayer;

		private MaterialSkin.Controls.MaterialRaisedButton materialRaisedButton_exportCAD;

		private System.Windows.Forms.GroupBox groupBox_wholeExport;

		private MaterialSkin.Controls.MaterialCheckBox materialCheckBox_CUOHUNJIELayer;

		private System.Windows.Forms.GroupBox groupBox3;

		private MaterialSkin.Controls.MaterialSingleLineTextField materialSingleLineTextField_defectAnnoWidth;

		private MaterialSkin.Controls.MaterialSingleLineTextField materialSingleLineTextField_defectAnnoHeight;

		private MaterialSkin.Controls.MaterialLabel materialLabel3;

		private MaterialSkin.Controls.MaterialLabel materialLabel2;

		private MaterialSkin.Controls.MaterialLabel materialLabel1;

		private MaterialSkin.Controls.MaterialLabel materialLabel5;

		private MaterialSkin.Controls.MaterialLabel materialLabel4;

		private MaterialSkin.Controls.MaterialCheckBox materialCheckBox_defectNoteMLeader;

		private System.Windows.Forms.GroupBox groupBox_sepecialExport;

		private MaterialSkin.Controls.MaterialCheckBox materialCheckBox_manhole;

		private MaterialSkin.Controls.MaterialCheckBox materialCheckBox_QV;

		private MaterialSkin.Controls.MaterialCheckBox materialCheckBox_CCTV;

		private MaterialSkin.Controls.MaterialCheckBox materialCheckBox_outfallRoots;

		private MaterialSkin.Controls.MaterialCheckBox materialCheckBox_outfallno;

		private System.Windows.Forms.ComboBox comboBox_rootConditions;

		private MaterialSkin.Controls.MaterialLabel materialLabel6;

		private MaterialSkin.Controls.MaterialCheckBox materialCheckBox_HSSystem;

		private MaterialSkin.Controls.MaterialCheckBox materialCheckBox_buriedCulvert;

		private System.Windows.Forms.DateTimePicker dateTimePicker_startTime;

		private System.Windows.Forms.GroupBox groupBox_timePicker;

		private MaterialSkin.Controls.MaterialLabel materialLabel8;

		private MaterialSkin.Controls.MaterialLabel materialLabel7;

		private MaterialSkin.Controls.MaterialCheckBox materialCheckBox_timePicker;

		private System.Windows.Forms.DateTimePicker dateTimePicker_endTime;

		private System.Windows.Forms.GroupBox groupBox1;

		private System.Windows.Forms.ComboBox comboBox_uploadUnit;

		private MaterialSkin.Controls.MaterialLabel materialLabel10;

		private MaterialSkin.Controls.MaterialCheckBox materialCheckBox_uploadUnit;

		private System.Windows.Forms.GroupBox groupBox_defect;

		private MaterialSkin.Controls.MaterialCheckBox materialCheckBox_XQ;

		private MaterialSkin.Controls.MaterialCheckBox materialCheckBox_SZ;

		private System.Windows.Forms.GroupBox groupBox_manholeDetect;

		private MaterialSkin.Controls.MaterialCheckBox materialCheckBox_manholeUnfinished;

		private System.Windows.Forms.GroupBox groupBox_linkDetect;

		private System.Windows.Forms.GroupBox groupBox_linkDetectUnfinished;

		private MaterialSkin.Controls.MaterialCheckBox materialCheckBox_defectUnfinishedLargeThan400;

		private MaterialSkin.Controls.MaterialCheckBox materialCheckBox_defectUnfinishedBetween200And400;

		private MaterialSkin.Controls.MaterialCheckBox materialCheckBox_defectUnfinishedLessThan200;
        public CADLayerSelectedFram()
		{
			// InitializeComponent must run first so that the controls exist when the skin manager
			// takes over the form's styling.
			this.InitializeComponent();
			// The skin manager is a shared instance, so the theme and colour scheme set here also
			// apply to the other forms it manages.
			MaterialSkin.MaterialSkinManager materialSkinManager = MaterialSkin.MaterialSkinManager.Instance;
			materialSkinManager.AddFormToManage(this);
			materialSkinManager.Theme = MaterialSkin.MaterialSkinManager.Themes.LIGHT;
			materialSkinManager.ColorScheme = new MaterialSkin.ColorScheme(MaterialSkin.Primary.Blue500, MaterialSkin.Primary.Blue700, MaterialSkin.Primary.Blue100, MaterialSkin.Accent.Red200, MaterialSkin.TextShade.WHITE);
		}
		/// <summary>
		/// Both combo boxes are filled on Load rather than in the constructor, so the upload-unit
		/// database queries run only when the form is about to be shown.
		/// </summary>
		private void CADLayerSelectedFram_Load(object sender, EventArgs e)
		{
			this.InitRootConditionsComboBox();
			this.InitUploadUnitComboBox();
		}
		/// <summary>
		/// Fills the upload-unit filter with the units of system users across every project code
		/// known to EnvParameter.
		/// </summary>
		private void InitUploadUnitComboBox()
		{
			DataTable dataTable = null;
			System.Collections.Generic.List<string> enumerable;
			foreach (string text in EnvParameter.ProjectCode2SqlServerHelper.Keys)
			{
				// The project code is placed inside a quoted SQL literal, so each single quote is
				// doubled to keep it from ending the literal early. A null key becomes an empty
				// code.
				string sql = string.Format("SELECT DISTINCT unit FROM [dbo].[system_users] WHERE project_code='{0}'", (text ?? string.Empty).Replace("'", "''"));
				// One query runs per project code. The first result seeds the table and each later
				// one is merged into it. With no project codes, dataTable stays null.
				dataTable = ((dataTable == null) ? EnvParameter.SystemSASqlServerHelper.ExecuteDataTable(sql) : DataTableUtil.Merge(dataTable, EnvParameter.SystemSASqlServerHelper.ExecuteDataTable(sql)));
			}
			// A null table is replaced by an empty one so the list is simply empty. Field is never
			// called on its missing "unit" column because there are no rows.
			enumerable = (dataTable ?? new DataTable()).AsEnumerable().Select(d => d.Field<string>("unit")).ToList();
			foreach (string text2 in enumerable)
			{
				this.comboBox_uploadUnit.Items.Add(text2);
			}
			// Setting SelectedIndex to 0 on an empty list would throw, so the first unit is
			// selected only when at least one exists.
			if (this.comboBox_uploadUnit.Items.Count > 0)
			{
				this.comboBox_uploadUnit.SelectedIndex = 0;
			}
		}
		/// <summary>
		/// The four entries are the ways of tracing upstream from outfalls. The first entry is the
		/// default.
		/// </summary>
		private void InitRootConditionsComboBox()
		{
			// Clearing first keeps a repeated call from listing every option twice.
			this.comboBox_rootConditions.Items.Clear();
			this.comboBox_rootConditions.Items.Add("按照上游两个井点");
			this.comboBox_rootConditions.Items.Add("按照上游两个市政井");
			this.comboBox_rootConditions.Items.Add("按照所有的上游井点");
			this.comboBox_rootConditions.Items.Add("按照排口溯到污染源");
			// SelectedItem is matched against the items by value, so this string must equal the
			// first entry exactly, or nothing is preselected.
			this.comboBox_rootConditions.SelectedItem = "按照上游两个井点";
		}
    }
}
