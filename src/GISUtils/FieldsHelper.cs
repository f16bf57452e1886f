/*
 * Wraps the AddField and CalculateField geoprocessing tools for a feature class. Arguments are
 * passed in the tools' positional order through GeoprocessingRunner, so a failed tool shows up as
 * an exception from the returned task.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ArcGIS.Core.Data;

namespace ECheck_Pro.GISUtils
{
    public static class FieldsHelper
    {
        /// <summary>Adds a field; nameAndAlias holds the field's name and alias.</summary>
        public static Task ExecuteAddFieldTool(FeatureClass featureClass, KeyValuePair<string, string> nameAndAlias, string fieldType, int? fieldLength, bool isNullable)
        {
            // The two nulls fill the precision and scale positions, so only the length applies,
            // e.g. a text field of length 50. The bool becomes the NULLABLE or NON_NULLABLE
            // keyword.
            return GeoprocessingRunner.RunAsync("management.AddField", featureClass, nameAndAlias.Key, fieldType, null, null, fieldLength, nameAndAlias.Value, isNullable ? "NULLABLE" : "NON_NULLABLE");
        }

        public static Task ExecuteCalCulateFieldTool(FeatureClass featureClass, string fieldName, string expression)
        {
            // The expression is evaluated as Python 3. The overload below also passes a code block
            // that defines functions the expression can call.
            return GeoprocessingRunner.RunAsync("management.CalculateField", featureClass, fieldName, expression, "PYTHON3");
        }

        public static Task ExecuteCalCulateFieldTool(FeatureClass featureClass, string fieldName, string expression, string codeBlock)
        {
            return GeoprocessingRunner.RunAsync("management.CalculateField", featureClass, fieldName, expression, "PYTHON3", codeBlock);
        }
    }
}
