using System.Runtime.InteropServices;

namespace WelraVan
{
    /// <summary>
    /// Setting bCancel passes the handler's choice back to the dialog.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnDialogs_DialogOKEventHandler([In][Out] ref bool bCancel);
}
