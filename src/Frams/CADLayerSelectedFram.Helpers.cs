/*
 * Collects connected pipe-network object ids from point and link DataTables, and prepares CAD
 * export fields on ArcGIS feature classes. GetPointKey2ConnectedLinksDictionary groups rows under
 * "zone-code" text keys. SelectNetwork and ReverseSelectNetwork then walk those dictionaries
 * recursively, adding object ids to caller-owned lists that double as visited sets. The
 * Add*CADFields methods create Layer, LyrColor and, for points, RefName, Entity and Scale fields,
 * which the CalCulate* methods fill, so the add step must run first. The remaining members remove
 * map layers and undo filter checkbox choices that the selected detection topics cannot support.
 */
using ArcGIS.Desktop.Framework;
using ArcGIS.Desktop.Framework.Threading.Tasks;
using ArcGIS.Desktop.Mapping;
using ArcGIS.Desktop.Mapping.Events;
using ECheck_Pro.Db;
using ECheck_Pro.GISUtils;
using ECheck_Pro.Properties;
using ECheck_Pro.Widgets;
using MaterialSkin;
using MaterialSkin.Controls;
using Npgsql;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;

namespace ECheck_Pro.Frams
{
    public partial class CADLayerSelectedFram : MaterialForm
    {
        /// <summary>
        /// Walks from parentDataRow along links keyed by its zone_code and evcode_main, appending
        /// link ids to wsLineObjectIds and reached point ids to wsPointObjectIds. Reaching
        /// targetOutfallId ends only the current call: the remaining links at that level are
        /// skipped, while callers further up keep looping.
        /// </summary>
        private void ReverseSelectNetwork(Dictionary<string, List<DataRow>> subPointDictionary, Dictionary<string, List<DataRow>> subLinkDictionary, DataRow parentDataRow, List<int> wsPointObjectIds, List<int> wsLineObjectIds, int targetOutfallId)
        {
            string zoneCode = Convert.ToString(parentDataRow["zone_code"]);
            // Convert.ToInt32 throws on DBNull or non-numeric text, so every row reached must
            // carry a numeric evcode_main. The key uses the integer's text, e.g. zone "A" with 12
            // gives "A-12", which matches the dictionary only when the stored text has the same
            // form.
            int evCode_main = Convert.ToInt32(parentDataRow["evcode_main"]);
            List<DataRow> linkList = null;
            string linkKey = zoneCode + "-" + evCode_main.ToString();
            if (subLinkDictionary.ContainsKey(linkKey))
                linkList = subLinkDictionary[linkKey];
            else
                return;
            List<int> links_objectIds = linkList.Select(p => p.Field<int>("Objectid")).Distinct().ToList();
            // This is the visited check that stops cycles: if every link under this key is already
            // listed, the point was handled before. When only some are listed, all of them are
            // appended again, so the list can hold repeated ids.
            if (links_objectIds.All(o1 => wsLineObjectIds.Any(o2 => o1 == o2)))
                return;
            wsLineObjectIds.AddRange(links_objectIds);
            foreach (DataRow dataRow in linkList)
            {
                // object.Equals compares the boxed column values with the string and the int, so a
                // fromid column stored as another numeric type never matches and its links are
                // skipped.
                if (dataRow["zone_code"].Equals(zoneCode) && dataRow["fromid"].Equals(evCode_main))
                {
                    // The next point is taken from the link's to side. A key with no point rows is
                    // skipped, and only the first row for a key is used.
                    string pointKey = dataRow["to_code"]?.ToString() + "-" + dataRow["toid"]?.ToString();
                    List<DataRow> pointList = null;
                    if (subPointDictionary.ContainsKey(pointKey))
                        pointList = subPointDictionary[pointKey];
                    else
                        continue;
                    wsPointObjectIds.Add((int)pointList[0]["Objectid"]);
                    if ((int)pointList[0]["Objectid"] == targetOutfallId)
                        return;
                    ReverseSelectNetwork(subPointDictionary, subLinkDictionary, pointList[0], wsPointObjectIds, wsLineObjectIds, targetOutfallId);
                }
            }
        }

        /// <summary>
        /// Builds pointDictionary keyed by zone_code-evcode_main. It also builds two link indexes,
        /// one keyed by zone_code-fromid and one by to_code-toid. dir selects the link index to
        /// return: 1 gives the from-node index, 0 gives the to-node index, and any other value
        /// gives both merged.
        /// </summary>
        private void GetPointKey2ConnectedLinksDictionary(System.Data.DataTable pointDatatable, System.Data.DataTable linkDatatable, out Dictionary<string, List<DataRow>> pointDictionary, out Dictionary<string, List<DataRow>> linkDictionary, int dir)
        {
            //井、点 唯一键对应的DataRow
            pointDictionary = new Dictionary<string, List<DataRow>>();
            foreach (DataRow row in pointDatatable.Rows)
            {
                // DBNull becomes the text "<NULL>", so rows with missing key columns share a
                // single group instead of failing. The walkers never build such keys, because they
                // convert DBNull to "" or throw.
                string zonecode = (row["zone_code"] == DBNull.Value) ? "<NULL>" : row["zone_code"]?.ToString();
                string evCode_main = (row["evcode_main"] == DBNull.Value) ? "<NULL>" : row["evcode_main"]?.ToString();
                string uniqueColumns = zonecode + "-" + evCode_main;
                // Several rows can share a key; each is kept in insertion order, though the
                // walkers read only element 0.
                if (pointDictionary.ContainsKey(uniqueColumns))
                {
                    pointDictionary[uniqueColumns].Add(row);
                    continue;
                }
                else
                {
                    pointDictionary.Add(uniqueColumns, new List<DataRow>());
                    pointDictionary[uniqueColumns].Add(row);
                }
            }

            //管线 唯一键对应的DataRow
            var pointKey2DataRow_links_dictionaryByFromNode = new Dictionary<string, List<DataRow>>();
            var pointKey2DataRow_links_dictionaryByToNode = new Dictionary<string, List<DataRow>>();
            foreach (DataRow row in linkDatatable.Rows)
            {
                string zonecode = (row["zone_code"] == DBNull.Value) ? "<NULL>" : row["zone_code"]?.ToString();
                // A link is filed under its from key and, separately, its to key, so one row
                // appears in both indexes.
                string fromid = (row["fromid"] == DBNull.Value) ? "<NULL>" : row["fromid"]?.ToString();
                string uniqueColumnsByFromNode = zonecode + "-" + fromid;

                string tocode = (row["to_code"] == DBNull.Value) ? "<NULL>" : row["to_code"]?.ToString();
                string toid = (row["toid"] == DBNull.Value) ? "<NULL>" : row["toid"]?.ToString();
                string uniqueColumnsByToNode = tocode + "-" + toid;

                if (pointKey2DataRow_links_dictionaryByFromNode.ContainsKey(uniqueColumnsByFromNode))
                {
                    pointKey2DataRow_links_dictionaryByFromNode[uniqueColumnsByFromNode].Add(row);
                }
                else
                {
                    pointKey2DataRow_links_dictionaryByFromNode.Add(uniqueColumnsByFromNode, new List<DataRow>());
                    pointKey2DataRow_links_dictionaryByFromNode[uniqueColumnsByFromNode].Add(row);
                }
                if (pointKey2DataRow_links_dictionaryByToNode.ContainsKey(uniqueColumnsByToNode))
                {
                    pointKey2DataRow_links_dictionaryByToNode[uniqueColumnsByToNode].Add(row);
                    continue;
                }
                else
                {
                    pointKey2DataRow_links_dictionaryByToNode.Add(uniqueColumnsByToNode, new List<DataRow>());
                    pointKey2DataRow_links_dictionaryByToNode[uniqueColumnsByToNode].Add(row);
                }
            }

            
            // For any dir other than 0 or 1, MergeDictionary fills the from-node dictionary in
            // place. Keys present in both get one list without repeated row references.
            if (dir == 1)
                linkDictionary = pointKey2DataRow_links_dictionaryByFromNode;
            else if (dir == 0)
                linkDictionary = pointKey2DataRow_links_dictionaryByToNode;
            else
                linkDictionary = MergeDictionary(pointKey2DataRow_links_dictionaryByFromNode, pointKey2DataRow_links_dictionaryByToNode);
        }



        /// <summary>
        /// Adds and fills the three annotation CAD fields in sequence: each field is created before
        /// the calculate call that writes it. Passing a null code block selects the overload that
        /// takes only an expression.
        /// </summary>
        private async Task AddAndCalCulateAnnoLayerCADFields(ArcGIS.Core.Data.FeatureClass annoFeatureClass, string setAnnoLayerExpression, string annoLayerCodeBlock, string setAnnoLayerColorExpression, string annoLayerColorCodeBlock)
        {
            await FieldsHelper.ExecuteAddFieldTool(annoFeatureClass, new KeyValuePair<string, string>("Layer", "Layer"), "Text", 50, true);
            if (annoLayerCodeBlock == null)
                await FieldsHelper.ExecuteCalCulateFieldTool(annoFeatureClass, "Layer", setAnnoLayerExpression);
            else
                await FieldsHelper.ExecuteCalCulateFieldTool(annoFeatureClass, "Layer", setAnnoLayerExpression, annoLayerCodeBlock);

            await FieldsHelper.ExecuteAddFieldTool(annoFeatureClass, new KeyValuePair<string, string>("LyrColor", "LyrColor"), "Short", 2, true);
            if (annoLayerColorCodeBlock == null)
                await FieldsHelper.ExecuteCalCulateFieldTool(annoFeatureClass, "LyrColor", setAnnoLayerColorExpression);
            else
                await FieldsHelper.ExecuteCalCulateFieldTool(annoFeatureClass, "LyrColor", setAnnoLayerColorExpression, annoLayerColorCodeBlock);

            await FieldsHelper.ExecuteAddFieldTool(annoFeatureClass, new KeyValuePair<string, string>("Color", "Color"), "Short", 2, true);
            // Color is set to the constant expression 256 for every annotation feature,
            // independent of the LyrColor expression.
            await FieldsHelper.ExecuteCalCulateFieldTool(annoFeatureClass, "Color", "256");
        }

        /// <summary>
        /// Only calculates values. The Layer and LyrColor fields must already exist, normally
        /// created by AddPolyLineOrPolygonLayerCADFields.
        /// </summary>
        private async Task CalCulatePolyLineOrPolygonLayerCADFields(ArcGIS.Core.Data.FeatureClass tempFeatureClass, string setLayerExpression, string layerCodeBlock, string setLayerColorExpression, string layerColorCodeBlock)
        {
            if (layerCodeBlock == null)
                await FieldsHelper.ExecuteCalCulateFieldTool(tempFeatureClass, "Layer", setLayerExpression);
            else
                await FieldsHelper.ExecuteCalCulateFieldTool(tempFeatureClass, "Layer", setLayerExpression, layerCodeBlock);

            if (layerColorCodeBlock == null)
                await FieldsHelper.ExecuteCalCulateFieldTool(tempFeatureClass, "LyrColor", setLayerColorExpression);
            else
                await FieldsHelper.ExecuteCalCulateFieldTool(tempFeatureClass, "LyrColor", setLayerColorExpression, layerColorCodeBlock);
        }

        /// <summary>
        /// Fills the point CAD fields created by AddPointLayerCADFields, so that method must run
        /// first on the same feature class. refFiledName is passed as the RefName calculate
        /// expression, not as a field name to copy.
        /// </summary>
        private async Task CalCulatePointLayerCADFields(ArcGIS.Core.Data.FeatureClass tempPointFeatureClass, string setPointLayerExpression, string pointLayerCodeBlock, string refFiledName, string setPointLayerColorExpression, string pointLayerColorCodeBlock)
        {
            if (pointLayerCodeBlock == null)
                await FieldsHelper.ExecuteCalCulateFieldTool(tempPointFeatureClass, "Layer", setPointLayerExpression);
            else
                await FieldsHelper.ExecuteCalCulateFieldTool(tempPointFeatureClass, "Layer", setPointLayerExpression, pointLayerCodeBlock);
            await FieldsHelper.ExecuteCalCulateFieldTool(tempPointFeatureClass, "RefName", refFiledName);
            // Entity is written with the quoted expression 'Insert', so every point gets the same
            // literal text.
            await FieldsHelper.ExecuteCalCulateFieldTool(tempPointFeatureClass, "Entity", "'Insert'");
            if (pointLayerColorCodeBlock == null)
                await FieldsHelper.ExecuteCalCulateFieldTool(tempPointFeatureClass, "LyrColor", setPointLayerColorExpression);
            else
                await FieldsHelper.ExecuteCalCulateFieldTool(tempPointFeatureClass, "LyrColor", setPointLayerColorExpression, pointLayerColorCodeBlock);
            // All three scale fields are set to 1 for every feature.
            await FieldsHelper.ExecuteCalCulateFieldTool(tempPointFeatureClass, "ScaleX", "1");
            await FieldsHelper.ExecuteCalCulateFieldTool(tempPointFeatureClass, "ScaleY", "1");
            await FieldsHelper.ExecuteCalCulateFieldTool(tempPointFeatureClass, "ScaleZ", "1");
        }
        /// <summary>
        /// Creates the two fields that CalCulatePolyLineOrPolygonLayerCADFields writes: Layer as
        /// text of length 50 and LyrColor as Short.
        /// </summary>
        private async Task AddPolyLineOrPolygonLayerCADFields(ArcGIS.Core.Data.FeatureClass tempFeatureClass)
        {
            await FieldsHelper.ExecuteAddFieldTool(tempFeatureClass, new KeyValuePair<string, string>("Layer", "Layer"), "Text", 50, true);
            await FieldsHelper.ExecuteAddFieldTool(tempFeatureClass, new KeyValuePair<string, string>("LyrColor", "LyrColor"), "Short", 2, true);
        }
        /// <summary>
        /// Creates the seven fields CalCulatePointLayerCADFields writes. The Double scale fields
        /// pass null for length.
        /// </summary>
        private async Task AddPointLayerCADFields(ArcGIS.Core.Data.FeatureClass tempPointFeatureClass)
        {
            await FieldsHelper.ExecuteAddFieldTool(tempPointFeatureClass, new KeyValuePair<string, string>("Layer", "Layer"), "Text", 50, true);
            await FieldsHelper.ExecuteAddFieldTool(tempPointFeatureClass, new KeyValuePair<string, string>("RefName", "RefName"), "Text", 50, true);
            await FieldsHelper.ExecuteAddFieldTool(tempPointFeatureClass, new KeyValuePair<string, string>("Entity", "Entity"), "Text", 50, true);
            await FieldsHelper.ExecuteAddFieldTool(tempPointFeatureClass, new KeyValuePair<string, string>("LyrColor", "LyrColor"), "Short", 2, true);
            await FieldsHelper.ExecuteAddFieldTool(tempPointFeatureClass, new KeyValuePair<string, string>("ScaleX", "ScaleX"), "Double", null, true);
            await FieldsHelper.ExecuteAddFieldTool(tempPointFeatureClass, new KeyValuePair<string, string>("ScaleY", "ScaleY"), "Double",null, true);
            await FieldsHelper.ExecuteAddFieldTool(tempPointFeatureClass, new KeyValuePair<string, string>("ScaleZ", "ScaleZ"), "Double", null, true);
        }

        /// <summary>
        /// Recursively collects links keyed by the parent point and the points at their from side.
        /// stopCondition of 0 or less means no limit. Otherwise a call whose path count has reached
        /// the limit returns at once.
        /// </summary>
        private void SelectNetwork(Dictionary<string, List<DataRow>> pointDictionary, Dictionary<string, List<DataRow>> linkDictionary, DataRow parentDataRow, List<int> selectedPoints, List<int> selectedLines, int childNodesCount, int stopCondition)
        {
            // Example with stopCondition 2 and count 0: the first counted child makes 1 and
            // recurses, and its counted child makes 2 and is added. The call for that child then
            // returns here, so the point is included but its links are not.
            if (stopCondition > 0)
                if (childNodesCount >= stopCondition)
                    return;
            string zoneCode = Convert.ToString(parentDataRow["zone_code"]);
            int evCode_main = Convert.ToInt32(parentDataRow["evcode_main"]);
            List<DataRow> linkList = null;
            string linkKey = zoneCode + "-" + evCode_main.ToString();
            if (linkDictionary.ContainsKey(linkKey))
                linkList = linkDictionary[linkKey];
            else
                return;
            List<int> links_objectIds = linkList.Select(p => p.Field<int>("Objectid")).Distinct().ToList();
            // Visited guard as in ReverseSelectNetwork; partly seen link sets are appended whole,
            // so ids can repeat.
            if (links_objectIds.All(o1 => selectedLines.Any(o2 => o1 == o2)))
                return;
            selectedLines.AddRange(links_objectIds);
            var reCountChildNodesCountPre = childNodesCount;
            foreach (DataRow dataRow in linkList)
            {
                // The count is reset for each link, so sibling branches each start from the
                // parent's count rather than sharing one running total.
                childNodesCount = reCountChildNodesCountPre;
                string pointKey = dataRow["zone_code"]?.ToString() + "-" + dataRow["fromid"]?.ToString();
                List<DataRow> pointList = null;
                if (pointDictionary.ContainsKey(pointKey))
                    pointList = pointDictionary[pointKey];
                else
                    continue;

                // The combo box choice decides what counts toward the limit: under the first
                // option every reached point counts. Under the second, only points whose pointtype
                // and manholetype equal the two given strings count, while others are still added
                // and walked.
                if ("按照上游两个井点".Equals(comboBox_rootConditions.SelectedItem.ToString()))
                    childNodesCount++;
                else if ("按照上游两个市政井".Equals(comboBox_rootConditions.SelectedItem.ToString()))
                    if ("检查井".Equals(Convert.ToString(pointList[0]["pointtype"])) && "市政井".Equals(Convert.ToString(pointList[0]["manholetype"])))
                        childNodesCount++;
                selectedPoints.Add((int)pointList[0]["Objectid"]);
                SelectNetwork(pointDictionary, linkDictionary, pointList[0], selectedPoints, selectedLines, childNodesCount, stopCondition);
            }
        }



        /// <summary>
        /// Runs on the ArcGIS queued thread and removes top-level map layers. When
        /// EnvParameter.UniqueZoneCode is set, it keeps layers whose names contain the zone's
        /// "_ps_" prefix or sourceNonePointTableName, or equal the boundary name; otherwise it
        /// removes every layer.
        /// </summary>
        private async void DivDeleteLayer(Map map)
        {
            await QueuedTask.Run(() =>
            {
                // Names are gathered first and removed afterwards, so removal does not shift
                // map.Layers while it is being indexed.
                List<string> layers = new List<string>();
                if (EnvParameter.UniqueZoneCode != null)
                {
                    for (int i = 0; i < map.Layers.Count; i++)
                    {
                        if (!map.Layers[i].Name.Contains(EnvParameter.UniqueZoneCode + "_ps_"))
                            if (!map.Layers[i].Name.Equals("边界线"))
                                if (!map.Layers[i].Name.Contains(EnvParameter.sourceNonePointTableName))
                                    layers.Add(map.Layers[i].Name);
                    }
                }
                else
                {
                    for (int i = 0; i < map.Layers.Count; i++)
                    {                        
                        layers.Add(map.Layers[i].Name);                      
                    }
                }
                foreach (var layer in layers)
                {
                    map.RemoveLayer(LayerHelper.GetLayerByName(map, layer));
                }
            });
        }
        /// <summary>
        /// Merges second into first and returns first, which is changed in place. A null first
        /// becomes a new dictionary, and a null second returns first unchanged.
        /// </summary>
        public Dictionary<string, List<DataRow>> MergeDictionary(Dictionary<string, List<DataRow>> first, Dictionary<string, List<DataRow>> second)
        {
            if (first == null)
                first = new Dictionary<string, List<DataRow>>();

            if (second == null)
                return first;

            foreach (var kvp in second)
            {
                if (!first.ContainsKey(kvp.Key))
                {
                    // The list from second is stored as the same instance, so later changes to it
                    // are visible through both dictionaries.
                    first.Add(kvp.Key, kvp.Value);
                }
                else
                {
                    // Union uses reference equality for DataRow, so a row present in both lists is
                    // kept once; first's rows come before the new ones from second.
                    List<DataRow> mergerRowList = first[kvp.Key].Union(second[kvp.Key]).ToList();
                    first[kvp.Key] = mergerRowList;
                }
            }

            return first;
        }
        /// <summary>
        /// Unchecks the time filter unless at least one detection topic checkbox is checked, and
        /// also when any unfinished-detection option is checked.
        /// </summary>
        private void materialCheckBox_timePicker_CheckedChanged(object sender, EventArgs e)
        {
            if (materialCheckBox_timePicker.Checked)
            {
                var count = 0;
                // OfType includes controls derived from CheckBox, but only direct children of each
                // group box are counted.
                count += groupBox_manholeDetect.Controls.OfType<CheckBox>().Count(x => x.Checked);
                count += groupBox_linkDetect.Controls.OfType<CheckBox>().Count(x => x.Checked);
                count += groupBox_linkDetectUnfinished.Controls.OfType<CheckBox>().Count(x => x.Checked);
                if (count < 1)
                {
                    MessageBox.Show("此功能只支持检测专题,当前未选中检测专题");
                    // Setting Checked to false re-raises this handler, which then does nothing
                    // because the outer condition is false.
                    materialCheckBox_timePicker.Checked = false;
                }
                // This check runs even after the first one unchecked the box, so both messages can
                // appear in one change.
                if (materialCheckBox_manholeUnfinished.Checked || materialCheckBox_defectUnfinishedLessThan200.Checked || materialCheckBox_defectUnfinishedBetween200And400.Checked || materialCheckBox_defectUnfinishedLargeThan400.Checked)
                {
                    MessageBox.Show("检测专题未检测系列不支持按时间筛选");
                    materialCheckBox_timePicker.Checked = false;
                }
            }

        }

        /// <summary>
        /// Same validation as the time filter, applied to the upload unit filter checkbox.
        /// </summary>
        private void materialCheckBox_uploadUnit_CheckedChanged(object sender, EventArgs e)
        {
            if (materialCheckBox_uploadUnit.Checked)
            {
                var count = 0;
                count += groupBox_manholeDetect.Controls.OfType<CheckBox>().Count(x => x.Checked);
                count += groupBox_linkDetect.Controls.OfType<CheckBox>().Count(x => x.Checked);
                count += groupBox_linkDetectUnfinished.Controls.OfType<CheckBox>().Count(x => x.Checked);
                if (count < 1)
                {
                    MessageBox.Show("此功能只支持检测专题,当前未选中检测专题");
                    materialCheckBox_uploadUnit.Checked = false;
                }
                // As above, both checks are independent, so the user may see two messages before
                // the box is cleared.
                if (materialCheckBox_manholeUnfinished.Checked || materialCheckBox_defectUnfinishedLessThan200.Checked || materialCheckBox_defectUnfinishedBetween200And400.Checked || materialCheckBox_defectUnfinishedLargeThan400.Checked)
                {
                    MessageBox.Show("检测专题未检测系列不支持按单位筛选");
                    materialCheckBox_uploadUnit.Checked = false;
                }
            }
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components may be null when the form has no designer components, so it is disposed
            // only if present; base.Dispose runs in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
