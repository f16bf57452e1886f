/*
 * Runs a geoprocessing tool by name with positional arguments and turns a failed result into an
 * exception, so callers only await the task.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ArcGIS.Desktop.Core.Geoprocessing;
using ECheck_Pro.Frams;

namespace ECheck_Pro.GISUtils
{
    internal static class GeoprocessingRunner
    {
        /// <summary>Runs a geoprocessing tool; a failed run throws with the tool's messages.</summary>
        public static async Task<IGPResult> RunAsync(string toolPath, params object[] arguments)
        {
            // With GPExecuteToolFlags.None, outputs are neither added to the map nor recorded in
            // history.
            var result = await Geoprocessing.ExecuteToolAsync(toolPath, Geoprocessing.MakeValueArray(arguments), null, null, null, GPExecuteToolFlags.None);
            if (result.IsFailed)
                throw new MyException(toolPath + " 执行失败：" + string.Join("; ", result.Messages ?? new List<string>()));
            return result;
        }
    }
}
