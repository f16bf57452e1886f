// Stand-in for ArcGIS.Desktop.Mapping: a map holds layers, a feature layer shows a feature class
// and selects its features by where clause.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ArcGIS.Core.Data;
using ArcGIS.Desktop.Framework.Threading.Tasks;

namespace ArcGIS.Desktop.Mapping
{
    public enum LayerPosition { AutoArrange, AddToTop, AddToBottom }

    public enum SelectionCombinationMethod { New, Add }

    public interface ILayerContainerEdit
    {
    }

    public class Map : ILayerContainerEdit
    {
        private readonly ObservableCollection<Layer> _layers = new ObservableCollection<Layer>();

        public Map(string name)
        {
            Name = name;
            Layers = new ReadOnlyObservableCollection<Layer>(_layers);
        }

        public string Name { get; }

        public ReadOnlyObservableCollection<Layer> Layers { get; }

        public IReadOnlyList<Layer> FindLayers(string name) => _layers.Where(l => l.Name == name).ToList();

        public void RemoveLayer(Layer layer)
        {
            QueuedTask.CheckOnWorker();
            _layers.Remove(layer);
        }

        public void RemoveLayers(IEnumerable<Layer> layers)
        {
            QueuedTask.CheckOnWorker();
            foreach (var layer in layers.ToList())
                _layers.Remove(layer);
        }

        /// <summary>
        /// AutoArrange and AddToTop both insert at index 0 in this stub; ArcGIS Pro's AutoArrange
        /// instead places the layer among the others by its geometry type.
        /// </summary>
        internal void Add(Layer layer, LayerPosition position)
        {
            if (position == LayerPosition.AddToBottom)
                _layers.Add(layer);
            else
                _layers.Insert(0, layer);
        }
    }

    public class MapView
    {
        public MapView(Map map) { Map = map; }

        /// <summary>Set by the host.</summary>
        public static MapView Active { get; set; }

        public Map Map { get; }
    }

    public class Layer
    {
        internal Layer(string name, Map map) { Name = name; Map = map; }
        public string Name { get; }
        public Map Map { get; }
    }

    public class FeatureLayer : Layer
    {
        private readonly FeatureClass _featureClass;
        private List<long> _selection = new List<long>();

        internal FeatureLayer(FeatureClass featureClass, string name, Map map) : base(name, map) { _featureClass = featureClass; }

        public FeatureClass GetFeatureClass() => _featureClass;

        public Selection Select(QueryFilter queryFilter = null, SelectionCombinationMethod method = SelectionCombinationMethod.New)
        {
            QueuedTask.CheckOnWorker();
            // This stub reads ids from a field named objectid on each row the filter returns,
            // where ArcGIS Pro uses the feature class's own object ID field whatever it is called.
            var ids = _featureClass.Select(queryFilter).Select(r => System.Convert.ToInt64(r["objectid"]));
            _selection = (method == SelectionCombinationMethod.Add ? _selection.Union(ids) : ids).ToList();
            return GetSelection();
        }

        public Selection GetSelection()
        {
            QueuedTask.CheckOnWorker();
            return new Selection(_selection);
        }

        public void ClearSelection()
        {
            QueuedTask.CheckOnWorker();
            _selection = new List<long>();
        }
    }

    public class Selection
    {
        private readonly List<long> _objectIds;
        internal Selection(List<long> objectIds) { _objectIds = objectIds; }
        public long GetCount() => _objectIds.Count;
        public IReadOnlyList<long> GetObjectIDs() => _objectIds;
    }

    public class LayerFactory
    {
        public static LayerFactory Instance { get; } = new LayerFactory();

        public FeatureLayer CreateFeatureLayer(FeatureClass featureClass, ILayerContainerEdit container, LayerPosition position = LayerPosition.AutoArrange, string layerName = "")
        {
            QueuedTask.CheckOnWorker();
            var map = (Map)container;
            var layer = new FeatureLayer(featureClass, string.IsNullOrEmpty(layerName) ? featureClass.GetName() : layerName, map);
            map.Add(layer, position);
            return layer;
        }
    }
}

namespace ArcGIS.Desktop.Mapping.Events
{
    /// <summary>Raised by the host when layers are added; nothing in the add-in subscribes.</summary>
    public class LayersAddedEvent
    {
    }
}
