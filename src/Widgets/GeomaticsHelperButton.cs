using ArcGIS.Desktop.Framework.Contracts;
using ECheck_Pro.Frams;

namespace ECheck_Pro.Widgets
{
    /// <summary>
    /// The ribbon button of Config.daml: opens the main window on its login tab.
    /// </summary>
    internal class GeomaticsHelperButton : Button
    {
        protected override void OnClick()
        {
            new GeomaticsHelperMainMaterialSkinForm().Show();
        }
    }
}
