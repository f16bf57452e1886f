/*
 * Exports the outfall-roots drawing once for each root condition and reads each DWG back, to check
 * which points, links, defects and pollution-source polygons were traced from the outfall. Dialog,
 * Export, Read, Shapes, Sorted and P are used unqualified through the static using of
 * CadExportTests. L builds a link's WKT from two point numbers with P, so the expected shapes can
 * be written as point pairs.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static ECheck_Pro.Tests.CadExportTests;

namespace ECheck_Pro.Tests
{
    public class OutfallRootsTests
    {
        /// <summary>
        /// For example, L(2, 1) gives a LINESTRING that starts at point 2's coordinates and ends at
        /// point 1's.
        /// </summary>
        private static string L(int from, int to) => $"LINESTRING({P(from)},{P(to)})";

        [Fact]
        public void EachRootConditionTracesItsOwnNetworkFromTheOutfall()
        {
            Ui.Run(() =>
            {
                var dialog = Dialog("materialCheckBox_outfallRoots");
                // Unticked so that every condition writes one named drawing instead of one file
                // per outfall, which the second test shows.
                Ui.Get<CheckBox>(dialog, "materialCheckBox_outfallno").Checked = false;
                var conditions = Ui.Get<ComboBox>(dialog, "comboBox_rootConditions");
                // Index 0 to 3 follows the order of the condition list checked in ExportTests, and
                // the dialog's other settings stay the same across all four exports.
                var traced = Enumerable.Range(0, 4).Select(condition =>
                {
                    conditions.SelectedIndex = condition;
                    return Read(Path.Combine(Export(dialog), "Z001_排口溯源.dwg"));
                }).ToList();

                // Two points upstream, whatever their type.
                Assert.Equal(Sorted(new[] { 1, 2, 3, 9 }.Select(p => $"POINT({P(p)})")), Shapes(traced[0], "ps_point_temp_special"));
                Assert.Equal(Sorted(new[] { L(2, 1), L(3, 2), L(9, 2) }), Shapes(traced[0], "ps_link_temp_special"));
                // Two municipal manholes upstream: the estate manholes 3, 4, 7 and 8 do not count.
                Assert.Equal(Sorted(new[] { 1, 2, 3, 4, 5, 7, 8, 9 }.Select(p => $"POINT({P(p)})")), Shapes(traced[1], "ps_point_temp_special"));
                Assert.Equal(Sorted(new[] { L(2, 1), L(3, 2), L(9, 2), L(4, 3), L(5, 4), L(7, 4), L(8, 7) }), Shapes(traced[1], "ps_link_temp_special"));
                // Every point upstream; the isolated point 13 is not reached.
                Assert.Equal(Sorted(new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 }.Select(p => $"POINT({P(p)})")), Shapes(traced[2], "ps_point_temp_special"));
                // All nine links of the zone are traced, the same nine that LoadTests loads.
                Assert.Equal(9, Shapes(traced[2], "ps_link_temp_special").Length);
                // This condition reaches no pollution source.
                Assert.Empty(Shapes(traced[2], "ps_source_nonepoint_temp_special"));
                // To the pollution sources: only the source draining into point 6 reaches the outfall.
                Assert.Equal(new[] { "POLYGON((90 165,110 165,110 185,90 185,90 165))" }, Shapes(traced[3], "ps_source_nonepoint_temp_special"));
                Assert.Equal(Sorted(new[] { 1, 2, 3, 4, 5, 6 }.Select(p => $"POINT({P(p)})")), Shapes(traced[3], "ps_point_temp_special"));
                Assert.Equal(Sorted(new[] { L(2, 1), L(3, 2), L(4, 3), L(5, 4), L(6, 5) }), Shapes(traced[3], "ps_link_temp_special"));
                Assert.Equal(Sorted(new[] { "POINT(100 25)", "POINT(100 85)" }), Shapes(traced[3], "ps_defect_temp_special"));
            });
        }

        [Fact]
        public void WithTheOutfallNumberEachOutfallHasItsOwnDrawing()
        {
            Ui.Run(() =>
            {
                // The outfall number box is ticked by default.
                var dialog = Dialog("materialCheckBox_outfallRoots");
                string folder = Export(dialog);
                // With the box ticked, the drawing is named by the outfall's point number, and
                // this zone yields only the file for point 1.
                Assert.Equal(new[] { "1.dwg" }, Directory.GetFiles(folder).Select(Path.GetFileName));
                // It holds four points, the same count that condition 0 traces.
                Assert.Equal(4, Shapes(Read(Path.Combine(folder, "1.dwg")), "ps_point_temp_special").Length);
            });
        }
    }
}
