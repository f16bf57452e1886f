// Stand-in for ArcGIS.Core.Data: a geodatabase is either a local folder (file geodatabase, one
// XML file per feature class) or a PostgreSQL database read with Npgsql (enterprise). Feature
// classes are tables loaded into memory; where clauses go to DataTable.Select and spatial
// filters test envelopes.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ArcGIS.Desktop.Framework.Threading.Tasks;
using Npgsql;

namespace ArcGIS.Core.Data
{
    public enum EnterpriseDatabaseType { PostgreSQL, SQLServer, Oracle }

    public enum AuthenticationMode { DBMS, OSA }

    public enum SpatialRelationship { Intersects }

    public enum FieldType { OID, SmallInteger, Integer, Double, String, Date, Geometry }

    public class FileGeodatabaseConnectionPath
    {
        public FileGeodatabaseConnectionPath(Uri path) { Path = path; }
        public Uri Path { get; }
    }

    public class DatabaseConnectionProperties
    {
        public DatabaseConnectionProperties(EnterpriseDatabaseType databaseType) { DBMS = databaseType; }
        public EnterpriseDatabaseType DBMS { get; }
        public AuthenticationMode AuthenticationMode { get; set; }
        /// <summary>"host" or "host,port".</summary>
        public string Instance { get; set; }
        public string Database { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
    }

    public class Geodatabase : IDisposable
    {
        private static readonly Dictionary<string, Geodatabase> Opened = new Dictionary<string, Geodatabase>();
        private readonly string _folder;
        private readonly string _connectionString;
        private readonly Uri _uri;

        public Geodatabase(FileGeodatabaseConnectionPath path)
        {
            _folder = path.Path.LocalPath;
            if (!Directory.Exists(_folder))
                throw new GeodatabaseException("file geodatabase not found: " + _folder);
            _uri = path.Path;
        }

        public Geodatabase(DatabaseConnectionProperties properties)
        {
            var instance = (properties.Instance ?? "localhost").Split(',', ':');
            _connectionString = new NpgsqlConnectionStringBuilder
            {
                Host = instance[0],
                Port = instance.Length > 1 ? int.Parse(instance[1]) : 5432,
                Database = properties.Database,
                Username = properties.User,
                Password = properties.Password
            }.ConnectionString;
            _uri = new Uri($"postgresql://{instance[0]}:{(instance.Length > 1 ? instance[1] : "5432")}/{properties.Database}");
            using (var connection = new NpgsqlConnection(_connectionString))
                connection.Open();
            lock (Opened)
                Opened[_uri.ToString().TrimEnd('/')] = this;
        }

        public Uri GetPath() => _uri;

        public T OpenDataset<T>(string name) where T : Dataset
        {
            QueuedTask.CheckOnWorker();
            if (!Exists(name))
                throw new GeodatabaseException("dataset not found: " + name);
            return (T)(Dataset)new FeatureClass(this, name);
        }

        public T GetDefinition<T>(string name) where T : TableDefinition => (T)(TableDefinition)OpenDataset<FeatureClass>(name).GetDefinition();

        /// <summary>
        /// Disposing does nothing in this stub, while ArcGIS Pro releases the geodatabase
        /// connection.
        /// </summary>
        public void Dispose() { }

        internal string PathOf(string name) => _folder != null ? System.IO.Path.Combine(_folder, name) : _uri.ToString().TrimEnd('/') + "/" + name;

        private string FileOf(string name) => System.IO.Path.Combine(_folder, name + ".xml");

        internal bool Exists(string name)
        {
            if (_folder != null)
                return File.Exists(FileOf(name));
            using (var connection = new NpgsqlConnection(_connectionString))
            using (var command = new NpgsqlCommand("select count(*) from information_schema.tables where table_name = @name", connection))
            {
                command.Parameters.AddWithValue("name", name);
                connection.Open();
                return Convert.ToInt32(command.ExecuteScalar()) > 0;
            }
        }

        internal DataTable Load(string name)
        {
            var table = new DataTable(name);
            if (_folder != null)
            {
                table.ReadXml(FileOf(name));
                return table;
            }
            using (var adapter = new NpgsqlDataAdapter($"select * from \"{name}\" order by objectid", _connectionString))
                adapter.Fill(table);
            return table;
        }

        internal void Save(string name, DataTable table)
        {
            if (_folder == null)
                throw new GeodatabaseException("the enterprise geodatabase is written through SQL only");
            table.TableName = name;
            table.WriteXml(FileOf(name), XmlWriteMode.WriteSchema);
        }

        /// <summary>Finds the geodatabase and the dataset name behind a path from MakeValueArray.</summary>
        internal static FeatureClass Resolve(string path)
        {
            int cut = path.LastIndexOfAny(new[] { '/', '\\' });
            string parent = path.Substring(0, cut), name = path.Substring(cut + 1);
            Geodatabase geodatabase;
            lock (Opened)
                if (!Opened.TryGetValue(parent, out geodatabase))
                    geodatabase = new Geodatabase(new FileGeodatabaseConnectionPath(new Uri(parent)));
            return new FeatureClass(geodatabase, name);
        }
    }

    public class GeodatabaseException : Exception
    {
        public GeodatabaseException(string message) : base(message) { }
    }

    public abstract class Dataset : IDisposable
    {
        internal Dataset(Geodatabase geodatabase, string name) { Datastore = geodatabase; Name = name; }
        internal Geodatabase Datastore { get; }
        internal string Name { get; }
        internal string Path => Datastore.PathOf(Name);
        public string GetName() => Name;
        public Geodatabase GetDatastore() => Datastore;
        public void Dispose() { }
    }

    public class Table : Dataset
    {
        internal Table(Geodatabase geodatabase, string name) : base(geodatabase, name) { }

        public TableDefinition GetDefinition() => new FeatureClassDefinition(Datastore.Load(Name));

        /// <summary>
        /// Counting skips the worker-thread check that Search makes, whereas ArcGIS Pro requires
        /// this call inside QueuedTask.Run.
        /// </summary>
        public long GetCount(QueryFilter queryFilter = null) => Select(queryFilter).Count;

        /// <summary>
        /// The recycling flag is ignored here, and each Current is a new object. In ArcGIS Pro, a
        /// recycling cursor reuses one row object.
        /// </summary>
        public RowCursor Search(QueryFilter queryFilter = null, bool useRecyclingCursor = true)
        {
            QueuedTask.CheckOnWorker();
            return new RowCursor(Select(queryFilter));
        }

        internal List<DataRow> Select(QueryFilter queryFilter)
        {
            var table = Datastore.Load(Name);
            var rows = table.Select(TranslateWhere(queryFilter?.WhereClause)).ToList();
            var spatial = queryFilter as SpatialQueryFilter;
            if (spatial?.FilterGeometry != null)
                rows = rows.Where(r => r["shape"] != DBNull.Value && Geometry.Geometry.FromWkt((string)r["shape"]).Extent.Intersects(spatial.FilterGeometry.Extent)).ToList();
            return rows;
        }

        /// <summary>Date literals of the geodatabase form (date '…', timestamp '…') become DataTable's #…#.</summary>
        internal static string TranslateWhere(string where) =>
            string.IsNullOrWhiteSpace(where) ? null : Regex.Replace(where, @"\b(?:date|timestamp)\s*'([^']*)'", "#$1#", RegexOptions.IgnoreCase);
    }

    public class FeatureClass : Table
    {
        internal FeatureClass(Geodatabase geodatabase, string name) : base(geodatabase, name) { }

        public new FeatureClassDefinition GetDefinition() => (FeatureClassDefinition)base.GetDefinition();
    }

    public class TableDefinition
    {
        private readonly DataTable _table;
        internal TableDefinition(DataTable table) { _table = table; }
        public IReadOnlyList<Field> GetFields() => _table.Columns.Cast<DataColumn>().Select(c => new Field(c)).ToList();
    }

    public class FeatureClassDefinition : TableDefinition
    {
        internal FeatureClassDefinition(DataTable table) : base(table) { }
    }

    public class Field
    {
        internal Field(DataColumn column)
        {
            Name = column.ColumnName;
            var type = column.DataType;
            FieldType = Name.Equals("objectid", StringComparison.OrdinalIgnoreCase) ? FieldType.OID
                : Name.Equals("shape", StringComparison.OrdinalIgnoreCase) ? FieldType.Geometry
                : type == typeof(int) || type == typeof(long) ? FieldType.Integer
                : type == typeof(short) ? FieldType.SmallInteger
                : type == typeof(double) || type == typeof(float) || type == typeof(decimal) ? FieldType.Double
                : type == typeof(DateTime) ? FieldType.Date : FieldType.String;
        }

        public string Name { get; }
        public FieldType FieldType { get; }
    }

    public class QueryFilter
    {
        public string WhereClause { get; set; }
        /// <summary>
        /// SubFields is never read in this stub, so every field comes back. ArcGIS Pro limits the
        /// returned fields to those listed.
        /// </summary>
        public string SubFields { get; set; }
    }

    public class SpatialQueryFilter : QueryFilter
    {
        public Geometry.Geometry FilterGeometry { get; set; }
        /// <summary>
        /// Only Intersects exists here and the value is never read, unlike ArcGIS Pro, which offers
        /// and applies further relations.
        /// </summary>
        public SpatialRelationship SpatialRelationship { get; set; }
    }

    public class RowCursor : IDisposable
    {
        private readonly List<DataRow> _rows;
        private int _index = -1;
        internal RowCursor(List<DataRow> rows) { _rows = rows; }
        public bool MoveNext() => ++_index < _rows.Count;
        /// <summary>
        /// Every row comes back as a Feature, even from a table without shapes, where ArcGIS Pro
        /// gives a plain Row.
        /// </summary>
        public Row Current => new Feature(_rows[_index]);
        public void Dispose() { }
    }

    public class Row : IDisposable
    {
        internal readonly DataRow DataRow;
        internal Row(DataRow dataRow) { DataRow = dataRow; }
        public object this[string fieldName] => DataRow[fieldName];
        public long GetObjectID() => Convert.ToInt64(DataRow["objectid"]);
        public IReadOnlyList<Field> GetFields() => DataRow.Table.Columns.Cast<DataColumn>().Select(c => new Field(c)).ToList();
        public void Dispose() { }
    }

    public class Feature : Row
    {
        internal Feature(DataRow dataRow) : base(dataRow) { }
        public Geometry.Geometry GetShape() => DataRow["shape"] == DBNull.Value ? null : Geometry.Geometry.FromWkt((string)DataRow["shape"]);
    }
}
