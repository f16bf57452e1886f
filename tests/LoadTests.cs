/*
 * Checks what loading a confirmed zone's drainage drawings does. It copies features into the local
 * feature classes held by EnvParameter, adds one layer per table to the active map named by the
 * zone code, and fills the main window's grids. Values reads one field from every row of a feature
 * class on the ArcGIS worker thread and returns the values sorted, so the assertions do not depend
 * on row order. The last test calls the form's private layer check by reflection, to show that
 * removing one layer makes the drawings count as not loaded.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ArcGIS.Core.Data;
using ArcGIS.Desktop.Framework.Threading.Tasks;
using ArcGIS.Desktop.Mapping;
using Xunit;

namespace ECheck_Pro.Tests
{
    public class LoadTests
    {
        /// <summary>
        /// QueuedTask.Run moves the cursor work onto the ArcGIS worker thread, and Result blocks
        /// the calling thread until that work finishes.
        /// </summary>
        private static int[] Values(FeatureClass featureClass, string field) => QueuedTask.Run(() =>
        {
            using (var cursor = featureClass.Search())
            {
                var values = new System.Collections.Generic.List<int>();
                while (cursor.MoveNext())
                    values.Add(System.Convert.ToInt32(cursor.Current[field]));
                // Sorting makes the result independent of the order in which the cursor returns
                // rows.
                return values.OrderBy(v => v).ToArray();
            }
        }).Result;

        [Fact]
        public void LoadCopiesTheFeaturesInTheBufferPutsTheLayersOnTheMapAndFillsTheGrids()
        {
            Ui.Run(() =>
            {
                var form = Ui.Start();
                Ui.LoadZone(form);
                // Points 11 and 12 belong to the other zone, which the next test loads, so this
                // zone holds points 1 to 10 and 13.
                Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 13 }, Values(EnvParameter.LocalPointFeatureClass, "evcode_main"));
                Assert.Equal(Enumerable.Range(1, 9), Values(EnvParameter.LocalLinkFeatureClass, "objectid"));
                Assert.Equal(Enumerable.Range(1, 10), Values(EnvParameter.LocalDirFeatureClass, "objectid"));
                Assert.Equal(new[] { 1, 2, 3 }, Values(EnvParameter.LocalDefectFeatureClass, "objectid"));
                Assert.Equal(new[] { 1, 2 }, Values(EnvParameter.LocalsourceNonePointFeatureClass, "objectid"));
                // The local workspace is created under the current project's home folder.
                Assert.StartsWith(ArcGIS.Desktop.Core.Project.Current.HomeFolderPath, EnvParameter.LocalZoneFeatureWorkspace.GetPath().LocalPath);
                // Each of the five tables gets exactly one layer, named by the zone code followed
                // by the table name.
                foreach (var table in new[] { "ps_point", "ps_link", "ps_dir", "ps_defect", "ps_source_nonepoint" })
                    Assert.Single(MapView.Active.Map.FindLayers("Z001_" + table));
                // The grid row counts match the 11 points and 9 links read above.
                Assert.Equal(11, ((DataTable)Ui.Get<DataGridView>(form, "DataGrid_PointTotal").DataSource).Rows.Count);
                Assert.Equal(9, ((DataTable)Ui.Get<DataGridView>(form, "DataGrid_LinkTotal").DataSource).Rows.Count);
                Assert.Equal(5, Ui.Get<ProgressBar>(form, "progressBar_drainWaterDataUpload").Value);

                // A second load replaces the layers of the same names.
                Assert.Equal("排水图纸数据加载完成", Ui.ClickForMessage(form, "button_createDrainWaterSpatialDataBase"));
                // The count is one rather than two, because the old layer was replaced instead of
                // being added alongside.
                Assert.Single(MapView.Active.Map.FindLayers("Z001_ps_point"));
            });
        }

        [Fact]
        public void ATableWithNoFeatureInTheBufferIsCreatedEmpty()
        {
            Ui.Run(() =>
            {
                var form = Ui.Start();
                // A partial name is enough, because ConfirmZone takes the first row of the query
                // result, which gives zone Z002 here.
                Ui.LoadZone(form, "阳光");
                Assert.Equal(new[] { 11, 12 }, Values(EnvParameter.LocalPointFeatureClass, "evcode_main"));
                // Empty feature classes are still created with their schema, as the field check
                // below shows.
                Assert.Empty(Values(EnvParameter.LocalDefectFeatureClass, "objectid"));
                Assert.Empty(Values(EnvParameter.LocalsourceNonePointFeatureClass, "objectid"));
                Assert.Contains(EnvParameter.LocalDefectFeatureClass.GetDefinition().GetFields(), f => f.Name == "defect_type");
                Assert.Single(MapView.Active.Map.FindLayers("Z002_ps_defect"));
            });
        }

        [Fact]
        public void LoadWithoutAConfirmedZoneGivesAMessageAndAMissingLayerMeansNotLoaded()
        {
            Ui.Run(() =>
            {
                var form = Ui.Start();
                Ui.Login(form);
                // Loading before a zone is confirmed only raises a prompt, and the CAD export
                // still finds nothing loaded.
                Assert.Equal("请先在数据概览中确认小区", Ui.ClickForMessage(form, "button_createDrainWaterSpatialDataBase"));
                Assert.Equal("请先加载排水图纸数据", Ui.ClickForMessage(form, "button_exportCAD"));

                Ui.LoadZone(form);
                // CountDrainWaterLayer is private, so it is reached by reflection. It returns true
                // after a load and false once the zone's dir layer is removed.
                var countDrainWaterLayer = typeof(Frams.GeomaticsHelperMainMaterialSkinForm).GetMethod("CountDrainWaterLayer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                Assert.True((bool)countDrainWaterLayer.Invoke(form, null));
                // Map changes run on the ArcGIS worker thread, and Wait blocks until the layer is
                // gone.
                QueuedTask.Run(() => MapView.Active.Map.RemoveLayer(MapView.Active.Map.FindLayers("Z001_ps_dir").Single())).Wait();
                Assert.False((bool)countDrainWaterLayer.Invoke(form, null));
            });
        }
    }
}
