/*
 * WPF user control whose code-behind only loads its markup-defined content.
 */
using System.Windows ;
using System.Windows.Controls ;

namespace ECheck_Pro {
    /// <summary>
    /// Interaction logic for ECheck_Pro_BackstageTab.xaml
    /// </summary>
    public partial class ECheck_Pro_BackstageTabView : UserControl {
        public ECheck_Pro_BackstageTabView () {
            // Without this call the markup's elements and named fields stay unloaded.
            InitializeComponent () ;
        }
    }
}
