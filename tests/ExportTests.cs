/*
 * Drives the main window's export buttons end to end on the UI thread that Ui provides. Each test
 * starts the add-in afresh, logs in or loads a zone through the Ui helpers, then clicks a button
 * by its field name. It then checks the message box text the click raised, the file it wrote, or
 * the modal dialog it opened. The point export is read back with NPOI as a legacy .xls workbook,
 * and the CAD dialog is inspected through Ui.DialogSeen before Ui's timer closes it.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ECheck_Pro.Frams;
using NPOI.HSSF.UserModel;
using Xunit;

namespace ECheck_Pro.Tests
{
    public class ExportTests
    {
        [Fact]
        public void PointTableHoldsTheZonesPointsWithTypeAndCoordinates()
        {
            Ui.Run(() =>
            {
                var form = Ui.Start();
                Ui.LoadZone(form);
                string path = Path.Combine(Ui.NewFolder(), "points.xls");
                // The next save dialog is answered with this path, so the export writes there
                // without waiting for a user.
                Ui.AnswerDialogsWith(path);
                Assert.Equal("导出完成", Ui.ClickForMessage(form, "button_exportPointExcel"));
                using (var stream = File.OpenRead(path))
                {
                    var sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                    // Row 0 is the header, and its cells are compared in column order.
                    Assert.Equal(new[] { "点号", "点类型", "X", "Y", "Z" }, sheet.GetRow(0).Cells.Select(c => c.StringCellValue));
                    // LastRowNum is zero-based, so 11 means the header plus 11 point rows, the
                    // same 11 points LoadTests finds for this zone.
                    Assert.Equal(11, sheet.LastRowNum);
                    // Row 1 holds point 1. The point number is a text cell while X, Y and Z are
                    // numeric cells, so they are read with different getters.
                    var outfall = sheet.GetRow(1);
                    Assert.Equal("1", outfall.GetCell(0).StringCellValue);
                    Assert.Equal("排放口", outfall.GetCell(1).StringCellValue);
                    // Columns 2 to 4 are X, Y and Z, expected as 100, 10 and 5.
                    Assert.Equal(new[] { 100.0, 10, 5 }, Enumerable.Range(2, 3).Select(c => outfall.GetCell(c).NumericCellValue));
                }

                // Back on Z001 after loading Z002: its layers are on the map, but the loaded tables are Z002's.
                Ui.LoadZone(form, "阳光花园");
                Ui.ConfirmZone(form);
                // The button gives the same prompt it gives before any load has been made.
                Assert.Equal("请先加载排水图纸数据", Ui.ClickForMessage(form, "button_exportPointExcel"));
            });
        }

        [Fact]
        public void CadDialogOpensAfterALoadWithTheRootConditionsAndTheUploadUnits()
        {
            Ui.Run(() =>
            {
                var form = Ui.Start();
                // Cleared so that the later Single check counts only the dialogs opened by this
                // test.
                Ui.Dialogs.Clear();
                Ui.Login(form);
                // Without a load the button only raises the prompt, and no dialog is opened.
                Assert.Equal("请先加载排水图纸数据", Ui.ClickForMessage(form, "button_exportCAD"));
                Assert.Empty(Ui.Dialogs);

                Ui.LoadZone(form);
                // A user without a unit adds nothing to the list.
                EnvParameter.SystemSASqlServerHelper.ExecuteDataTable("INSERT INTO [dbo].[system_users] (username, password, filiale_name, project_code) VALUES ('guest', '', '广州分公司', 'ps2026')");
                string[] units = null, conditions = null;
                // The hook reads both combo boxes while the modal dialog is still open, because
                // Ui's timer calls it just before closing the dialog.
                Ui.DialogSeen = dialog =>
                {
                    units = Ui.Get<ComboBox>(dialog, "comboBox_uploadUnit").Items.Cast<string>().ToArray();
                    conditions = Ui.Get<ComboBox>(dialog, "comboBox_rootConditions").Items.Cast<string>().ToArray();
                };
                // Messages after this index belong to the click, and none are expected when the
                // dialog opens normally.
                int count = Ui.Messages.Count;
                // Click runs the handler synchronously, and the modal dialog's own message loop
                // lets the timer fire inside it, so units and conditions are filled by the time
                // Click returns.
                Ui.Click(form, "button_exportCAD");
                // DialogSeen is static and shared, so it is reset to keep later dialogs from being
                // inspected by this hook.
                Ui.DialogSeen = null;
                Assert.Empty(Ui.Messages.Skip(count));
                Assert.Single(Ui.Dialogs);
                // The order of units is not what is checked, so they are sorted before comparing.
                Assert.Equal(new[] { "测绘一队", "测绘二队" }, units.OrderBy(u => u));
                // The conditions are compared in order, because OutfallRootsTests selects them by
                // index 0 to 3.
                Assert.Equal(new[] { "按照上游两个井点", "按照上游两个市政井", "按照所有的上游井点", "按照排口溯到污染源" }, conditions);
            });
        }

        [Fact]
        public void TimeAndUnitFiltersRefuseWithoutADetectionTopicOrWithAnUnfinishedOne()
        {
            Ui.Run(() =>
            {
                var form = Ui.Start();
                Ui.Login(form);
                // The dialog is shown modeless here, so Ui's timer, which closes only modal
                // dialogs, leaves it open.
                var dialog = new CADLayerSelectedFram();
                dialog.Show();
                var time = Ui.Get<CheckBox>(dialog, "materialCheckBox_timePicker");
                var unit = Ui.Get<CheckBox>(dialog, "materialCheckBox_uploadUnit");
                int count = Ui.Messages.Count;
                time.Checked = true;
                unit.Checked = true;
                // Each refused tick raises its own message box, so the test pumps until the timer
                // has caught both.
                Ui.PumpUntil(() => Ui.Messages.Count >= count + 2);
                Assert.Equal(new[] { "此功能只支持检测专题,当前未选中检测专题", "此功能只支持检测专题,当前未选中检测专题" }, Ui.Messages.Skip(count));
                // Each refusal also unticks its box.
                Assert.False(time.Checked || unit.Checked);

                // With materialCheckBox_manholeUnfinished ticked, each filter gives its own
                // refusal text instead of the shared one.
                Ui.Get<CheckBox>(dialog, "materialCheckBox_manholeUnfinished").Checked = true;
                count = Ui.Messages.Count;
                time.Checked = true;
                unit.Checked = true;
                Ui.PumpUntil(() => Ui.Messages.Count >= count + 2);
                Assert.Equal(new[] { "检测专题未检测系列不支持按时间筛选", "检测专题未检测系列不支持按单位筛选" }, Ui.Messages.Skip(count));
                Assert.False(time.Checked || unit.Checked);

                Ui.Get<CheckBox>(dialog, "materialCheckBox_manholeUnfinished").Checked = false;
                // With materialCheckBox_CCTV ticked in its place, the time filter is accepted and
                // stays ticked.
                Ui.Get<CheckBox>(dialog, "materialCheckBox_CCTV").Checked = true;
                time.Checked = true;
                Assert.True(time.Checked);
                // Closed here because the timer leaves modeless dialogs alone.
                dialog.Close();
            });
        }
    }
}
