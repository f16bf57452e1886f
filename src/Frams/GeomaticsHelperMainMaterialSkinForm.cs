using ArcGIS.Core.Data;
using ArcGIS.Core.Geometry;
using ArcGIS.Desktop.Framework.Threading.Tasks;
using ArcGIS.Desktop.Mapping;
using ECheck_Pro.GISUtils;
using MaterialSkin;
using MaterialSkin.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ECheck_Pro.Frams
{
    public class GeomaticsHelperMainMaterialSkinForm : MaterialSkin.Controls.MaterialForm
    {
        private ArcGIS.Desktop.Mapping.Map _dataMap;
        /// <summary>
        /// This geometry is the filter area for the point, link, defect and non-point source
        /// copies.
        /// </summary>
        private ArcGIS.Core.Geometry.Geometry _pWorkingBufferGeo;



        /// <summary>
        /// Copies the five drainage tables, in a fixed order, from the subproject geodatabase into
        /// the local zone geodatabase. Each table is opened locally afterwards and stored in
        /// EnvParameter. The progress bar advances once per table, five steps in all.
        /// </summary>
        private async Task LoadOneSubProjectSpatialDrainWaterData(ArcGIS.Core.Data.Geodatabase localZoneFeatureWorkspace, ArcGIS.Core.Data.Geodatabase pSdeSubProjectFeatureWorkspace, System.Windows.Forms.ProgressBar progressBar)
        {
            ArcGIS.Core.Data.FeatureClass pSdePointFeatureClass = null;
            await QueuedTask.Run(() =>
            {
                // Dataset access in the ArcGIS Pro SDK must run on the thread behind
                // QueuedTask.Run. That is why every open, search and copy here is wrapped in it.
                pSdePointFeatureClass = pSdeSubProjectFeatureWorkspace.OpenDataset<ArcGIS.Core.Data.FeatureClass>(EnvParameter.DrainPointTableName);
            });
            // Only objectid is fetched, because the ids alone are enough to build the where clause
            // for the copy.
            var pPointSpatialFilter = new ArcGIS.Core.Data.SpatialQueryFilter()
            {
                SubFields = "objectid",
                FilterGeometry = _pWorkingBufferGeo,
                SpatialRelationship = ArcGIS.Core.Data.SpatialRelationship.Intersects
            };
            await QueuedTask.Run(async () =>
            {
                // A recycling cursor is used because each row is read once, into the data table,
                // and not held afterwards.
                var pointCursor = pSdePointFeatureClass.Search(pPointSpatialFilter, true);
                // A null table skips the copy entirely, and the existence check below then falls
                // back to creating an empty table.
                var pointOIdsDataTable = await Cursor2DataTable.GetTable(pointCursor, new List<string> { "objectid" });
                if (pointOIdsDataTable != null)
                {
                    // Field<int> requires objectid to be read back as a 32-bit integer. Any other
                    // column type throws here.
                    var pointOIDs = pointOIdsDataTable.AsEnumerable().Select(d => d.Field<int>("objectid")).ToList();
                    // Only features intersecting the working buffer are copied, passed as an
                    // "objectid in (...)" list. For example, ids 4, 9 and 15 give "(objectid in
                    // (4,9,15))".
                    await FeatureClassUtil.FeatureClassToFeatureClass(pSdePointFeatureClass, localZoneFeatureWorkspace.GetPath().LocalPath, EnvParameter.DrainPointTableName, $"({"objectid"} in ({string.Join<int>(",", pointOIDs)}))");
                }
            });
            // This check runs after the copy. When the copy was skipped because no id table came
            // back, an empty table is created from the source schema so the OpenDataset call below
            // still finds it.
            if (!await SpaceDBHelper.FeatureClassExistsAsync(EnvParameter.LocalZoneFeatureWorkspace, EnvParameter.DrainPointTableName))
                await FeatureClassUtil.CreateFeatureClassFromExistFeatureClassAsync(localZoneFeatureWorkspace, EnvParameter.DrainPointTableName, pSdePointFeatureClass);

            // Later code reads the local feature class from this shared setting, so it must be
            // assigned before the form goes on.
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
                    await FeatureClassUtil.FeatureClassToFeatureClass(pSdeLinkFeatureClass, localZoneFeatureWorkspace.GetPath().LocalPath, EnvParameter.DrainLinkTableName, $"({"objectid"} in ({string.Join<int>(",", linkOIDs)}))");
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
            await QueuedTask.Run(async () =>
            {
                pSdeDirFeatureClass = pSdeSubProjectFeatureWorkspace.OpenDataset<ArcGIS.Core.Data.FeatureClass>(EnvParameter.DirTableName);
                // The flow direction table is copied whole, with an empty where clause and no
                // spatial filter, unlike the other four tables.
                await FeatureClassUtil.FeatureClassToFeatureClass(pSdeDirFeatureClass, localZoneFeatureWorkspace.GetPath().LocalPath, EnvParameter.DirTableName, "");
            });
            if (!await SpaceDBHelper.FeatureClassExistsAsync(EnvParameter.LocalZoneFeatureWorkspace, EnvParameter.DirTableName))
                await FeatureClassUtil.CreateFeatureClassFromExistFeatureClassAsync(localZoneFeatureWorkspace, EnvParameter.DirTableName, pSdeDirFeatureClass);
            EnvParameter.LocalDirFeatureClass = await QueuedTask.Run(() =>
            {
                return localZoneFeatureWorkspace.OpenDataset<ArcGIS.Core.Data.FeatureClass>(EnvParameter.DirTableName);
            });
            progressBar.PerformStep();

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
                    await FeatureClassUtil.FeatureClassToFeatureClass(pSdeDefectFeatureClass, localZoneFeatureWorkspace.GetPath().LocalPath, EnvParameter.DefectTableName, $"({"objectid"} in ({string.Join<int>(",", defectOIDs)}))");
                }
            });
            if (!await SpaceDBHelper.FeatureClassExistsAsync(EnvParameter.LocalZoneFeatureWorkspace, EnvParameter.DefectTableName))
                await FeatureClassUtil.CreateFeatureClassFromExistFeatureClassAsync(localZoneFeatureWorkspace, EnvParameter.DefectTableName, pSdeDefectFeatureClass);
            EnvParameter.LocalDefectFeatureClass = await QueuedTask.Run(() =>
            {
                return localZoneFeatureWorkspace.OpenDataset<ArcGIS.Core.Data.FeatureClass>(EnvParameter.DefectTableName);
            });
            progressBar.PerformStep();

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
                    await FeatureClassUtil.FeatureClassToFeatureClass(pSdeSourceNonePointFeatureClass, localZoneFeatureWorkspace.GetPath().LocalPath, EnvParameter.sourceNonePointTableName, $"({"objectid"} in ({string.Join<int>(",", sourceNonePointOIDs)}))");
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
        /// Returns true only when exactly three top-level layers match the names "&lt;zone
        /// code&gt;_&lt;table name&gt;" for the point, link and direction tables.
        /// </summary>
        private bool CountDrainWaterLayer()
        {
            int count = 0;
            // Every matching layer is counted, so duplicates add to the total. Two point layers
            // plus a link layer also reach 3, while four matches give false.
            for (int i = 0; i < _dataMap.Layers.Count; i++)
            {
                // Equals is an ordinal, case-sensitive comparison, so a layer renamed only in
                // letter case is not counted.
                if (_dataMap.Layers[i].Name.Equals(EnvParameter.UniqueZoneCode + "_" + EnvParameter.DrainPointTableName))
                    count++;
                if (_dataMap.Layers[i].Name.Equals(EnvParameter.UniqueZoneCode + "_" + EnvParameter.DrainLinkTableName))
                    count++;
                if (_dataMap.Layers[i].Name.Equals(EnvParameter.UniqueZoneCode + "_" + EnvParameter.DirTableName))
                    count++;
            }
            if (count == 3)
                return true;
            else
                return false;
        }

    }
}
