using System.Runtime.InteropServices;

namespace WelraVan
{
    /// <summary>
    /// hDlg is passed as a 32-bit int.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnDialogs_FolderChangeEventHandler([In] int hDlg);
}
