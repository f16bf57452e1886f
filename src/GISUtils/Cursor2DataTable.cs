/*
 * Copies the rows of a geodatabase cursor into an ADO.NET DataTable inside QueuedTask.Run. Columns
 * are built from the first row's fields and typed by mapping each geodatabase field type to a .NET
 * type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ArcGIS.Core.Data;
using ArcGIS.Desktop.Framework.Threading.Tasks;

namespace ECheck_Pro.GISUtils
{
    public static class Cursor2DataTable
    {
        /// <summary>
        /// Reads a cursor into a table of the named fields (every field when none are named), typed
        /// after the field types. A cursor with no rows gives null.
        /// </summary>
        public static Task<DataTable> GetTable(RowCursor cursor, List<string> fieldNames)
        {
            // The cursor is read inside QueuedTask.Run because geodatabase row access must run
            // within that lambda.
            return QueuedTask.Run(() =>
            {
                // The table is created only at the first row, so an empty cursor returns null
                // rather than an empty table, and callers must check for that.
                DataTable table = null;
                using (cursor)
                {
                    while (cursor.MoveNext())
                    {
                        using (var row = cursor.Current)
                        {
                            if (table == null)
                            {
                                table = new DataTable();
                                // Field names match case-insensitively. A name that has no field
                                // is skipped without error, and columns follow the row's field
                                // order, not the list's. An empty, non-null list gives rows with
                                // no columns.
                                foreach (var field in row.GetFields().Where(f => fieldNames == null || fieldNames.Any(n => n.Equals(f.Name, StringComparison.OrdinalIgnoreCase))))
                                    table.Columns.Add(field.Name, TypeOf(field.FieldType));
                            }
                            var dataRow = table.NewRow();
                            foreach (DataColumn column in table.Columns)
                                dataRow[column] = row[column.ColumnName] ?? DBNull.Value;
                            table.Rows.Add(dataRow);
                        }
                    }
                }
                return table;
            });
        }

        /// <summary>
        /// OID and Integer both map to int. Geometry and any unlisted type map to object, so such a
        /// column holds whatever the row returns.
        /// </summary>
        private static Type TypeOf(FieldType fieldType)
        {
            switch (fieldType)
            {
                case FieldType.OID:
                case FieldType.Integer: return typeof(int);
                case FieldType.SmallInteger: return typeof(short);
                case FieldType.Double: return typeof(double);
                case FieldType.Date: return typeof(DateTime);
                case FieldType.String: return typeof(string);
                default: return typeof(object);
            }
        }
    }
}
