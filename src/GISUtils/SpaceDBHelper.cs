/*
 * Checks for and creates geodatabase content. The geodatabase calls run inside QueuedTask.Run, and
 * tool runs go through GeoprocessingRunner.
 */
using System;
using System.Threading.Tasks;
using ArcGIS.Core.Data;
using ArcGIS.Desktop.Framework.Threading.Tasks;

namespace ECheck_Pro.GISUtils
{
    public static class SpaceDBHelper
    {
        public static Task<bool> FeatureClassExistsAsync(Geodatabase geodatabase, string featureClassName)
        {
            return QueuedTask.Run(() =>
            {
                try
                {
                    // Existence is tested by asking for the definition. Only a
                    // GeodatabaseException counts as "missing"; any other exception propagates
                    // from the task.
                    geodatabase.GetDefinition<FeatureClassDefinition>(featureClassName);
                    return true;
                }
                catch (GeodatabaseException)
                {
                    return false;
                }
            });
        }

        /// <summary>Creates a file geodatabase folder\name (".gdb" is added when missing) and opens it.</summary>
        public static async Task<Geodatabase> CreateFileGeodatabaseAsync(string folder, string name)
        {
            // The tool's ReturnValue is the created geodatabase's path, and it is used to open the
            // geodatabase without rebuilding the name.
            var result = await GeoprocessingRunner.RunAsync("management.CreateFileGDB", folder, name);
            return await QueuedTask.Run(() => new Geodatabase(new FileGeodatabaseConnectionPath(new Uri(result.ReturnValue))));
        }
    }
}
