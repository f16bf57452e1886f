using System.Linq;
using ArcGIS.Desktop.Mapping;

namespace ECheck_Pro.GISUtils
{
    public static class LayerHelper
    {
        /// <summary>The first top-level layer of that name, or null.</summary>
        public static Layer GetLayerByName(Map map, string layerName)
        {
            return map.Layers.FirstOrDefault(l => l.Name == layerName);
        }
    }
}
