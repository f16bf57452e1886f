/*
 * Exports the local drainage data to AutoCAD drawings. The button handler checks that something is
 * chosen, asks for a folder, builds extra upload-time and uploader filters, and creates a fresh
 * file geodatabase in the temp folder. Each chosen layer or topic is then copied into that
 * geodatabase as a feature class, given CAD layer, block or colour fields, added to the active
 * map, and written with the ExportCAD tool as one DWG per drawing. Links, points and defects are
 * matched to each other by text keys built from zone and point codes, not by spatial queries. The
 * click handler must set _tempFeatureWorkspace, _tempGdbFullPath, _exportFolder and the two filter
 * strings before any export method runs.
 */
using ArcGIS.Core.Data;
using ArcGIS.Desktop.Core;
using ArcGIS.Desktop.Framework.Contracts;
using ArcGIS.Desktop.Framework.Threading.Tasks;
using ECheck_Pro.CommonUtils;
using ECheck_Pro.GISUtils;
using ECheck_Pro.Modules;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ArcGIS.Desktop.Mapping;
using Npgsql;

namespace ECheck_Pro.Frams
{
    public partial class CADLayerSelectedFram : MaterialSkin.Controls.MaterialForm
	{
		/// <summary>
		/// Used as the name of the wrong-connection feature class inside the temp geodatabase.
		/// </summary>
		private readonly string _CUOHUNJIETableName = EnvParameter.CUOHUNJIETableName;

		/// <summary>
		/// Names of the feature classes the whole drawing copies into the temp geodatabase; the
		/// defect notes use the defect name plus "_anno".
		/// </summary>
		private readonly string _defectTableName = "ps_defect_temp";

		private readonly string _dirTableName = "ps_dir_temp";

		private readonly string _linkTableName = "ps_link_temp";

		private readonly string _pointTableName = "ps_point_temp";

		private readonly string _sourceNoneTableName = "ps_source_nonepoint_temp";

		/// <summary>
		/// The _special names are used by every topic drawing, so each topic copies its points,
		/// links, defects and non-point sources into feature classes with these same names.
		/// </summary>
		private readonly string _specialDefectTableName = "ps_defect_temp_special";

		private readonly string _specialLinkTableName = "ps_link_temp_special";

		private readonly string _specialPointTableName = "ps_point_temp_special";

		private readonly string _specialSourceNoneTableName = "ps_source_nonepoint_temp_special";

		/// <summary>
		/// Extra where-clause text, set on each export click: either empty, or starting with " AND"
		/// so it can be appended to an existing condition.
		/// </summary>
		private string _appendUploadTimeSQLString;

		private string _appendUploadUnitSQLString;

		/// <summary>
		/// Maps a point key (see PointKey) to its pointprop; rebuilt from all points each time the
		/// wrong-connection layer is exported.
		/// </summary>
		private System.Collections.Generic.Dictionary<string, string> _pointKey2Prop;

		/// <summary>
		/// Created fresh on every export click under a unique name in the system temp folder; every
		/// copied feature class lands here.
		/// </summary>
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
        /// <summary>
        /// Registers the form with the shared MaterialSkin manager instance and sets a light theme
        /// with a blue and red colour scheme.
        /// </summary>
        public CADLayerSelectedFram()
		{
			this.InitializeComponent();
			MaterialSkin.MaterialSkinManager materialSkinManager = MaterialSkin.MaterialSkinManager.Instance;
			materialSkinManager.AddFormToManage(this);
			materialSkinManager.Theme = MaterialSkin.MaterialSkinManager.Themes.LIGHT;
			materialSkinManager.ColorScheme = new MaterialSkin.ColorScheme(MaterialSkin.Primary.Blue500, MaterialSkin.Primary.Blue700, MaterialSkin.Primary.Blue100, MaterialSkin.Accent.Red200, MaterialSkin.TextShade.WHITE);
		}
		/// <summary>
		/// Fills both combo boxes when the form loads. The root-condition list must keep its order,
		/// because ExportOutfallRoots reads it by index.
		/// </summary>
		private void CADLayerSelectedFram_Load(object sender, EventArgs e)
		{
			this.InitRootConditionsComboBox();
			this.InitUploadUnitComboBox();
		}
		private void InitUploadUnitComboBox()
		{
			// Runs one query per project code on the system database and merges the results, so
			// the list covers the units of every project; with no project codes the table stays
			// null.
			DataTable dataTable = null;
			System.Collections.Generic.List<string> units;
			foreach (string projectCode in EnvParameter.ProjectCode2SqlServerHelper.Keys)
			{
				// Quotes in the project code are doubled so the value stays inside its string
				// literal.
				string sql = string.Format("SELECT DISTINCT unit FROM [dbo].[system_users] WHERE project_code='{0}'", (projectCode ?? string.Empty).Replace("'", "''"));
				dataTable = ((dataTable == null) ? EnvParameter.SystemSASqlServerHelper.ExecuteDataTable(sql) : DataTableUtil.Merge(dataTable, EnvParameter.SystemSASqlServerHelper.ExecuteDataTable(sql)));
			}
			// A null table is replaced by an empty one so the list is simply empty. Field is never
			// called on its missing "unit" column because there are no rows. A user without a unit
			// adds no item, as the combo box refuses null.
			units = (dataTable ?? new DataTable()).AsEnumerable().Select(d => d.Field<string>("unit")).Where(u => u != null).ToList();
			foreach (string unit in units)
			{
				this.comboBox_uploadUnit.Items.Add(unit);
			}
			// The first unit is selected so the unit filter has a value as soon as its check box
			// is ticked.
			if (this.comboBox_uploadUnit.Items.Count > 0)
			{
				this.comboBox_uploadUnit.SelectedIndex = 0;
			}
		}
		private void InitRootConditionsComboBox()
		{
			// Each entry's position is its meaning in ExportOutfallRoots. Indexes 0 and 1 both
			// pass 2 to SelectNetwork and index 2 passes 0. Index 3 switches to tracing from the
			// non-point sources with ReverseSelectNetwork.
			this.comboBox_rootConditions.Items.Clear();
			this.comboBox_rootConditions.Items.Add("按照上游两个井点");
			this.comboBox_rootConditions.Items.Add("按照上游两个市政井");
			this.comboBox_rootConditions.Items.Add("按照所有的上游井点");
			this.comboBox_rootConditions.Items.Add("按照排口溯到污染源");
			// Selecting the first entry makes index 0 the default.
			this.comboBox_rootConditions.SelectedItem = "按照上游两个井点";
		}

        /// <summary>
        /// Folder chosen on the last export click; ExportDrawing writes every DWG here.
        /// </summary>
        private string _exportFolder;

        private async void materialRaisedButton_exportCAD_Click(object sender, EventArgs e)
        {
            // These topic boxes, together with any box in the whole-export group, decide whether
            // there is anything to export. The per-outfall box only changes how outfall roots are
            // split, so it is not in this list.
            var specialCheckBoxes = new[] { materialCheckBox_XQ, materialCheckBox_SZ, materialCheckBox_manhole, materialCheckBox_manholeUnfinished, materialCheckBox_QV, materialCheckBox_CCTV, materialCheckBox_defectUnfinishedLessThan200, materialCheckBox_defectUnfinishedBetween200And400, materialCheckBox_defectUnfinishedLargeThan400, materialCheckBox_HSSystem, materialCheckBox_buriedCulvert, materialCheckBox_outfallRoots };
            if (!groupBox_wholeExport.Controls.OfType<CheckBox>().Any(c => c.Checked) && !specialCheckBoxes.Any(c => c.Checked))
            {
                MessageBox.Show("请选择需要导出的图层或专题");
                return;
            }
            var folderDialog = new FolderBrowserDialog { Description = "请选择CAD导出文件夹" };
            if (DialogHelper.ShowDialog(folderDialog) != DialogResult.OK)
                return;
            _exportFolder = folderDialog.SelectedPath;
            // With the time filter on, whole days are taken: from the start date at 00:00:00
            // through the end date at 23:59:59, written in yyyy-MM-dd form as timestamp literals.
            _appendUploadTimeSQLString = materialCheckBox_timePicker.Checked
                ? string.Format(" AND uploadtime >= timestamp '{0:yyyy-MM-dd} 00:00:00' AND uploadtime <= timestamp '{1:yyyy-MM-dd} 23:59:59'", dateTimePicker_startTime.Value, dateTimePicker_endTime.Value)
                : "";
            _appendUploadUnitSQLString = "";
            if (materialCheckBox_uploadUnit.Checked)
            {
                // The unit's user names are read with a query parameter, so the chosen unit needs
                // no quoting here.
                var users = EnvParameter.SystemSASqlServerHelper.ExecuteDataTable("SELECT username FROM [dbo].[system_users] WHERE unit=@unit", new Dictionary<string, object> { { "@unit", Convert.ToString(comboBox_uploadUnit.SelectedItem) } });
                // Each name is quoted with its single quotes doubled; for example, users a and o'b
                // give " AND uploader IN ('a','o''b')". A unit with no users gives IN (''), so the
                // clause stays valid and matches only empty uploader names.
                _appendUploadUnitSQLString = string.Format(" AND uploader IN ({0})", string.Join(",", users.AsEnumerable().Select(d => "'" + (d.Field<string>("username") ?? string.Empty).Replace("'", "''") + "'").DefaultIfEmpty("''")));
            }
            // A new geodatabase with a GUID in its name is made per click, so this export never
            // shares feature classes with an earlier one.
            _tempFeatureWorkspace = await SpaceDBHelper.CreateFileGeodatabaseAsync(System.IO.Path.GetTempPath(), "ECheck_Pro_CAD_" + Guid.NewGuid().ToString("N"));
            _tempGdbFullPath = _tempFeatureWorkspace.GetPath().LocalPath;
            // The temp layers are added to the active map, so a map view must be open when
            // exporting.
            var map = MapView.Active.Map;
            try
            {
                // The whole drawing comes first. ExportSpecialDrawings then checks each topic box
                // itself and may write nothing.
                if (groupBox_wholeExport.Controls.OfType<CheckBox>().Any(c => c.Checked))
                    await ExportWholeDrawing(map);
                await ExportSpecialDrawings(map);
                MessageBox.Show("CAD导出完成");
            }
            catch (MyException exception)
            {
                // Only MyException is caught and shown by its message; the finally step still
                // runs.
                MessageBox.Show(exception.Message);
            }
            finally
            {
                // Runs whether the export finished or failed, after all drawings have been
                // written.
                DivDeleteLayer(map);
            }
        }

        /// <summary>
        /// Copies the features of source with the given object ids (all with null) into the temp
        /// geodatabase as name; no ids at all give an empty copy of the schema.
        /// </summary>
        private async Task<ArcGIS.Core.Data.FeatureClass> CopyToTempFeatureClass(ArcGIS.Core.Data.FeatureClass source, string name, IEnumerable<int> objectIds)
        {
            // Duplicates are dropped, and a null list stays null, meaning every feature. Example:
            // ids 5, 5, 7 give the filter (objectid in (5,7)).
            var ids = objectIds?.Distinct().ToList();
            // An empty list cannot become "objectid in ()", so it yields an empty feature class
            // with the source's schema instead.
            if (ids != null && ids.Count == 0)
                await FeatureClassUtil.CreateFeatureClassFromExistFeatureClassAsync(_tempFeatureWorkspace, name, source);
            else
                await FeatureClassUtil.FeatureClassToFeatureClass(source, _tempGdbFullPath, name, ids == null ? "" : $"(objectid in ({string.Join(",", ids)}))");
            // The copy is opened on the QueuedTask thread, as ArcGIS Pro data access requires.
            return await QueuedTask.Run(() => _tempFeatureWorkspace.OpenDataset<ArcGIS.Core.Data.FeatureClass>(name));
        }

        private async Task<ArcGIS.Core.Data.FeatureClass> CreatePointCADLayer(ArcGIS.Core.Data.FeatureClass source, string name, IEnumerable<int> objectIds, string cadLayer, string blockField)
        {
            var featureClass = await CopyToTempFeatureClass(source, name, objectIds);
            await AddPointLayerCADFields(featureClass);
            // The layer name is wrapped in quotes so the field calculator takes it as text. The
            // block field is wrapped in exclamation marks so each row gets its own value of that
            // field, such as its pointtype.
            await CalCulatePointLayerCADFields(featureClass, $"'{cadLayer}'", null, $"!{blockField}!", "1", null);
            return featureClass;
        }

        private async Task<ArcGIS.Core.Data.FeatureClass> CreatePolyLineOrPolygonCADLayer(ArcGIS.Core.Data.FeatureClass source, string name, IEnumerable<int> objectIds, string cadLayer, string color)
        {
            var featureClass = await CopyToTempFeatureClass(source, name, objectIds);
            await AddPolyLineOrPolygonLayerCADFields(featureClass);
            // The colour is passed as it stands, for example "3" for the link layer.
            await CalCulatePolyLineOrPolygonLayerCADFields(featureClass, $"'{cadLayer}'", null, color, null);
            return featureClass;
        }

        /// <summary>The defect notes: TxtMemo from note, the text size from the form or the system parameters.</summary>
        private async Task<ArcGIS.Core.Data.FeatureClass> CreateDefectAnnoCADLayer(string name, IEnumerable<int> objectIds)
        {
            // With objectIds null, this copies the same defects as the defect point layer.
            var featureClass = await CopyToTempFeatureClass(EnvParameter.LocalDefectFeatureClass, name, objectIds);
            // Each added field is filled straight away: first the note text, then the height and
            // the width.
            await FieldsHelper.ExecuteAddFieldTool(featureClass, new KeyValuePair<string, string>("TxtMemo", "TxtMemo"), "Text", 255, true);
            await FieldsHelper.ExecuteCalCulateFieldTool(featureClass, "TxtMemo", "!note!");
            await FieldsHelper.ExecuteAddFieldTool(featureClass, new KeyValuePair<string, string>("TxtHeight", "TxtHeight"), "Double", null, true);
            // Trimmed form text goes straight into the calculation. Only a blank box falls back to
            // the system value, which is written with the invariant culture so its decimal point
            // is always a dot.
            await FieldsHelper.ExecuteCalCulateFieldTool(featureClass, "TxtHeight", string.IsNullOrWhiteSpace(materialSingleLineTextField_defectAnnoHeight.Text) ? EnvParameter.TxtHeight.ToString(System.Globalization.CultureInfo.InvariantCulture) : materialSingleLineTextField_defectAnnoHeight.Text.Trim());
            await FieldsHelper.ExecuteAddFieldTool(featureClass, new KeyValuePair<string, string>("TxtWidth", "TxtWidth"), "Double", null, true);
            await FieldsHelper.ExecuteCalCulateFieldTool(featureClass, "TxtWidth", string.IsNullOrWhiteSpace(materialSingleLineTextField_defectAnnoWidth.Text) ? EnvParameter.TxtWidth.ToString(System.Globalization.CultureInfo.InvariantCulture) : materialSingleLineTextField_defectAnnoWidth.Text.Trim());
            // The MLeader box picks between the two note layer names: "缺陷备注引线" when it is checked,
            // "缺陷备注" otherwise.
            await AddAndCalCulateAnnoLayerCADFields(featureClass, materialCheckBox_defectNoteMLeader.Checked ? "'缺陷备注引线'" : "'缺陷备注'", null, "2", null);
            return featureClass;
        }

        /// <summary>Puts the temp layers on the map and writes them into one drawing in the export folder.</summary>
        private async Task ExportDrawing(Map map, string drawingName, List<ArcGIS.Core.Data.FeatureClass> featureClasses)
        {
            // Creates one feature layer per feature class, named after it, on the QueuedTask
            // thread.
            var layers = await QueuedTask.Run(() => featureClasses.Select(f => LayerFactory.Instance.CreateFeatureLayer(f, map, LayerPosition.AutoArrange, f.GetName())).ToList());
            // All layers go into one DWG in the 2010 format, named after the drawing; an existing
            // file with that name is overwritten.
            await GeoprocessingRunner.RunAsync("conversion.ExportCAD", layers, "DWG_R2010", System.IO.Path.Combine(_exportFolder, drawingName + ".dwg"), "Ignore_Filenames_in_Tables", "Overwrite_Existing_Files", "");
        }

        private static async Task<DataTable> ReadTable(ArcGIS.Core.Data.FeatureClass featureClass, string whereClause = null)
        {
            // A null whereClause reads every row. A null result from the conversion becomes an
            // empty table so callers can always enumerate it.
            return await QueuedTask.Run(() => Cursor2DataTable.GetTable(featureClass.Search(new QueryFilter { WhereClause = whereClause }), null)) ?? new DataTable();
        }

        /// <summary>
        /// Joins zone code and point code with a hyphen; for example, zone A1 and code 12 give
        /// "A1-12". A DBNull code becomes an empty string.
        /// </summary>
        private static string PointKey(object zoneCode, object evcode) => Convert.ToString(zoneCode) + "-" + Convert.ToString(evcode);

        /// <summary>A link, or a defect on it, by its two end points.</summary>
        private static string LinkKey(DataRow row) => PointKey(row["zone_code"], row["fromid"]) + "|" + PointKey(row["to_code"], row["toid"]);

        /// <summary>
        /// Each checked box adds one or two feature classes in a fixed order, and all of them end
        /// up in a single drawing.
        /// </summary>
        private async Task ExportWholeDrawing(Map map)
        {
            var featureClasses = new List<ArcGIS.Core.Data.FeatureClass>();
            if (materialCheckBox_pointLayer.Checked)
                featureClasses.Add(await CreatePointCADLayer(EnvParameter.LocalPointFeatureClass, _pointTableName, null, "排水点", "pointtype"));
            if (materialCheckBox_linkLayer.Checked)
                featureClasses.Add(await CreatePolyLineOrPolygonCADLayer(EnvParameter.LocalLinkFeatureClass, _linkTableName, null, "排水管线", "3"));
            if (materialCheckBox_dirLayer.Checked)
                featureClasses.Add(await CreatePolyLineOrPolygonCADLayer(EnvParameter.LocalDirFeatureClass, _dirTableName, null, "流向", "4"));
            if (materialCheckBox_defectLayer.Checked)
            {
                // The defect layer brings a second feature class holding the defect notes.
                featureClasses.Add(await CreatePointCADLayer(EnvParameter.LocalDefectFeatureClass, _defectTableName, null, "缺陷", "defect_type"));
                featureClasses.Add(await CreateDefectAnnoCADLayer(_defectTableName + "_anno", null));
            }
            if (materialCheckBox_sourceNonePointLayer.Checked)
                featureClasses.Add(await CreatePolyLineOrPolygonCADLayer(EnvParameter.LocalsourceNonePointFeatureClass, _sourceNoneTableName, null, "面源", "6"));
            if (materialCheckBox_CUOHUNJIELayer.Checked)
            {
                // A link is a wrong connection when its two end points differ in pointprop.
                _pointKey2Prop = new Dictionary<string, string>();
                // When two points share a key, the last one read sets the prop.
                foreach (DataRow point in (await ReadTable(EnvParameter.LocalPointFeatureClass)).Rows)
                    _pointKey2Prop[PointKey(point["zone_code"], point["evcode_main"])] = Convert.ToString(point["pointprop"]);
                // Links with either end lacking a matching point are left out, and a missing
                // pointprop counts as an empty string. Example: a from-point prop X with a
                // to-point prop Y makes a wrong link; X with X does not.
                var wrongLinks = (await ReadTable(EnvParameter.LocalLinkFeatureClass)).AsEnumerable().Where(link =>
                    _pointKey2Prop.TryGetValue(PointKey(link["zone_code"], link["fromid"]), out var fromProp)
                    && _pointKey2Prop.TryGetValue(PointKey(link["to_code"], link["toid"]), out var toProp)
                    && fromProp != toProp).Select(link => link.Field<int>("objectid"));
                // The wrong links become a link copy with colour 1; if there are none, the layer
                // is empty.
                featureClasses.Add(await CreatePolyLineOrPolygonCADLayer(EnvParameter.LocalLinkFeatureClass, _CUOHUNJIETableName, wrongLinks, "错混接", "1"));
            }
            // The drawing is named after the zone code with the _整图 suffix.
            await ExportDrawing(map, EnvParameter.UniqueZoneCode + "_整图", featureClasses);
        }

        /// <summary>Writes one topic drawing from the chosen links (with their end points and defects) and points.</summary>
        private async Task ExportSpecialDrawing(Map map, string drawingName, List<DataRow> links, IEnumerable<int> pointObjectIds, DataTable points, DataTable defects, IEnumerable<int> sourceObjectIds = null)
        {
            // The drawing's defects are those whose two end keys match one of the links. Its
            // points are those whose key is an end of one of the links, plus pointObjectIds.
            var linkKeys = new HashSet<string>(links.Select(LinkKey));
            var endPointKeys = new HashSet<string>(links.SelectMany(l => new[] { PointKey(l["zone_code"], l["fromid"]), PointKey(l["to_code"], l["toid"]) }));
            // An empty points table adds no end points, so only pointObjectIds are drawn.
            var pointIds = points.AsEnumerable().Where(p => endPointKeys.Contains(PointKey(p["zone_code"], p["evcode_main"]))).Select(p => p.Field<int>("objectid")).Concat(pointObjectIds ?? new int[0]).ToList();
            var defectIds = defects.AsEnumerable().Where(d => linkKeys.Contains(LinkKey(d))).Select(d => d.Field<int>("objectid")).ToList();
            // Points, links and defects are always written, even when empty.
            var featureClasses = new List<ArcGIS.Core.Data.FeatureClass>
            {
                await CreatePointCADLayer(EnvParameter.LocalPointFeatureClass, _specialPointTableName, pointIds, "排水点", "pointtype"),
                await CreatePolyLineOrPolygonCADLayer(EnvParameter.LocalLinkFeatureClass, _specialLinkTableName, links.Select(l => l.Field<int>("objectid")), "排水管线", "3"),
                await CreatePointCADLayer(EnvParameter.LocalDefectFeatureClass, _specialDefectTableName, defectIds, "缺陷", "defect_type")
            };
            // The non-point source layer appears only when a list of source ids is given, even an
            // empty one.
            if (sourceObjectIds != null)
                featureClasses.Add(await CreatePolyLineOrPolygonCADLayer(EnvParameter.LocalsourceNonePointFeatureClass, _specialSourceNoneTableName, sourceObjectIds, "面源", "6"));
            await ExportDrawing(map, drawingName, featureClasses);
        }

        private async Task ExportSpecialDrawings(Map map)
        {
            // The three full tables are read once and shared by every topic; the time and unit
            // filters are not applied to them.
            var points = await ReadTable(EnvParameter.LocalPointFeatureClass);
            var links = await ReadTable(EnvParameter.LocalLinkFeatureClass);
            var defects = await ReadTable(EnvParameter.LocalDefectFeatureClass);
            // The time and unit filters narrow the detection topics only.
            string detectionFilter = "1 = 1" + _appendUploadTimeSQLString + _appendUploadUnitSQLString;
            // HasDefect scans all defects for one with the same LinkKey; a null type accepts any
            // defect.
            bool HasDefect(DataRow link, string defectType) => defects.AsEnumerable().Any(d => LinkKey(d) == LinkKey(link) && (defectType == null || Convert.ToString(d["defect_type"]) == defectType));
            // Size uses pipedia, then conduitheight, then 0. For example, no pipedia and a
            // conduitheight of 300 gives 300, which falls in the 200 to 400 band; a link with
            // neither counts as under 200.
            double Size(DataRow link) => link["pipedia"] != DBNull.Value ? Convert.ToDouble(link["pipedia"]) : link["conduitheight"] != DBNull.Value ? Convert.ToDouble(link["conduitheight"]) : 0;
            // Every topic drawing is named with the zone code, an underscore and the check box
            // text.
            string zone = EnvParameter.UniqueZoneCode + "_";
            // Point-only topics pass this empty list, so their drawings have no links and
            // therefore no defects.
            var noLinks = new List<DataRow>();

            if (materialCheckBox_XQ.Checked)
                await ExportSpecialDrawing(map, zone + materialCheckBox_XQ.Text, links.Select("belong = '小区'").ToList(), null, points, defects);
            if (materialCheckBox_SZ.Checked)
                await ExportSpecialDrawing(map, zone + materialCheckBox_SZ.Text, links.Select("belong = '市政'").ToList(), null, points, defects);
            // Damaged manholes are read again from the feature class with the time and unit
            // filters applied. Unfinished ones come from the unfiltered points table.
            if (materialCheckBox_manhole.Checked)
                await ExportSpecialDrawing(map, zone + materialCheckBox_manhole.Text, noLinks, (await ReadTable(EnvParameter.LocalPointFeatureClass, "pointtype = '检查井' AND manholedamage IS NOT NULL AND manholedamage <> ''" + _appendUploadTimeSQLString + _appendUploadUnitSQLString)).AsEnumerable().Select(p => p.Field<int>("objectid")), points, defects);
            if (materialCheckBox_manholeUnfinished.Checked)
                await ExportSpecialDrawing(map, zone + materialCheckBox_manholeUnfinished.Text, noLinks, points.Select("pointtype = '检查井' AND (manholedamage IS NULL OR manholedamage = '')").Select(p => p.Field<int>("objectid")), points, defects);
            // The QV and CCTV topics take the filtered links that have at least one defect of that
            // type.
            if (materialCheckBox_QV.Checked)
                await ExportSpecialDrawing(map, zone + materialCheckBox_QV.Text, (await ReadTable(EnvParameter.LocalLinkFeatureClass, detectionFilter)).AsEnumerable().Where(l => HasDefect(l, "QV")).ToList(), null, points, defects);
            if (materialCheckBox_CCTV.Checked)
                await ExportSpecialDrawing(map, zone + materialCheckBox_CCTV.Text, (await ReadTable(EnvParameter.LocalLinkFeatureClass, detectionFilter)).AsEnumerable().Where(l => HasDefect(l, "CCTV")).ToList(), null, points, defects);
            // Links with no defect at all count as undetected. Size splits them into the bands
            // [0,200), [200,400) and 400 upward.
            var undetected = links.AsEnumerable().Where(l => !HasDefect(l, null)).ToList();
            if (materialCheckBox_defectUnfinishedLessThan200.Checked)
                await ExportSpecialDrawing(map, zone + materialCheckBox_defectUnfinishedLessThan200.Text, undetected.Where(l => Size(l) < 200).ToList(), null, points, defects);
            if (materialCheckBox_defectUnfinishedBetween200And400.Checked)
                await ExportSpecialDrawing(map, zone + materialCheckBox_defectUnfinishedBetween200And400.Text, undetected.Where(l => Size(l) >= 200 && Size(l) < 400).ToList(), null, points, defects);
            if (materialCheckBox_defectUnfinishedLargeThan400.Checked)
                await ExportSpecialDrawing(map, zone + materialCheckBox_defectUnfinishedLargeThan400.Text, undetected.Where(l => Size(l) >= 400).ToList(), null, points, defects);
            if (materialCheckBox_HSSystem.Checked)
                await ExportSpecialDrawing(map, zone + materialCheckBox_HSSystem.Text, links.Select("subtype = '截流'").ToList(), null, points, defects);
            if (materialCheckBox_buriedCulvert.Checked)
                await ExportSpecialDrawing(map, zone + materialCheckBox_buriedCulvert.Text, links.Select("linktype = '暗涵'").ToList(), null, points, defects);
            // Outfall roots may write one drawing per outfall or one drawing for all of them.
            if (materialCheckBox_outfallRoots.Checked)
                await ExportOutfallRoots(map, points, links, defects);
        }

        /// <summary>
        /// 排口溯源: from every outfall upstream under the chosen root condition, or, for the fourth,
        /// the non-point sources whose walk downstream reaches the outfall.
        /// </summary>
        private async Task ExportOutfallRoots(Map map, DataTable points, DataTable links, DataTable defects)
        {
            // Non-point sources are read only here.
            var sources = await ReadTable(EnvParameter.LocalsourceNonePointFeatureClass);
            int conditionIndex = comboBox_rootConditions.SelectedIndex;
            // Option 3 builds the dictionaries with 1 as the last argument and the other options
            // with 0. The same dictionaries serve every outfall.
            GetPointKey2ConnectedLinksDictionary(points, links, out var pointDictionary, out var linkDictionary, conditionIndex == 3 ? 1 : 0);
            var allPointIds = new List<int>();
            var allLinkIds = new List<int>();
            var allSourceIds = new List<int>();
            // Each point of type 排放口 is one outfall, and its own id always starts its point list.
            foreach (var outfall in points.Select("pointtype = '排放口'"))
            {
                int outfallId = outfall.Field<int>("objectid");
                var pointIds = new List<int> { outfallId };
                var linkIds = new List<int>();
                var sourceIds = new List<int>();
                if (conditionIndex == 3)
                {
                    foreach (DataRow source in sources.Rows)
                    {
                        // A source is matched to a point through its zone_code and evcode_main
                        // key. Sources without a point are skipped, and only the first point under
                        // that key is walked.
                        if (!pointDictionary.TryGetValue(PointKey(source["zone_code"], source["evcode_main"]), out var sourcePoints))
                            continue;
                        var walkedPoints = new List<int> { sourcePoints[0].Field<int>("objectid") };
                        var walkedLinks = new List<int>();
                        // The walk starts at the source's point and is given the outfall id. A
                        // source is kept only when the outfall is among the points it reached; its
                        // points and links then join this outfall's lists.
                        ReverseSelectNetwork(pointDictionary, linkDictionary, sourcePoints[0], walkedPoints, walkedLinks, outfallId);
                        if (!walkedPoints.Contains(outfallId))
                            continue;
                        sourceIds.Add(source.Field<int>("objectid"));
                        pointIds.AddRange(walkedPoints);
                        linkIds.AddRange(walkedLinks);
                    }
                }
                else
                    SelectNetwork(pointDictionary, linkDictionary, outfall, pointIds, linkIds, 0, conditionIndex == 2 ? 0 : 2);
                // Each outfall's drawing is named by its evcode_main with no zone prefix. It gets
                // an empty points table, so only walked points appear, and the source list, which
                // adds the source layer even when empty.
                if (materialCheckBox_outfallno.Checked)
                    await ExportSpecialDrawing(map, Convert.ToString(outfall["evcode_main"]), links.AsEnumerable().Where(l => linkIds.Contains(l.Field<int>("objectid"))).ToList(), pointIds, new DataTable(), defects, sourceIds);
                allPointIds.AddRange(pointIds);
                allLinkIds.AddRange(linkIds);
                allSourceIds.AddRange(sourceIds);
            }
            // Otherwise one drawing gathers the ids of all outfalls; duplicate ids are removed
            // when the features are copied.
            if (!materialCheckBox_outfallno.Checked)
                await ExportSpecialDrawing(map, EnvParameter.UniqueZoneCode + "_" + materialCheckBox_outfallRoots.Text, links.AsEnumerable().Where(l => allLinkIds.Contains(l.Field<int>("objectid"))).ToList(), allPointIds, new DataTable(), defects, allSourceIds);
        }
    }
}
