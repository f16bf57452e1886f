// Stand-in for ArcGIS.Desktop.Core.Geoprocessing: runs the tools the add-in calls on the
// stand-in geodatabases. CalculateField takes a literal or a !field! expression; ExportCAD writes
// one line per feature with its CAD fields and its shape.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using ArcGIS.Core.Data;
using ArcGIS.Desktop.Mapping;

namespace ArcGIS.Desktop.Core.Geoprocessing
{
    [Flags]
    public enum GPExecuteToolFlags { None = 0, AddOutputsToMap = 1, AddToHistory = 2, RefreshProjectItems = 4, Default = 7 }

    public delegate void GPToolExecuteEventHandler(string eventName, object o);

    public interface IGPResult
    {
        bool IsFailed { get; }
        string ReturnValue { get; }
        IEnumerable<string> Messages { get; }
    }

    public static class Geoprocessing
    {
        private static readonly string[] CadFields = { "Layer", "LyrColor", "Color", "RefName", "Entity", "ScaleX", "ScaleY", "ScaleZ", "TxtMemo", "TxtHeight", "TxtWidth" };

        private class Result : IGPResult
        {
            public bool IsFailed { get; set; }
            public string ReturnValue { get; set; }
            public IEnumerable<string> Messages { get; set; } = new string[0];
        }

        public static IReadOnlyList<string> MakeValueArray(params object[] arguments) => arguments.Select(ToValue).ToList();

        private static string ToValue(object argument)
        {
            switch (argument)
            {
                case null: return "";
                case string text: return text;
                case Dataset dataset: return dataset.Path;
                case FeatureLayer layer: return layer.GetFeatureClass().Path;
                case IEnumerable list: return string.Join(";", list.Cast<object>().Select(ToValue));
                default: return Convert.ToString(argument, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The environments, cancellation token, callback and flags are ignored in this stub.
        /// ArcGIS Pro applies them, e.g. it adds outputs to the map under AddOutputsToMap.
        /// </summary>
        public static Task<IGPResult> ExecuteToolAsync(string toolPath, IEnumerable<string> values, IEnumerable<KeyValuePair<string, string>> environments = null, CancellationToken? cancellationToken = null, GPToolExecuteEventHandler callback = null, GPExecuteToolFlags flags = GPExecuteToolFlags.Default)
        {
            var v = values.ToList();
            string Arg(int i) => i < v.Count ? v[i] : "";
            return Task.Run<IGPResult>(() =>
            {
                try
                {
                    switch (toolPath.Split('.').Last().ToLowerInvariant())
                    {
                        case "createfilegdb":
                            string name = Arg(1).EndsWith(".gdb", StringComparison.OrdinalIgnoreCase) ? Arg(1) : Arg(1) + ".gdb";
                            Directory.CreateDirectory(Path.Combine(Arg(0), name));
                            return new Result { ReturnValue = Path.Combine(Arg(0), name) };
                        case "featureclasstofeatureclass":
                            var source = Geodatabase.Resolve(Arg(0));
                            var copy = source.GetDatastore().Load(source.GetName()).Clone();
                            foreach (var row in source.Select(new QueryFilter { WhereClause = Arg(3) }))
                                copy.ImportRow(row);
                            return Save(Path.Combine(Arg(1), Arg(2)), copy);
                        case "createfeatureclass":
                            var template = Geodatabase.Resolve(Arg(3));
                            return Save(Path.Combine(Arg(0), Arg(1)), template.GetDatastore().Load(template.GetName()).Clone());
                        // AddField here ignores the precision, scale, length, alias and
                        // nullability arguments that ArcGIS Pro applies to the new field.
                        case "addfield":
                            return Update(Arg(0), table =>
                            {
                                if (!table.Columns.Contains(Arg(1)))
                                    table.Columns.Add(Arg(1), TypeOf(Arg(2)));
                            });
                        // The expression type and code block are not read here. Any expression
                        // other than a field, a quoted literal or a number fails, where ArcGIS Pro
                        // evaluates it as Python.
                        case "calculatefield":
                            return Update(Arg(0), table =>
                            {
                                var match = Regex.Match(Arg(2).Trim(), @"^!(\w+)!$");
                                string literal = Regex.Match(Arg(2).Trim(), @"^(['""])(.*)\1$").Groups[2].Value;
                                foreach (DataRow row in table.Rows)
                                    row[Arg(1)] = match.Success ? row[match.Groups[1].Value]
                                        : Regex.IsMatch(Arg(2).Trim(), @"^['""]") ? literal : (object)Convert.ToDouble(Arg(2), CultureInfo.InvariantCulture);
                            });
                        case "exportcad":
                            var text = new StringBuilder();
                            foreach (var path in Arg(0).Split(';'))
                            {
                                var featureClass = Geodatabase.Resolve(path);
                                foreach (var row in featureClass.Select(null))
                                    text.Append(featureClass.GetName()).Append('\t')
                                        .Append(string.Join(";", CadFields.Where(f => row.Table.Columns.Contains(f)).Select(f => f + "=" + Convert.ToString(row[f], CultureInfo.InvariantCulture))))
                                        .Append('\t').Append(row["shape"]).AppendLine();
                            }
                            File.WriteAllText(Arg(2), text.ToString());
                            return new Result { ReturnValue = Arg(2) };
                        // A tool not handled here gives a failed result, where ArcGIS Pro would
                        // run it.
                        default:
                            return new Result { IsFailed = true, Messages = new[] { "tool not available: " + toolPath } };
                    }
                }
                catch (Exception e)
                {
                    return new Result { IsFailed = true, Messages = new[] { e.Message } };
                }
            });
        }

        private static Type TypeOf(string fieldType)
        {
            switch (fieldType.ToUpperInvariant())
            {
                case "SHORT": return typeof(short);
                case "LONG": return typeof(int);
                case "FLOAT":
                case "DOUBLE": return typeof(double);
                case "DATE": return typeof(DateTime);
                default: return typeof(string);
            }
        }

        private static IGPResult Save(string path, DataTable table)
        {
            var featureClass = Geodatabase.Resolve(path);
            featureClass.GetDatastore().Save(featureClass.GetName(), table);
            return new Result { ReturnValue = path };
        }

        private static IGPResult Update(string path, Action<DataTable> change)
        {
            var featureClass = Geodatabase.Resolve(path);
            var table = featureClass.GetDatastore().Load(featureClass.GetName());
            change(table);
            return Save(path, table);
        }
    }
}
