using ArcGIS.Desktop.Framework;
using ArcGIS.Desktop.Framework.Contracts;

namespace ECheck_Pro.Modules
{
    /// <summary>
    /// The add-in's module, created by ArcGIS Pro from Config.daml.
    /// </summary>
    internal class ECheck_ProModule : Module
    {
        private static ECheck_ProModule _this;

        public static ECheck_ProModule Current => _this ?? (_this = (ECheck_ProModule)FrameworkApplication.FindModule("ECheck_Pro_Module"));

        protected override bool CanUnload()
        {
            return true;
        }
    }
}
