using System.Data;

namespace ECheck_Pro.CommonUtils
{
    public static class DataTableUtil
    {
        /// <summary>Appends the rows of second to first and returns first.</summary>
        public static DataTable Merge(DataTable first, DataTable second)
        {
            first.Merge(second);
            return first;
        }
    }
}
