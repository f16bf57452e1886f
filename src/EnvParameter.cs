using System.Collections.Generic;
using ArcGIS.Core.Data;
using ECheck_Pro.Db;
using ECheck_Pro.Properties;

namespace ECheck_Pro
{
    /// <summary>
    /// State shared by the windows: table names, system parameters, the logged-in user, the
    /// confirmed zone and its geodatabases.
    /// </summary>
    public static class EnvParameter
    {
        public const string DrainPointTableName = "ps_point";
        public const string DrainLinkTableName = "ps_link";
        public const string DirTableName = "ps_dir";
        public const string DefectTableName = "ps_defect";
        public const string sourceNonePointTableName = "ps_source_nonepoint";
        public const string ZoneBoundaryTableName = "ps_zone_boundary";
        /// <summary>Temp table of the links whose two end points differ in pointprop (错混接).</summary>
        public const string CUOHUNJIETableName = "ps_cuohunjie_temp";

        /// <summary>Distance around the zone boundary within which the drawings are loaded.</summary>
        public static double BufferDistance = 50;
        /// <summary>System parameters for the defect notes, used when the CAD dialog leaves them empty.</summary>
        public static double TxtHeight = 2;
        public static double TxtWidth = 0.8;

        public static string UserName;
        public static string Unit;
        public static string UserType;
        public static string Role;
        public static string Workhousing;
        public static string FilialeName;

        public static SqlServerHelper SystemSASqlServerHelper => new SqlServerHelper(Settings.Default.SystemSAConnectionString);
        public static Dictionary<string, SqlServerHelper> ProjectCode2SqlServerHelper = new Dictionary<string, SqlServerHelper>();

        public static string UniqueZoneCode;
        /// <summary>The street's enterprise geodatabase and its PostgreSQL connection string.</summary>
        public static Geodatabase StreetFeatureWorkspace;
        public static string StreetConnectionString;

        public static Geodatabase LocalZoneFeatureWorkspace;
        public static FeatureClass LocalPointFeatureClass;
        public static FeatureClass LocalLinkFeatureClass;
        public static FeatureClass LocalDirFeatureClass;
        public static FeatureClass LocalDefectFeatureClass;
        public static FeatureClass LocalsourceNonePointFeatureClass;
    }
}
