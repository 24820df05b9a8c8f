namespace WelraVan
{
    /// <summary>
    /// Not visible to COM; it is only reached through the sink helper.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnTimer_OnTimerEventHandler();
}
