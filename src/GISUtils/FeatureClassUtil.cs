using System.Threading.Tasks;
using ArcGIS.Core.Data;

namespace ECheck_Pro.GISUtils
{
    public static class FeatureClassUtil
    {
        /// <summary>Copies the features of source that meet the where clause into outPath\outName.</summary>
        public static Task FeatureClassToFeatureClass(FeatureClass source, string outPath, string outName, string whereClause)
        {
            return GeoprocessingRunner.RunAsync("conversion.FeatureClassToFeatureClass", source, outPath, outName, whereClause);
        }

        /// <summary>Creates an empty feature class with the schema of template.</summary>
        public static Task CreateFeatureClassFromExistFeatureClassAsync(Geodatabase geodatabase, string name, FeatureClass template)
        {
            return GeoprocessingRunner.RunAsync("management.CreateFeatureclass", geodatabase.GetPath().LocalPath, name, "", template);
        }
    }
}
