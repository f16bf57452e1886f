/*
 * Drives the CAD export dialog through the host with xUnit and checks the drawings it writes.
 * Dialog goes through Ui to start the add-in, load the demo zone and tick boxes on
 * CADLayerSelectedFram; Export clicks the export button against a new folder and requires the
 * completion message. Each .dwg here is read as tab-separated text, one line per feature: temp
 * table name, CAD field string, WKT shape. Read groups those lines by table, and Shapes and Sorted
 * put shapes in ordinal order so that expected and written sets compare regardless of row order. P
 * turns demo point numbers into coordinates for the expected shapes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ECheck_Pro.Frams;
using Xunit;

namespace ECheck_Pro.Tests
{
    public class CadExportTests
    {
        /// <summary>
        /// The six whole-drawing layer boxes; Dialog unticks all of them before ticking the
        /// requested ones.
        /// </summary>
        private static readonly string[] WholeLayers = { "materialCheckBox_pointLayer", "materialCheckBox_linkLayer", "materialCheckBox_dirLayer", "materialCheckBox_defectLayer", "materialCheckBox_sourceNonePointLayer", "materialCheckBox_CUOHUNJIELayer" };

        /// <summary>Loads the demo zone and opens the CAD dialog with only the given boxes ticked.</summary>
        internal static CADLayerSelectedFram Dialog(params string[] checkBoxes)
        {
            var form = Ui.Start();
            Ui.LoadZone(form);
            var dialog = new CADLayerSelectedFram();
            dialog.Show();
            // Unticking every layer first means only the boxes passed in stay ticked, whatever the
            // dialog starts with.
            foreach (var name in WholeLayers)
                Ui.Get<CheckBox>(dialog, name).Checked = false;
            foreach (var name in checkBoxes)
                Ui.Get<CheckBox>(dialog, name).Checked = true;
            return dialog;
        }

        internal static string Export(CADLayerSelectedFram dialog)
        {
            // A new folder per export keeps a later export in the same test from being checked
            // against an earlier one's files.
            string folder = Ui.NewFolder();
            Ui.AnswerDialogsWith(folder);
            // Any other message fails the test here, before any drawing is read.
            Assert.Equal("CAD导出完成", Ui.ClickForMessage(dialog, "materialRaisedButton_exportCAD"));
            return folder;
        }

        /// <summary>The drawing's lines by temp table: each the feature's CAD fields and shape.</summary>
        internal static Dictionary<string, List<string[]>> Read(string path) =>
            File.ReadAllLines(path).Select(l => l.Split('\t')).GroupBy(p => p[0]).ToDictionary(g => g.Key, g => g.Select(p => p.Skip(1).ToArray()).ToList());

        /// <summary>
        /// Given Read's entries of [CAD fields, shape], l[1] is the shape, so
        /// "ps_point_temp\tLayer=…\tPOINT(100 10)" contributes "POINT(100 10)". A table with no
        /// lines gives an empty array rather than throwing, which lets Assert.Empty check a topic
        /// that wrote nothing.
        /// </summary>
        internal static string[] Shapes(Dictionary<string, List<string[]>> drawing, string table) =>
            drawing.TryGetValue(table, out var lines) ? lines.Select(l => l[1]).OrderBy(s => s, StringComparer.Ordinal).ToArray() : new string[0];

        /// <summary>
        /// Uses the same ordinal order as Shapes, so expected and written arrays compare element by
        /// element.
        /// </summary>
        internal static string[] Sorted(IEnumerable<string> shapes) => shapes.OrderBy(s => s, StringComparer.Ordinal).ToArray();

        [Fact]
        public void WholeDrawingHoldsEachCheckedLayerWithItsCadFields()
        {
            Ui.Run(() =>
            {
                var dialog = Dialog(WholeLayers);
                // The annotation height typed here comes back as TxtHeight=3.5 in the defect notes
                // checked below.
                Ui.SetText(dialog, "materialSingleLineTextField_defectAnnoHeight", "3.5");
                var drawing = Read(Path.Combine(Export(dialog), "Z001_整图.dwg"));
                // Seven tables for six ticked layers: the defect layer also writes its notes to
                // ps_defect_temp_anno.
                Assert.Equal(new[] { "ps_cuohunjie_temp", "ps_defect_temp", "ps_defect_temp_anno", "ps_dir_temp", "ps_link_temp", "ps_point_temp", "ps_source_nonepoint_temp" }, drawing.Keys.OrderBy(k => k, StringComparer.Ordinal));
                // Counts follow the ordinal key order of the line above, e.g. ps_dir_temp has 10
                // lines and ps_point_temp 11.
                Assert.Equal(new[] { 1, 3, 3, 10, 9, 11, 2 }, drawing.OrderBy(k => k.Key, StringComparer.Ordinal).Select(k => k.Value.Count));
                Assert.Contains(new[] { "Layer=排水点;LyrColor=1;RefName=排放口;Entity=Insert;ScaleX=1;ScaleY=1;ScaleZ=1", "POINT(100 10)" }, drawing["ps_point_temp"]);
                Assert.All(drawing["ps_link_temp"], l => Assert.StartsWith("Layer=排水管线;LyrColor=3", l[0]));
                Assert.Contains(new[] { "Layer=缺陷备注;LyrColor=2;Color=256;TxtMemo=破裂;TxtHeight=3.5;TxtWidth=0.8", "POINT(100 25)" }, drawing["ps_defect_temp_anno"]);
                // 错混接: only the link from the sewage point 7 into the storm point 4.
                Assert.Equal(Sorted(new[] { "LINESTRING(60 100,100 100)" }), Shapes(drawing, "ps_cuohunjie_temp"));
                // DivDeleteLayer keeps the zone's layers, the boundary and what is named like the non-point sources.
                var map = ArcGIS.Desktop.Mapping.MapView.Active.Map;
                // Waits for the map to reach seven layers before its names are read.
                Ui.PumpUntil(() => map.Layers.Count == 7);
                Assert.Equal(new[] { "ps_source_nonepoint_temp" }, map.Layers.Select(l => l.Name).Where(n => n.Contains("_temp")));
            });
        }

        [Fact]
        public void DefectNotesOnALeaderLayerAndNothingChosenGivesAMessage()
        {
            Ui.Run(() =>
            {
                var dialog = Dialog();
                // With nothing ticked the export only prompts to choose, and the same dialog is
                // then reused for a real export.
                Assert.Equal("请选择需要导出的图层或专题", Ui.ClickForMessage(dialog, "materialRaisedButton_exportCAD"));
                Ui.Get<CheckBox>(dialog, "materialCheckBox_defectLayer").Checked = true;
                // The leader box moves defect notes to the 缺陷备注引线 layer; the height field is left
                // alone here and the first note carries TxtHeight=2.
                Ui.Get<CheckBox>(dialog, "materialCheckBox_defectNoteMLeader").Checked = true;
                var drawing = Read(Path.Combine(Export(dialog), "Z001_整图.dwg"));
                Assert.All(drawing["ps_defect_temp_anno"], l => Assert.StartsWith("Layer=缺陷备注引线;LyrColor=2;Color=256;TxtMemo=", l[0]));
                Assert.Contains("TxtHeight=2;TxtWidth=0.8", drawing["ps_defect_temp_anno"][0][0]);
            });
        }

        [Fact]
        public void EachSpecialTopicFollowsItsRule()
        {
            Ui.Run(() =>
            {
                // Eleven topic boxes, each expected to write its own Z001_<topic>.dwg into the
                // same folder.
                var topics = new[] { "materialCheckBox_XQ", "materialCheckBox_SZ", "materialCheckBox_manhole", "materialCheckBox_manholeUnfinished", "materialCheckBox_QV", "materialCheckBox_CCTV", "materialCheckBox_defectUnfinishedLessThan200", "materialCheckBox_defectUnfinishedBetween200And400", "materialCheckBox_defectUnfinishedLargeThan400", "materialCheckBox_HSSystem", "materialCheckBox_buriedCulvert" };
                string folder = Export(Dialog(topics));
                Dictionary<string, List<string[]>> D(string name) => Read(Path.Combine(folder, "Z001_" + name + ".dwg"));
                // L(2, 1) gives "LINESTRING(100 40,100 10)", the link from point 2 to point 1.
                string L(int from, int to) => $"LINESTRING({P(from)},{P(to)})";
                string Pt(int point) => $"POINT({P(point)})";

                var xq = D("小区管网缺陷图");
                Assert.Equal(Sorted(new[] { L(10, 9), L(4, 3), L(6, 5), L(7, 4), L(8, 7) }), Shapes(xq, "ps_link_temp_special"));
                Assert.Equal(Sorted(new[] { "POINT(100 85)" }), Shapes(xq, "ps_defect_temp_special"));
                Assert.Equal(Sorted(new[] { 3, 4, 5, 6, 7, 8, 9, 10 }.Select(Pt)), Shapes(xq, "ps_point_temp_special"));
                var sz = D("市政管网缺陷图");
                Assert.Equal(Sorted(new[] { L(2, 1), L(3, 2), L(5, 4), L(9, 2) }), Shapes(sz, "ps_link_temp_special"));
                // Only the number of defects is checked for the municipal drawing, not their
                // positions.
                Assert.Equal(2, Shapes(sz, "ps_defect_temp_special").Length);
                Assert.Equal(Sorted(new[] { Pt(2), Pt(5) }), Shapes(D("检查井检测"), "ps_point_temp_special"));
                Assert.Equal(Sorted(new[] { 3, 4, 7, 8, 9, 10, 13 }.Select(Pt)), Shapes(D("未检测"), "ps_point_temp_special"));
                Assert.Equal(Sorted(new[] { L(4, 3) }), Shapes(D("QV检测"), "ps_link_temp_special"));
                Assert.Equal(Sorted(new[] { L(2, 1), L(9, 2) }), Shapes(D("CCTV检测"), "ps_link_temp_special"));
                // The three diameter bands hold disjoint links: 10-9 and 6-5 below 200, 7-4
                // between, 3-2, 5-4 and 8-7 at 400 or more.
                Assert.Equal(Sorted(new[] { L(10, 9), L(6, 5) }), Shapes(D("小于200"), "ps_link_temp_special"));
                Assert.Equal(Sorted(new[] { L(7, 4) }), Shapes(D("200和400之间"), "ps_link_temp_special"));
                Assert.Equal(Sorted(new[] { L(3, 2), L(5, 4), L(8, 7) }), Shapes(D("大于等于400"), "ps_link_temp_special"));
                Assert.Equal(Sorted(new[] { L(5, 4) }), Shapes(D("截流系统"), "ps_link_temp_special"));
                Assert.Equal(Sorted(new[] { L(8, 7) }), Shapes(D("暗涵"), "ps_link_temp_special"));
            });
        }

        [Fact]
        public void TimeAndUnitFiltersDropWhatLiesOutsideThem()
        {
            Ui.Run(() =>
            {
                var dialog = Dialog("materialCheckBox_CCTV", "materialCheckBox_manhole");
                Ui.Get<DateTimePicker>(dialog, "dateTimePicker_startTime").Value = new DateTime(2026, 1, 1);
                Ui.Get<DateTimePicker>(dialog, "dateTimePicker_endTime").Value = new DateTime(2026, 12, 31);
                // The date range only applies once this box is ticked; unfiltered, CCTV gave links
                // 2-1 and 9-2 and manholes points 2 and 5, and the 2026 range keeps 2-1 and point
                // 2.
                Ui.Get<CheckBox>(dialog, "materialCheckBox_timePicker").Checked = true;
                string folder = Export(dialog);
                Assert.Equal(Sorted(new[] { $"LINESTRING({P(2)},{P(1)})" }), Shapes(Read(Path.Combine(folder, "Z001_CCTV检测.dwg")), "ps_link_temp_special"));
                Assert.Equal(Sorted(new[] { $"POINT({P(2)})" }), Shapes(Read(Path.Combine(folder, "Z001_检查井检测.dwg")), "ps_point_temp_special"));

                // The time filter is switched off first so this export tests the upload unit
                // alone.
                Ui.Get<CheckBox>(dialog, "materialCheckBox_timePicker").Checked = false;
                Ui.Get<ComboBox>(dialog, "comboBox_uploadUnit").SelectedItem = "测绘二队";
                Ui.Get<CheckBox>(dialog, "materialCheckBox_uploadUnit").Checked = true;
                folder = Export(dialog);
                // Passes both when the CCTV drawing has no lines for this table and when the table
                // is absent.
                Assert.Empty(Shapes(Read(Path.Combine(folder, "Z001_CCTV检测.dwg")), "ps_link_temp_special"));
                Assert.Equal(Sorted(new[] { $"POINT({P(5)})" }), Shapes(Read(Path.Combine(folder, "Z001_检查井检测.dwg")), "ps_point_temp_special"));
            });
        }

        /// <summary>The demo points' coordinates by evcode_main.</summary>
        internal static string P(int point) => new Dictionary<int, string>
        {
            { 1, "100 10" }, { 2, "100 40" }, { 3, "100 70" }, { 4, "100 100" }, { 5, "100 130" }, { 6, "100 160" },
            { 7, "60 100" }, { 8, "30 100" }, { 9, "140 40" }, { 10, "170 40" }, { 13, "20 180" }
        }[point];
    }
}
