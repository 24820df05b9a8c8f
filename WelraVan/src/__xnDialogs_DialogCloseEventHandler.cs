namespace WelraVan
{
    /// <summary>
    /// This event has no arguments.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnDialogs_DialogCloseEventHandler();
}
