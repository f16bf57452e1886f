/*
 * Runs a drainage survey workflow in ArcGIS Pro from one MaterialSkin form. The steps are: log in
 * against a SQL Server user table, search zones across the user's project databases, confirm a
 * zone, load the zone's drainage drawings into a new local file geodatabase, and check and upload
 * a survey workbook to the street's PostgreSQL ps_point table. Login fills EnvParameter's user
 * fields and the per-project SQL Server helpers that the zone search queries. Confirming a zone
 * sets EnvParameter's zone code, street connection string and street geodatabase, and keeps the
 * buffered boundary that the drawing load uses as its spatial filter. The load fills
 * EnvParameter's local feature classes, adds their layers to the map and records _loadedZoneCode;
 * the check, upload, highlight and export handlers test those layers (some also that record)
 * before running, and the last check or upload keeps its rows in _surveyResult for the text
 * export.
 */
using ArcGIS.Core.Data;
using ArcGIS.Core.Geometry;
using ArcGIS.Desktop.Framework.Threading.Tasks;
using ArcGIS.Desktop.Mapping;
using ArcGIS.Desktop.Core;
using ECheck_Pro.CommonUtils;
using ECheck_Pro.Db;
using ECheck_Pro.GISUtils;
using ECheck_Pro.Properties;
using MaterialSkin;
using MaterialSkin.Controls;
using Npgsql;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static ECheck_Pro.Enumerations.Enumerations;

namespace ECheck_Pro.Frams
{
    public partial class GeomaticsHelperMainMaterialSkinForm : MaterialSkin.Controls.MaterialForm
    {
        /// <summary>
        /// Map of the view that was active when the form was built; every layer search, removal and
        /// addition goes to this map even if the active view changes later. The constructor reads
        /// MapView.Active.Map, so an active map view must exist when the form is created.
        /// </summary>
        private ArcGIS.Desktop.Mapping.Map _dataMap;
        /// <summary>
        /// Confirmed zone's boundary buffered by EnvParameter.BufferDistance; null until a zone's
        /// boundary has been found. It is the Intersects filter for the point, link, defect and
        /// sourceNonePoint copies.
        /// </summary>
        private ArcGIS.Core.Geometry.Geometry _pWorkingBufferGeo;

        public GeomaticsHelperMainMaterialSkinForm()
        {
            InitializeComponent();
            // MaterialSkinManager.Instance is a single shared manager, so the theme and colour
            // scheme set here apply to every form it manages, not only this one.
            MaterialSkinManager materialSkinManager = MaterialSkinManager.Instance;
            materialSkinManager.AddFormToManage(this);
            materialSkinManager.Theme = MaterialSkinManager.Themes.LIGHT;
            materialSkinManager.ColorScheme = new ColorScheme(Primary.Blue500, Primary.Blue700, Primary.Blue100, Accent.Red200, TextShade.WHITE);
            _dataMap = MapView.Active.Map;
        }




        /// <summary>
        /// Copies five feature classes from the street geodatabase into the local one, each with
        /// the same steps. First it opens the source class on the QueuedTask thread. It then
        /// collects the object IDs that intersect _pWorkingBufferGeo and copies only those rows
        /// with a where clause built from them; for example, IDs 12, 15 and 40 give "(objectid in
        /// (12,15,40))". If the local class still does not exist, it creates an empty one from the
        /// source schema. Last, it opens the local class into EnvParameter. Each class adds one
        /// progress step, five in all, matching the Maximum the caller sets.
        /// </summary>
        private async Task LoadOneSubProjectSpatialDrainWaterData(ArcGIS.Core.Data.Geodatabase localZoneFeatureWorkspace, ArcGIS.Core.Data.Geodatabase pSdeSubProjectFeatureWorkspace, System.Windows.Forms.ProgressBar progressBar)
        {
            ArcGIS.Core.Data.FeatureClass pSdePointFeatureClass = null;
            // ArcGIS.Core.Data calls such as OpenDataset must run on the QueuedTask thread, so
            // each geodatabase access here is wrapped in QueuedTask.Run.
            await QueuedTask.Run(() =>
            {
                pSdePointFeatureClass = pSdeSubProjectFeatureWorkspace.OpenDataset<ArcGIS.Core.Data.FeatureClass>(EnvParameter.DrainPointTableName);
            });
            // Only objectid is fetched because the query serves only to list IDs for the copy's
            // where clause. Intersects also takes features that lie only partly inside the buffer.
            var pPointSpatialFilter = new ArcGIS.Core.Data.SpatialQueryFilter()
            {
                SubFields = "objectid",
                FilterGeometry = _pWorkingBufferGeo,
                SpatialRelationship = ArcGIS.Core.Data.SpatialRelationship.Intersects
            };
            await QueuedTask.Run(async () =>
            {
                // A recycling cursor reuses one row object, which works here because GetTable
                // reads each row into the table before moving on.
                var pointCursor = pSdePointFeatureClass.Search(pPointSpatialFilter, true);
                var pointOIdsDataTable = await Cursor2DataTable.GetTable(pointCursor, new List<string> { "objectid" });
                // When GetTable gives null, no copy is made and the existence check below creates
                // an empty point class instead, so the OpenDataset afterwards still finds a class.
                if (pointOIdsDataTable != null)
                {
                    // Field<int> needs objectid to be stored as a 32-bit integer; another type
                    // throws an InvalidCastException here.
                    var pointOIDs = pointOIdsDataTable.AsEnumerable().Select(d => d.Field<int>("objectid")).ToList();
                    await FeatureClassUtil.FeatureClassToFeatureClass(pSdePointFeatureClass, localZoneFeatureWorkspace.GetPath().LocalPath, EnvParameter.DrainPointTableName, $"(objectid in ({string.Join(",", pointOIDs)}))");
                }
            });
            // The caller passes EnvParameter.LocalZoneFeatureWorkspace as
            // localZoneFeatureWorkspace, so the check and the creation refer to the same
            // geodatabase.
            if (!await SpaceDBHelper.FeatureClassExistsAsync(EnvParameter.LocalZoneFeatureWorkspace, EnvParameter.DrainPointTableName))
                await FeatureClassUtil.CreateFeatureClassFromExistFeatureClassAsync(localZoneFeatureWorkspace, EnvParameter.DrainPointTableName, pSdePointFeatureClass);

            // Kept in EnvParameter because the grids, the point export and the CAD export read the
            // local classes from there after this method returns.
            EnvParameter.LocalPointFeatureClass = await QueuedTask.Run(() =>
            {
                return localZoneFeatureWorkspace.OpenDataset<ArcGIS.Core.Data.FeatureClass>(EnvParameter.DrainPointTableName);
            });
            progressBar.PerformStep();
            ArcGIS.Core.Data.FeatureClass pSdeLinkFeatureClass = null;
            await QueuedTask.Run(() =>
            {
                pSdeLinkFeatureClass = pSdeSubProjectFeatureWorkspace.OpenDataset<ArcGIS.Core.Data.FeatureClass>(EnvParameter.DrainLinkTableName);
            });
            // Same ID-list copy as for the points, now for the link class.
            var pLinkSpatialFilter = new ArcGIS.Core.Data.SpatialQueryFilter()
            {
                SubFields = "objectid",
                FilterGeometry = _pWorkingBufferGeo,
                SpatialRelationship = ArcGIS.Core.Data.SpatialRelationship.Intersects
            };
            await QueuedTask.Run(async () =>
            {
                var linkCursor = pSdeLinkFeatureClass.Search(pLinkSpatialFilter, true);
                var linkOIdsDataTable = await Cursor2DataTable.GetTable(linkCursor, new List<string> { "objectid" });
                if (linkOIdsDataTable != null)
                {
                    var linkOIDs = linkOIdsDataTable.AsEnumerable().Select(d => d.Field<int>("objectid")).ToList();
                    await FeatureClassUtil.FeatureClassToFeatureClass(pSdeLinkFeatureClass, localZoneFeatureWorkspace.GetPath().LocalPath, EnvParameter.DrainLinkTableName, $"(objectid in ({string.Join(",", linkOIDs)}))");
                }
            });
            if (!await SpaceDBHelper.FeatureClassExistsAsync(EnvParameter.LocalZoneFeatureWorkspace, EnvParameter.DrainLinkTableName))
                await FeatureClassUtil.CreateFeatureClassFromExistFeatureClassAsync(localZoneFeatureWorkspace, EnvParameter.DrainLinkTableName, pSdeLinkFeatureClass);
            EnvParameter.LocalLinkFeatureClass = await QueuedTask.Run(() =>
            {
                return localZoneFeatureWorkspace.OpenDataset<ArcGIS.Core.Data.FeatureClass>(EnvParameter.DrainLinkTableName);
            });
            progressBar.PerformStep();

            ArcGIS.Core.Data.FeatureClass pSdeDirFeatureClass = null;
            // The dir class is copied whole: the empty where clause and the missing spatial filter
            // take every row, not only those near the zone.
            await QueuedTask.Run(async () =>
            {
                pSdeDirFeatureClass = pSdeSubProjectFeatureWorkspace.OpenDataset<ArcGIS.Core.Data.FeatureClass>(EnvParameter.DirTableName);
                await FeatureClassUtil.FeatureClassToFeatureClass(pSdeDirFeatureClass, localZoneFeatureWorkspace.GetPath().LocalPath, EnvParameter.DirTableName, "");
            });
            if (!await SpaceDBHelper.FeatureClassExistsAsync(EnvParameter.LocalZoneFeatureWorkspace, EnvParameter.DirTableName))
                await FeatureClassUtil.CreateFeatureClassFromExistFeatureClassAsync(localZoneFeatureWorkspace, EnvParameter.DirTableName, pSdeDirFeatureClass);
            EnvParameter.LocalDirFeatureClass = await QueuedTask.Run(() =>
            {
                return localZoneFeatureWorkspace.OpenDataset<ArcGIS.Core.Data.FeatureClass>(EnvParameter.DirTableName);
            });
            progressBar.PerformStep();

            // Same ID-list copy again, for the defect class.
            ArcGIS.Core.Data.FeatureClass pSdeDefectFeatureClass = null;
            await QueuedTask.Run(() =>
            {
                pSdeDefectFeatureClass = pSdeSubProjectFeatureWorkspace.OpenDataset<ArcGIS.Core.Data.FeatureClass>(EnvParameter.DefectTableName);
            });
            var pDefectSpatialFilter = new ArcGIS.Core.Data.SpatialQueryFilter()
            {
                SubFields = "objectid",
                FilterGeometry = _pWorkingBufferGeo,
                SpatialRelationship = ArcGIS.Core.Data.SpatialRelationship.Intersects
            };
            await QueuedTask.Run(async () =>
            {
                var defectCursor = pSdeDefectFeatureClass.Search(pDefectSpatialFilter, true);
                var defectOIdsDataTable = await Cursor2DataTable.GetTable(defectCursor, new List<string> { "objectid" });
                if (defectOIdsDataTable != null)
                {
                    var defectOIDs = defectOIdsDataTable.AsEnumerable().Select(d => d.Field<int>("objectid")).ToList();
                    await FeatureClassUtil.FeatureClassToFeatureClass(pSdeDefectFeatureClass, localZoneFeatureWorkspace.GetPath().LocalPath, EnvParameter.DefectTableName, $"(objectid in ({string.Join(",", defectOIDs)}))");
                }
            });
            if (!await SpaceDBHelper.FeatureClassExistsAsync(EnvParameter.LocalZoneFeatureWorkspace, EnvParameter.DefectTableName))
                await FeatureClassUtil.CreateFeatureClassFromExistFeatureClassAsync(localZoneFeatureWorkspace, EnvParameter.DefectTableName, pSdeDefectFeatureClass);
            EnvParameter.LocalDefectFeatureClass = await QueuedTask.Run(() =>
            {
                return localZoneFeatureWorkspace.OpenDataset<ArcGIS.Core.Data.FeatureClass>(EnvParameter.DefectTableName);
            });
            progressBar.PerformStep();

            // Same ID-list copy for the sourceNonePoint class; this is the fifth and last progress
            // step.
            ArcGIS.Core.Data.FeatureClass pSdeSourceNonePointFeatureClass = null;
            await QueuedTask.Run(() =>
            {
                pSdeSourceNonePointFeatureClass = pSdeSubProjectFeatureWorkspace.OpenDataset<ArcGIS.Core.Data.FeatureClass>(EnvParameter.sourceNonePointTableName);
            });
            var pSourceNonePointSpatialFilter = new ArcGIS.Core.Data.SpatialQueryFilter()
            {
                SubFields = "objectid",
                FilterGeometry = _pWorkingBufferGeo,
                SpatialRelationship = ArcGIS.Core.Data.SpatialRelationship.Intersects
            };
            await QueuedTask.Run(async () =>
            {
                var sourceNonePointCursor = pSdeSourceNonePointFeatureClass.Search(pSourceNonePointSpatialFilter, true);
                var sourceNonePointOIdsDataTable = await Cursor2DataTable.GetTable(sourceNonePointCursor, new List<string> { "objectid" });
                if (sourceNonePointOIdsDataTable != null)
                {
                    var sourceNonePointOIDs = sourceNonePointOIdsDataTable.AsEnumerable().Select(d => d.Field<int>("objectid")).ToList();
                    await FeatureClassUtil.FeatureClassToFeatureClass(pSdeSourceNonePointFeatureClass, localZoneFeatureWorkspace.GetPath().LocalPath, EnvParameter.sourceNonePointTableName, $"(objectid in ({string.Join(",", sourceNonePointOIDs)}))");
                }
            });
            if (!await SpaceDBHelper.FeatureClassExistsAsync(EnvParameter.LocalZoneFeatureWorkspace, EnvParameter.sourceNonePointTableName))
                await FeatureClassUtil.CreateFeatureClassFromExistFeatureClassAsync(localZoneFeatureWorkspace, EnvParameter.sourceNonePointTableName, pSdeSourceNonePointFeatureClass);
            EnvParameter.LocalsourceNonePointFeatureClass = await QueuedTask.Run(() =>
            {
                return localZoneFeatureWorkspace.OpenDataset<ArcGIS.Core.Data.FeatureClass>(EnvParameter.sourceNonePointTableName);
            });
            progressBar.PerformStep();
        }
        /// <summary>
        /// Returns true when the map holds layers named zone code + "_" + table name for the point,
        /// link and dir tables, for example A1_P, A1_L and A1_D for zone A1. The defect and
        /// sourceNonePoint layers are not counted. The loop compares each layer with all three
        /// names and the total must be exactly 3.
        /// </summary>
        private bool CountDrainWaterLayer()
        {
            int count = 0;
            for (int i = 0; i < _dataMap.Layers.Count; i++)
            {
                if (_dataMap.Layers[i].Name.Equals(EnvParameter.UniqueZoneCode + "_" + EnvParameter.DrainPointTableName))
                    count++;
                if (_dataMap.Layers[i].Name.Equals(EnvParameter.UniqueZoneCode + "_" + EnvParameter.DrainLinkTableName))
                    count++;
                if (_dataMap.Layers[i].Name.Equals(EnvParameter.UniqueZoneCode + "_" + EnvParameter.DirTableName))
                    count++;
            }
            return count == 3;
        }

        /// <summary>Rows of the last check or upload: the workbook row, its values, result and reason.</summary>
        private DataTable _surveyResult;

        /// <summary>
        /// Refills the login fields only when a user name was saved; the stored password is
        /// RSA-encrypted and is decrypted here for the password box.
        /// </summary>
        private void GeomaticsHelperMainMaterialSkinForm_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Settings.Default.UserName))
            {
                textField_username.Text = Settings.Default.UserName;
                textField_password.Text = CryptHelper.RsaDecrypt(Settings.Default.Password);
                checkBox_rememberMe.Checked = true;
            }
        }

        /// <summary>
        /// Logs in and prepares the per-project databases. The user name is trimmed but the
        /// password is not, so spaces in the password count. The password is sent as its MD5 hash
        /// and compared with the stored column; the first matching row supplies EnvParameter's user
        /// fields.
        /// </summary>
        private void button_login_Click(object sender, EventArgs e)
        {
            string userName = textField_username.Text.Trim();
            string password = textField_password.Text;
            if (userName.Length == 0 || password.Length == 0)
            {
                MessageBox.Show("请输入账户名称和密码");
                return;
            }
            var users = EnvParameter.SystemSASqlServerHelper.ExecuteDataTable("SELECT * FROM [dbo].[system_users] WHERE username=@username AND password=@password",
                new Dictionary<string, object> { { "@username", userName }, { "@password", CryptHelper.Md5Encrypt(password) } });
            if (users.Rows.Count == 0)
            {
                MessageBox.Show("账户名称或密码错误");
                return;
            }
            var user = users.Rows[0];
            EnvParameter.UserName = Convert.ToString(user[Field_User.username.ToString()]);
            EnvParameter.Unit = Convert.ToString(user[Field_User.unit.ToString()]);
            EnvParameter.UserType = Convert.ToString(user[Field_User.type.ToString()]);
            EnvParameter.Role = Convert.ToString(user[Field_User.role.ToString()]);
            EnvParameter.Workhousing = Convert.ToString(user[Field_User.workhousing.ToString()]);
            EnvParameter.FilialeName = Convert.ToString(user[Field_User.filiale_name.ToString()]);
            // Every project of the user's filiale has its own database, named by the project code.
            EnvParameter.ProjectCode2SqlServerHelper.Clear();
            // DISTINCT gives one helper per project code, even when many users of the filiale
            // share that code.
            var projectCodes = EnvParameter.SystemSASqlServerHelper.ExecuteDataTable("SELECT DISTINCT project_code FROM [dbo].[system_users] WHERE filiale_name=@filiale_name",
                new Dictionary<string, object> { { "@filiale_name", EnvParameter.FilialeName } });
            // Null or empty project codes are skipped, so no helper is built without a catalog
            // name.
            foreach (var projectCode in projectCodes.AsEnumerable().Select(d => d.Field<string>("project_code")).Where(c => !string.IsNullOrEmpty(c)))
            {
                // The builder keeps every other key of the system connection string and only
                // replaces Initial Catalog; for example, code P001 gives the same server and login
                // with Initial Catalog=P001.
                var builder = new DbConnectionStringBuilder { ConnectionString = Settings.Default.SystemSAConnectionString };
                builder["Initial Catalog"] = projectCode;
                EnvParameter.ProjectCode2SqlServerHelper[projectCode] = new SqlServerHelper(builder.ConnectionString);
            }
            // An unchecked box blanks both saved values, so the next start of the form shows empty
            // login fields.
            Settings.Default.UserName = checkBox_rememberMe.Checked ? userName : "";
            Settings.Default.Password = checkBox_rememberMe.Checked ? CryptHelper.RsaEncrypt(password) : "";
            Settings.Default.Save();
            TabControl.SelectedTab = tabPage_dataOverview;
        }

        private void button_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs the same zone search on every project database and merges the results into one grid
        /// source. The text is wrapped in %, so it matches anywhere in zone_name; empty text
        /// matches every non-null zone_name. With no project helpers zones stays null and the "not
        /// found" message is shown.
        /// </summary>
        private void button_zoneDataQuery_Click(object sender, EventArgs e)
        {
            DataTable zones = null;
            foreach (var sqlServerHelper in EnvParameter.ProjectCode2SqlServerHelper.Values)
            {
                var projectZones = sqlServerHelper.ExecuteDataTable("SELECT zone_code, zone_name, district, subdistrict, community FROM [dbo].[address] WHERE zone_name LIKE @zone_name",
                    new Dictionary<string, object> { { "@zone_name", "%" + textField_selectedZoneData.Text.Trim() + "%" } });
                // The first project's table is used as it is; later tables are merged into it.
                zones = zones == null ? projectZones : DataTableUtil.Merge(zones, projectZones);
            }
            if (zones == null || zones.Rows.Count == 0)
            {
                MessageBox.Show("未查询到相关小区");
                return;
            }
            dataGridView_Zone.DataSource = zones;
        }

        private void textField_selectedZoneData_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                button_zoneDataQuery_Click(sender, e);
        }

        private void dataGridView_Zone_SelectionChanged(object sender, EventArgs e)
        {
            // Keeps the zone-code text box in step with the grid's current row, because the load
            // button reads the code from the text box.
            if (dataGridView_Zone.CurrentRow != null)
                textField_selectedZoneCode.Text = Convert.ToString(dataGridView_Zone.CurrentRow.Cells["zone_code"].Value);
        }

        /// <summary>
        /// Confirms the selected zone. It uses the row's subdistrict value as street_name to find
        /// the street database of the user's filiale, opens that database in two ways, then finds
        /// the zone boundary and buffers it. The progress bar has three steps: the geodatabase
        /// opened, the boundary buffered, and the boundary layer added.
        /// </summary>
        private async void button_selectedZoneDataLoad_Click(object sender, EventArgs e)
        {
            if (dataGridView_Zone.CurrentRow == null || string.IsNullOrEmpty(textField_selectedZoneCode.Text))
            {
                MessageBox.Show("请先选择小区");
                return;
            }
            progressBar_zoneDataLoad.Value = 0;
            progressBar_zoneDataLoad.Maximum = 3;
            progressBar_zoneDataLoad.Step = 1;
            string zoneCode = textField_selectedZoneCode.Text;
            var addresses = EnvParameter.SystemSASqlServerHelper.ExecuteDataTable("SELECT * FROM [dbo].[database_address] WHERE filiale_name=@filiale_name AND street_name=@street_name",
                new Dictionary<string, object> { { "@filiale_name", EnvParameter.FilialeName }, { "@street_name", Convert.ToString(dataGridView_Zone.CurrentRow.Cells["subdistrict"].Value) } });
            if (addresses.Rows.Count == 0)
            {
                MessageBox.Show("未找到该小区所在街道的数据库");
                return;
            }
            // Only the first matching database row is used when several match.
            var address = addresses.Rows[0];
            // Npgsql connection for the plain SQL on ps_point (survey state, upload, unsurveyed
            // export); the Geodatabase below reaches the same database for feature classes.
            string streetConnectionString = new NpgsqlConnectionStringBuilder
            {
                Host = Convert.ToString(address[Field_Database_Address.server.ToString()]),
                Port = Convert.ToInt32(address[Field_Database_Address.port.ToString()]),
                Database = Convert.ToString(address[Field_Database_Address.database.ToString()]),
                Username = Convert.ToString(address[Field_Database_Address.user_id.ToString()]),
                Password = Convert.ToString(address[Field_Database_Address.password.ToString()])
            }.ConnectionString;
            // The enterprise geodatabase takes its instance as "server,port", joined from the same
            // address row as the Npgsql connection.
            var streetFeatureWorkspace = await QueuedTask.Run(() => new Geodatabase(new DatabaseConnectionProperties(EnterpriseDatabaseType.PostgreSQL)
            {
                AuthenticationMode = AuthenticationMode.DBMS,
                Instance = address[Field_Database_Address.server.ToString()] + "," + address[Field_Database_Address.port.ToString()],
                Database = Convert.ToString(address[Field_Database_Address.database.ToString()]),
                User = Convert.ToString(address[Field_Database_Address.user_id.ToString()]),
                Password = Convert.ToString(address[Field_Database_Address.password.ToString()])
            }));
            progressBar_zoneDataLoad.PerformStep();
            FeatureClass boundaryFeatureClass = null;
            var boundary = await QueuedTask.Run(() =>
            {
                boundaryFeatureClass = streetFeatureWorkspace.OpenDataset<FeatureClass>(EnvParameter.ZoneBoundaryTableName);
                // Single quotes are doubled so the code stays one SQL literal; for example, O'K
                // becomes 'O''K'. Only the first matching feature's shape is used.
                using (var cursor = boundaryFeatureClass.Search(new QueryFilter { WhereClause = string.Format("zone_code = '{0}'", zoneCode.Replace("'", "''")) }, false))
                    return cursor.MoveNext() ? ((Feature)cursor.Current).GetShape() : null;
            });
            if (boundary == null)
            {
                MessageBox.Show("未找到该小区的边界");
                return;
            }
            // The zone and its street become the confirmed ones only once its boundary is found.
            EnvParameter.UniqueZoneCode = zoneCode;
            EnvParameter.StreetConnectionString = streetConnectionString;
            EnvParameter.StreetFeatureWorkspace = streetFeatureWorkspace;
            // GeometryEngine buffers in the units of the boundary's spatial reference, so
            // BufferDistance is read in those units.
            _pWorkingBufferGeo = GeometryEngine.Instance.Buffer(boundary, EnvParameter.BufferDistance);
            progressBar_zoneDataLoad.PerformStep();
            await QueuedTask.Run(() =>
            {
                // The earlier boundary layer is removed first, so confirming zones again does not
                // stack layers. The new layer shows the whole boundary class, not only this zone's
                // feature.
                _dataMap.RemoveLayers(_dataMap.FindLayers("边界线"));
                LayerFactory.Instance.CreateFeatureLayer(boundaryFeatureClass, _dataMap, LayerPosition.AddToTop, "边界线");
            });
            progressBar_zoneDataLoad.PerformStep();
            TabControl.SelectedTab = tabPage_drainWaterDataImport;
        }

        /// <summary>
        /// Loads the confirmed zone's drawings and needs a confirmed zone and street geodatabase.
        /// Progress Maximum is 5 because LoadOneSubProjectSpatialDrainWaterData steps once for each
        /// of its five feature classes.
        /// </summary>
        private async void button_createDrainWaterSpatialDataBase_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(EnvParameter.UniqueZoneCode) || EnvParameter.StreetFeatureWorkspace == null)
            {
                MessageBox.Show("请先在数据概览中确认小区");
                return;
            }
            progressBar_drainWaterDataUpload.Value = 0;
            progressBar_drainWaterDataUpload.Maximum = 5;
            progressBar_drainWaterDataUpload.Step = 1;
            // A new local geodatabase for each load, so that nothing of an earlier load is mixed in.
            EnvParameter.LocalZoneFeatureWorkspace = await SpaceDBHelper.CreateFileGeodatabaseAsync(Project.Current.HomeFolderPath, EnvParameter.UniqueZoneCode + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff"));
            await LoadOneSubProjectSpatialDrainWaterData(EnvParameter.LocalZoneFeatureWorkspace, EnvParameter.StreetFeatureWorkspace, progressBar_drainWaterDataUpload);
            // Recorded only after the copy finishes. If another zone is confirmed later,
            // DrainWaterLayersLoaded(true) fails until that zone is loaded.
            _loadedZoneCode = EnvParameter.UniqueZoneCode;
            var tables = new Dictionary<string, FeatureClass>
            {
                { EnvParameter.DrainPointTableName, EnvParameter.LocalPointFeatureClass },
                { EnvParameter.DrainLinkTableName, EnvParameter.LocalLinkFeatureClass },
                { EnvParameter.DirTableName, EnvParameter.LocalDirFeatureClass },
                { EnvParameter.DefectTableName, EnvParameter.LocalDefectFeatureClass },
                { EnvParameter.sourceNonePointTableName, EnvParameter.LocalsourceNonePointFeatureClass }
            };
            await QueuedTask.Run(() =>
            {
                foreach (var table in tables)
                {
                    string layerName = EnvParameter.UniqueZoneCode + "_" + table.Key;
                    // Layers are replaced by name, so loading the same zone again leaves one layer
                    // per table instead of duplicates.
                    _dataMap.RemoveLayers(_dataMap.FindLayers(layerName));
                    LayerFactory.Instance.CreateFeatureLayer(table.Value, _dataMap, LayerPosition.AutoArrange, layerName);
                }
            });
            // Search without a filter reads every row of the local point and link classes into the
            // two grids.
            DataGrid_PointTotal.DataSource = await QueuedTask.Run(() => Cursor2DataTable.GetTable(EnvParameter.LocalPointFeatureClass.Search(), null));
            DataGrid_LinkTotal.DataSource = await QueuedTask.Run(() => Cursor2DataTable.GetTable(EnvParameter.LocalLinkFeatureClass.Search(), null));
            // The completion message appears only when CountDrainWaterLayer finds all three named
            // layers in the map.
            if (CountDrainWaterLayer())
                MessageBox.Show("排水图纸数据加载完成");
        }

        private void button_drainWaterExcelSelected_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog { Filter = "Excel文件|*.xls;*.xlsx" };
            if (DialogHelper.ShowDialog(dialog) == DialogResult.OK)
                textField_drainWaterExcel_filePath.Text = dialog.FileName;
        }

        /// <summary>The zone whose drawings the last load put into EnvParameter's local feature classes.</summary>
        private string _loadedZoneCode;

        /// <summary>
        /// CountDrainWaterLayer (with localTables, and EnvParameter's local feature classes are the
        /// confirmed zone's), with a message when the drawings are not loaded.
        /// </summary>
        private bool DrainWaterLayersLoaded(bool localTables = false)
        {
            // The layers alone suffice when localTables is false. With localTables true,
            // _loadedZoneCode must also equal the confirmed zone; for example, loading A1 and then
            // confirming B2 makes it return false even if A1's layers remain.
            if (CountDrainWaterLayer() && (!localTables || _loadedZoneCode == EnvParameter.UniqueZoneCode))
                return true;
            MessageBox.Show("请先加载排水图纸数据");
            return false;
        }

        /// <summary>The zone's points in the street database: evcode_main and whether it has survey data.</summary>
        private Dictionary<string, bool> ReadZoneSurveyState()
        {
            // Opens its own connection on each call, so every caller sees the database's current
            // state.
            var state = new Dictionary<string, bool>();
            using (var connection = new NpgsqlConnection(EnvParameter.StreetConnectionString))
            using (var command = new NpgsqlCommand("SELECT evcode_main, survey_x IS NOT NULL FROM ps_point WHERE zone_code=@zone_code", connection))
            {
                // Keys are evcode_main as text and each value is whether survey_x is set; rows
                // with a null evcode_main are skipped, and a repeated evcode_main keeps the last
                // row read.
                command.Parameters.AddWithValue("zone_code", EnvParameter.UniqueZoneCode);
                connection.Open();
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                        if (!reader.IsDBNull(0))
                            state[Convert.ToString(reader.GetValue(0))] = reader.GetBoolean(1);
            }
            return state;
        }

        /// <summary>
        /// Checks the chosen workbook (columns A-D: 点号, X, Y, Z; row 1 the header) against the
        /// zone's points; gives false, after a message, when nothing can be checked.
        /// </summary>
        private bool CheckSurveyWorkbook()
        {
            // Only the layers are required here, not the local tables, because the points are read
            // from the street database.
            if (!DrainWaterLayersLoaded())
                return false;
            string path = textField_drainWaterExcel_filePath.Text;
            if (!File.Exists(path))
            {
                MessageBox.Show("请先选择测绘数据Excel表");
                return false;
            }
            var zonePoints = ReadZoneSurveyState();
            var result = new DataTable();
            foreach (var column in new[] { "行号", "点号", "X", "Y", "Z", "结果", "原因" })
                result.Columns.Add(column);
            var seen = new HashSet<string>();
            var formatter = new DataFormatter(CultureInfo.InvariantCulture);
            using (var stream = File.OpenRead(path))
            {
                // WorkbookFactory opens both .xls and .xlsx; only the first sheet is read.
                var sheet = WorkbookFactory.Create(stream).GetSheetAt(0);
                // Starts at index 1 to skip the header row. LastRowNum is the zero-based index of
                // the last row, so the bound is inclusive. A missing row gives four empty strings
                // and is reported as an empty point number.
                for (int i = 1; i <= sheet.LastRowNum; i++)
                {
                    var row = sheet.GetRow(i);
                    // A number is read whole, not as the cell's display format shows it (rounded, or with separators).
                    var values = Enumerable.Range(0, 4).Select(c => row?.GetCell(c) == null ? "" : row.GetCell(c).CellType == CellType.Numeric ? row.GetCell(c).NumericCellValue.ToString("R", CultureInfo.InvariantCulture) : formatter.FormatCellValue(row.GetCell(c)).Trim()).ToArray();
                    string reason = "";
                    // The checks run in order and the first failure becomes the reason. A number
                    // that is not in the zone is never added to seen, so its repeats are all
                    // reported as missing. For a zone point, the first occurrence stays valid and
                    // only later ones are marked as repeats. X, Y and Z must parse with invariant
                    // culture: "1.5" and "1e3" pass, while "1,5" and an empty cell fail.
                    if (values[0].Length == 0)
                        reason = "点号为空";
                    else if (!zonePoints.ContainsKey(values[0]))
                        reason = "点号不存在";
                    else if (!seen.Add(values[0]))
                        reason = "点号重复";
                    else if (values.Skip(1).Any(v => !double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out _)))
                        reason = "坐标不是数字";
                    // i is the zero-based sheet index, so i + 1 is the row number shown in Excel;
                    // for example, the first data row, index 1, is row 2.
                    result.Rows.Add(i + 1, values[0], values[1], values[2], values[3], reason.Length == 0 ? "有效" : "无效", reason);
                }
            }
            // Replaced only after the whole sheet is read, so an exception while reading leaves
            // the earlier result in place.
            _surveyResult = result;
            // Expected is every zone point that has an evcode_main, whether or not it is surveyed;
            // the valid count is the number of workbook rows that passed every check.
            textBox_drainWaterSurveyData_expected.Text = zonePoints.Count.ToString();
            textBox_drainWaterSurveyData_validFill.Text = result.Select("结果 = '有效'").Length.ToString();
            return true;
        }

        private void ShowSurveyCounts()
        {
            var zonePoints = ReadZoneSurveyState();
            // Points with survey_x set count as uploaded; the rest count as not uploaded.
            textBox_drainWaterSurveyData_uploaded.Text = zonePoints.Values.Count(v => v).ToString();
            textBox_drainWaterSurveyData_nouploaded.Text = zonePoints.Values.Count(v => !v).ToString();
        }

        private void button_surveyDataExcelCheck_Click(object sender, EventArgs e)
        {
            CheckSurveyWorkbook();
        }

        /// <summary>
        /// Runs the check again first, so the upload always uses the file currently chosen and the
        /// database's current points. Each valid row updates the matching zone point. Points that
        /// already have survey data are overwritten, and a row that matches nothing counts as
        /// failed.
        /// </summary>
        private void button_drainWaterSuveryDataUpload_Click(object sender, EventArgs e)
        {
            if (!CheckSurveyWorkbook())
                return;
            int success = 0, failed = 0;
            using (var connection = new NpgsqlConnection(EnvParameter.StreetConnectionString))
            {
                connection.Open();
                // DataTable.Select returns an array, so rewriting the result column inside the
                // loop does not change which rows are visited.
                foreach (DataRow row in _surveyResult.Select("结果 = '有效'"))
                {
                    using (var command = new NpgsqlCommand("UPDATE ps_point SET survey_x=@x, survey_y=@y, survey_z=@z, uploadtime=@uploadtime, uploader=@uploader WHERE zone_code=@zone_code AND evcode_main=@evcode_main", connection))
                    {
                        command.Parameters.AddWithValue("x", double.Parse((string)row["X"], CultureInfo.InvariantCulture));
                        command.Parameters.AddWithValue("y", double.Parse((string)row["Y"], CultureInfo.InvariantCulture));
                        command.Parameters.AddWithValue("z", double.Parse((string)row["Z"], CultureInfo.InvariantCulture));
                        command.Parameters.AddWithValue("uploadtime", DateTime.Now);
                        command.Parameters.AddWithValue("uploader", EnvParameter.UserName ?? "");
                        command.Parameters.AddWithValue("zone_code", EnvParameter.UniqueZoneCode);
                        // evcode_main is sent as an integer; for example, a cell holding 1001 was
                        // read as "1001" and is sent as 1001.
                        command.Parameters.AddWithValue("evcode_main", int.Parse((string)row["点号"], CultureInfo.InvariantCulture));
                        // The number of affected rows decides the outcome: 0 means no zone point
                        // had that evcode_main.
                        bool written = command.ExecuteNonQuery() > 0;
                        row["结果"] = written ? "成功" : "失败";
                        if (written) success++; else failed++;
                    }
                }
            }
            textBox_drainWaterSurveyData_success.Text = success.ToString();
            textBox_drainWaterSurveyData_failed.Text = failed.ToString();
            // Refreshes the uploaded and not-uploaded counts from the database, not from this
            // run's totals.
            ShowSurveyCounts();
            MessageBox.Show("测绘数据录入完成");
        }

        /// <summary>
        /// Writes _surveyResult as tab-separated text with the column names on the first line. It
        /// includes invalid rows with their reasons and, after an upload, the success or failure
        /// results. File.WriteAllLines writes UTF-8.
        /// </summary>
        private void button_exportDrainWaterSurveyDataTXT_exception_Click(object sender, EventArgs e)
        {
            if (_surveyResult == null)
            {
                MessageBox.Show("请先核查测绘数据");
                return;
            }
            var dialog = new SaveFileDialog { Filter = "文本文件|*.txt", FileName = EnvParameter.UniqueZoneCode + "_录入结果明细表.txt" };
            if (DialogHelper.ShowDialog(dialog) != DialogResult.OK)
                return;
            var lines = new List<string> { string.Join("\t", _surveyResult.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) };
            lines.AddRange(_surveyResult.AsEnumerable().Select(r => string.Join("\t", r.ItemArray)));
            File.WriteAllLines(dialog.FileName, lines);
            MessageBox.Show("录入结果明细表导出完成");
        }

        /// <summary>Selects in the zone's point layer the points with (or without) survey data.</summary>
        private async void HighlightSurveyedPoints(bool surveyed)
        {
            if (!DrainWaterLayersLoaded())
                return;
            // The codes are joined into the IN list unquoted; for example, codes 3 and 7 in zone
            // A1 give "zone_code = 'A1' AND evcode_main IN (3,7)".
            var evcodes = ReadZoneSurveyState().Where(p => p.Value == surveyed).Select(p => p.Key).ToList();
            var layer = (FeatureLayer)LayerHelper.GetLayerByName(_dataMap, EnvParameter.UniqueZoneCode + "_" + EnvParameter.DrainPointTableName);
            var selectedCount = await QueuedTask.Run(() =>
            {
                // An empty IN list is avoided by clearing the selection instead, so the message
                // then reports 0 points.
                if (evcodes.Count == 0)
                    layer.ClearSelection();
                else
                    layer.Select(new QueryFilter { WhereClause = string.Format("zone_code = '{0}' AND evcode_main IN ({1})", EnvParameter.UniqueZoneCode.Replace("'", "''"), string.Join(",", evcodes)) });
                return layer.GetSelection().GetCount();
            });
            MessageBox.Show(string.Format("已高亮显示{0}个点", selectedCount));
        }

        private void button_highlightDrainWaterSurveDataUnfinished_Click(object sender, EventArgs e)
        {
            HighlightSurveyedPoints(false);
        }

        private void button_highlightDrainWaterSurveDatafinished_Click(object sender, EventArgs e)
        {
            HighlightSurveyedPoints(true);
        }

        /// <summary>Asks for an .xls path and writes the table there, the column names as its header row.</summary>
        private static void ExportXls(DataTable table, string defaultFileName)
        {
            var dialog = new SaveFileDialog { Filter = "Excel文件|*.xls", FileName = defaultFileName };
            if (DialogHelper.ShowDialog(dialog) != DialogResult.OK)
                return;
            var workbook = new HSSFWorkbook();
            var sheet = workbook.CreateSheet("Sheet1");
            var header = sheet.CreateRow(0);
            for (int c = 0; c < table.Columns.Count; c++)
                header.CreateCell(c).SetCellValue(table.Columns[c].ColumnName);
            for (int r = 0; r < table.Rows.Count; r++)
            {
                var row = sheet.CreateRow(r + 1);
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    var value = table.Rows[r][c];
                    if (value is double number)
                        row.CreateCell(c).SetCellValue(number);
                    else
                        row.CreateCell(c).SetCellValue(Convert.ToString(value));
                }
            }
            using (var stream = File.Create(dialog.FileName))
                workbook.Write(stream);
            MessageBox.Show("导出完成");
        }

        /// <summary>
        /// X, Y and Z are typed double so ExportXls writes them as numeric cells; the point number
        /// and point type stay text columns.
        /// </summary>
        private static DataTable NewPointTable()
        {
            var table = new DataTable();
            table.Columns.Add("点号");
            table.Columns.Add("点类型");
            foreach (var column in new[] { "X", "Y", "Z" })
                table.Columns.Add(column, typeof(double));
            return table;
        }

        /// <summary>
        /// Reads the unsurveyed points straight from the street database, ordered by evcode_main.
        /// It needs only the layers, not the local tables.
        /// </summary>
        private void button_exportSurveyUnfinishedExcel_Click(object sender, EventArgs e)
        {
            if (!DrainWaterLayersLoaded())
                return;
            var table = NewPointTable();
            using (var connection = new NpgsqlConnection(EnvParameter.StreetConnectionString))
            using (var command = new NpgsqlCommand("SELECT evcode_main, pointtype, point_x, point_y, point_z FROM ps_point WHERE zone_code=@zone_code AND survey_x IS NULL ORDER BY evcode_main", connection))
            {
                command.Parameters.AddWithValue("zone_code", EnvParameter.UniqueZoneCode);
                connection.Open();
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                        table.Rows.Add(Convert.ToString(reader[0]), reader[1], reader[2], reader[3], reader[4]);
            }
            ExportXls(table, EnvParameter.UniqueZoneCode + "_测绘未录入表.xls");
        }

        /// <summary>
        /// Exports from the local point class, so the local tables must belong to the confirmed
        /// zone. A null table from GetTable is treated as empty, giving a file with only the header
        /// row.
        /// </summary>
        private async void button_exportPointExcel_Click(object sender, EventArgs e)
        {
            if (!DrainWaterLayersLoaded(true))
                return;
            var points = await QueuedTask.Run(() => Cursor2DataTable.GetTable(EnvParameter.LocalPointFeatureClass.Search(), new List<string> { "evcode_main", "pointtype", "point_x", "point_y", "point_z" }));
            var table = NewPointTable();
            foreach (DataRow point in (points ?? new DataTable()).Rows)
                table.Rows.Add(Convert.ToString(point["evcode_main"]), point["pointtype"], point["point_x"], point["point_y"], point["point_z"]);
            ExportXls(table, EnvParameter.UniqueZoneCode + "_点坐标表.xls");
        }

        /// <summary>
        /// Needs the local tables of the confirmed zone; the layer selection dialog opens modally
        /// with this form as its owner and is disposed when it closes.
        /// </summary>
        private void button_exportCAD_Click(object sender, EventArgs e)
        {
            if (!DrainWaterLayersLoaded(true))
                return;
            using (var cadLayerSelectedFram = new CADLayerSelectedFram())
                cadLayerSelectedFram.ShowDialog(this);
        }
    }
}
