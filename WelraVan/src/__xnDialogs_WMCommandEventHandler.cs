using System.Runtime.InteropServices;

namespace WelraVan
{
    /// <summary>
    /// Values written to wParam and lParam are copied back to the COM caller.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnDialogs_WMCommandEventHandler([In] int hDlg, [In][Out] ref int wParam, [In][Out] ref int lParam);
}
