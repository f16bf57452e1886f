using ArcGIS.Desktop.Framework.Contracts;

namespace ECheck_Pro
{
    /// <summary>
    /// View model of the backstage tab that Config.daml registers; its view binds to Caption.
    /// </summary>
    internal class ECheck_Pro_BackstageTabViewModel : BackstageTab
    {
    }
}
