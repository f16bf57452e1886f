using System;
using System.Windows.Forms;

namespace ECheck_Pro.CommonUtils
{
    /// <summary>
    /// Shows the file and folder dialogs; tests put their own answer in place of the user's.
    /// </summary>
    public static class DialogHelper
    {
        public static Func<CommonDialog, DialogResult> ShowDialog = dialog => dialog.ShowDialog();
    }
}
