/*
 * Tests drive the zone form through the Ui helper: querying zones by part of a name, confirming a
 * selected zone and confirming with none selected. Each test runs its body inside Ui.Run on a form
 * from Ui.Start. Results are checked on the grid's DataTable, on controls fetched by name, on
 * EnvParameter and on the active map's layers.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ArcGIS.Desktop.Mapping;
using Xunit;

namespace ECheck_Pro.Tests
{
    public class ZoneTests
    {
        [Fact]
        public void QueryByPartOfTheNameListsTheZonesAndSelectingShowsTheCode()
        {
            Ui.Run(() =>
            {
                var form = Ui.Start();
                Ui.Login(form);
                Ui.SetText(form, "textField_selectedZoneData", "花园");
                Ui.Click(form, "button_zoneDataQuery");
                var grid = Ui.Get<DataGridView>(form, "dataGridView_Zone");
                // Rows are sorted by zone_code before comparing, so the check does not depend on
                // the order the grid shows them in.
                Assert.Equal(new[] { "Z001", "Z002" }, ((DataTable)grid.DataSource).AsEnumerable().Select(r => r.Field<string>("zone_code")).OrderBy(c => c));
                // Moving the current cell is expected to copy that row's zone_code into the
                // selected-code field, which is compared against the grid cell rather than a fixed
                // code.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Assert.Equal(grid.Rows[1].Cells["zone_code"].Value, Ui.Get<Control>(form, "textField_selectedZoneCode").Text);

                Ui.SetText(form, "textField_selectedZoneData", "阳光");
                var textField = Ui.Get<TextBox>(form, "textField_selectedZoneData");
                // OnKeyDown is protected, so reflection is used to simulate Enter in the text
                // field, which should run the same query as the button.
                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(textField, new object[] { new KeyEventArgs(Keys.Enter) });
                // Single throws unless the Enter-triggered query leaves exactly one row.
                Assert.Equal("Z002", ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Single()["zone_code"]);

                Ui.SetText(form, "textField_selectedZoneData", "不存在的小区");
                // A name with no match should show a message instead of filling the grid.
                Assert.Equal("未查询到相关小区", Ui.ClickForMessage(form, "button_zoneDataQuery"));
            });
        }

        [Fact]
        public void ConfirmSetsTheZoneTheBufferAndTheBoundaryLayer()
        {
            Ui.Run(() =>
            {
                var form = Ui.Start();
                Ui.ConfirmZone(form);
                Assert.Equal("Z001", EnvParameter.UniqueZoneCode);
                Assert.NotNull(EnvParameter.StreetFeatureWorkspace);
                var buffer = Ui.Get<ArcGIS.Core.Geometry.Geometry>(form, "_pWorkingBufferGeo").Extent;
                // The exact buffer extent is pinned, so any change to the buffer distance or to
                // the boundary test data fails here.
                Assert.Equal(new[] { -50.0, -50, 250, 250 }, new[] { buffer.XMin, buffer.YMin, buffer.XMax, buffer.YMax });
                Assert.Single(MapView.Active.Map.FindLayers("边界线"));
                Assert.Equal(3, Ui.Get<ProgressBar>(form, "progressBar_zoneDataLoad").Value);

                // A zone without a boundary is not confirmed: the earlier zone stays.
                Ui.Query("delete from ps_zone_boundary where zone_code = 'Z002'");
                Ui.SetText(form, "textField_selectedZoneData", "阳光");
                Ui.Click(form, "button_zoneDataQuery");
                var grid = Ui.Get<DataGridView>(form, "dataGridView_Zone");
                // Row 0 is the only row, since the earlier test shows this query returns just
                // Z002.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Assert.Equal("未找到该小区的边界", Ui.ClickForMessage(form, "button_selectedZoneDataLoad"));
                Assert.Equal("Z001", EnvParameter.UniqueZoneCode);
            });
        }

        [Fact]
        public void ConfirmWithoutASelectedZoneGivesAMessage()
        {
            Ui.Run(() =>
            {
                var form = Ui.Start();
                Ui.Login(form);
                // No row has been selected after login, so confirming must refuse and leave
                // UniqueZoneCode unset.
                Assert.Equal("请先选择小区", Ui.ClickForMessage(form, "button_selectedZoneDataLoad"));
                Assert.Null(EnvParameter.UniqueZoneCode);
            });
        }
    }
}
