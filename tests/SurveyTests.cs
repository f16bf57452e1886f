/*
 * Covers the survey step that follows a load. An .xlsx workbook built by Workbook is selected,
 * checked and uploaded, which writes the survey X, Y and Z and the uploader into ps_point in the
 * street database. Text boxes report the expected, valid, uploaded and remaining counts, and a
 * tab-separated result file gives each row's outcome. The highlight buttons select features on the
 * zone's point layer by survey state, and the unsurveyed list is exported to .xls. The steps
 * depend on order: load, choose the workbook, check, then upload or export.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ArcGIS.Desktop.Framework.Threading.Tasks;
using ArcGIS.Desktop.Mapping;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace ECheck_Pro.Tests
{
    public class SurveyTests
    {
        /// <summary>Three good rows, then one row for each reason a row is refused.</summary>
        private static string Workbook(string folder)
        {
            var workbook = new XSSFWorkbook();
            var sheet = workbook.CreateSheet("测绘");
            // Row 1 uses numbers and row 2 uses text for the same fields, so both cell kinds must
            // be read. The refused rows are an empty number, the unknown point 99, point 1
            // repeated, and a non-numeric X.
            object[][] rows =
            {
                new object[] { "点号", "X", "Y", "Z" },
                new object[] { 1.0, 100.5, 10.5, 5.1 },
                new object[] { "2", "100.6", "40.6", "5.2" },
                new object[] { 3.0, 3456789.12345, 70.7, 5.3 },
                new object[] { "", 1.0, 1.0, 1.0 },
                new object[] { 99.0, 1.0, 1.0, 1.0 },
                new object[] { 1.0, 1.0, 1.0, 1.0 },
                new object[] { 4.0, "abc", 1.0, 1.0 },
            };
            for (int r = 0; r < rows.Length; r++)
            {
                var row = sheet.CreateRow(r);
                for (int c = 0; c < 4; c++)
                {
                    // Doubles become numeric cells and everything else becomes text cells, so the
                    // text row really holds strings.
                    if (rows[r][c] is double number)
                        row.CreateCell(c).SetCellValue(number);
                    else
                        row.CreateCell(c).SetCellValue((string)rows[r][c]);
                }
            }
            // Point 3's X shows as "3,456,789.123"; its whole value is what counts.
            var style = workbook.CreateCellStyle();
            style.DataFormat = workbook.CreateDataFormat().GetFormat("#,##0.000");
            // Row 3 holds point 3, and cell 1 is its X.
            sheet.GetRow(3).GetCell(1).CellStyle = style;
            string path = Path.Combine(folder, "survey.xlsx");
            using (var stream = File.Create(path))
                workbook.Write(stream);
            return path;
        }

        private static string Text(object form, string field) => Ui.Get<Control>(form, field).Text;

        [Fact]
        public void CheckAndUploadCountTheRowsAndWriteTheStreetDatabase()
        {
            Ui.Run(() =>
            {
                var form = Ui.Start();
                Ui.LoadZone(form);
                string folder = Ui.NewFolder();
                Ui.AnswerDialogsWith(Workbook(folder));
                Ui.Click(form, "button_drainWaterExcelSelected");
                Ui.Click(form, "button_surveyDataExcelCheck");
                // The zone has 11 points, and 3 of the 7 data rows pass the check.
                Assert.Equal("11", Text(form, "textBox_drainWaterSurveyData_expected"));
                Assert.Equal("3", Text(form, "textBox_drainWaterSurveyData_validFill"));

                Assert.Equal("测绘数据录入完成", Ui.ClickForMessage(form, "button_drainWaterSuveryDataUpload"));
                Assert.Equal("3", Text(form, "textBox_drainWaterSurveyData_success"));
                Assert.Equal("0", Text(form, "textBox_drainWaterSurveyData_failed"));
                Assert.Equal("3", Text(form, "textBox_drainWaterSurveyData_uploaded"));
                // The result is 8 because the 3 uploaded points are taken from the 11.
                Assert.Equal("8", Text(form, "textBox_drainWaterSurveyData_nouploaded"));
                // Ui.Query reads the street database directly, without going through the add-in.
                var surveyed = Ui.Query("select evcode_main, survey_x, survey_y, survey_z, uploader from ps_point where survey_x is not null order by evcode_main");
                Assert.Equal(new[] { 1, 2, 3 }, surveyed.Rows.Cast<System.Data.DataRow>().Select(r => (int)r[0]));
                // Point 2 was given as text, yet it is stored as numbers together with the
                // logged-in user.
                Assert.Equal(new object[] { 2, 100.6, 40.6, 5.2, "demo" }, surveyed.Rows[1].ItemArray);
                // The full value is kept, not the three decimals the cell displays.
                Assert.Equal(3456789.12345, surveyed.Rows[2][1]);

                string resultFile = Path.Combine(folder, "result.txt");
                Ui.AnswerDialogsWith(resultFile);
                Ui.ClickForMessage(form, "button_exportDrainWaterSurveyDataTXT_exception");
                var lines = File.ReadAllLines(resultFile);
                Assert.Equal("行号\t点号\tX\tY\tZ\t结果\t原因", lines[0]);
                // lines[2] is point 2, whose row number 3 counts the header as row 1, and the
                // reason column is empty on success.
                Assert.Equal("3\t2\t100.6\t40.6\t5.2\t成功\t", lines[2]);
                // Lines from index 4 on are the four refused rows in sheet order, with the reason
                // in the seventh column.
                Assert.Equal(new[] { "点号为空", "点号不存在", "点号重复", "坐标不是数字" }, lines.Skip(4).Select(l => l.Split('\t')[6]));
            });
        }

        [Fact]
        public void HighlightSelectsTheUnsurveyedThenTheSurveyedPointsAndTheUnsurveyedListIsExported()
        {
            Ui.Run(() =>
            {
                var form = Ui.Start();
                Ui.LoadZone(form);
                // Points 1 and 13 are marked as surveyed straight in the database.
                Ui.Query("update ps_point set survey_x = 1, survey_y = 1, survey_z = 1 where evcode_main in (1, 13)");
                // A point of the zone outside the loaded area: not in the layer, so not counted.
                Ui.Query("insert into ps_point (objectid, evcode_main, zone_code, shape) values (114, 14, 'Z001', 'POINT(400 400)')");
                var layer = (FeatureLayer)MapView.Active.Map.FindLayers("Z001_ps_point").Single();
                // Taking points 1 and 13 from the layer's 11 points leaves 9.
                Assert.Equal("已高亮显示9个点", Ui.ClickForMessage(form, "button_highlightDrainWaterSurveDataUnfinished"));
                // Object ids in this data are 100 plus the point number, so 102 to 110 are points
                // 2 to 10.
                Assert.Equal(new long[] { 102, 103, 104, 105, 106, 107, 108, 109, 110 }, QueuedTask.Run(() => layer.GetSelection().GetObjectIDs()).Result.OrderBy(i => i));
                Ui.ClickForMessage(form, "button_highlightDrainWaterSurveDatafinished");
                // The second button replaces the selection with the surveyed points 1 and 13.
                Assert.Equal(new long[] { 101, 113 }, QueuedTask.Run(() => layer.GetSelection().GetObjectIDs()).Result.OrderBy(i => i));

                string path = Path.Combine(Ui.NewFolder(), "unsurveyed.xls");
                Ui.AnswerDialogsWith(path);
                Ui.ClickForMessage(form, "button_exportSurveyUnfinishedExcel");
                using (var stream = File.OpenRead(path))
                {
                    var sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                    Assert.Equal("点号", sheet.GetRow(0).GetCell(0).StringCellValue);
                    // Unlike the highlight, the exported list includes point 14, which is in the
                    // table but outside the layer. LastRowNum equals the number of data rows
                    // because row 0 is the header.
                    Assert.Equal(new[] { "2", "3", "4", "5", "6", "7", "8", "9", "10", "14" }, Enumerable.Range(1, sheet.LastRowNum).Select(r => sheet.GetRow(r).GetCell(0).StringCellValue));
                }
            });
        }

        [Fact]
        public void SurveyStepsNeedLoadedDrawingsAWorkbookAndACheck()
        {
            Ui.Run(() =>
            {
                var form = Ui.Start();
                Ui.Login(form);
                Assert.Equal("请先加载排水图纸数据", Ui.ClickForMessage(form, "button_surveyDataExcelCheck"));
                Assert.Equal("请先加载排水图纸数据", Ui.ClickForMessage(form, "button_highlightDrainWaterSurveDataUnfinished"));
                Ui.LoadZone(form);
                // A path to a missing file counts as no workbook chosen.
                Ui.SetText(form, "textField_drainWaterExcel_filePath", "/nonexistent.xlsx");
                Assert.Equal("请先选择测绘数据Excel表", Ui.ClickForMessage(form, "button_drainWaterSuveryDataUpload"));
                // The result export refuses until a check has been run.
                Assert.Equal("请先核查测绘数据", Ui.ClickForMessage(form, "button_exportDrainWaterSurveyDataTXT_exception"));
            });
        }
    }
}
