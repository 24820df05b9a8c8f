namespace WelraVan
{
    /// <summary>
    /// The timer's event interface; ComEventInterface joins it to the provider that advises one
    /// sink per handler.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(global::WelraVan.__xnTimer), typeof(global::WelraVan.__xnTimer_EventProvider))]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public interface __xnTimer_Event
    {
        void add_OnTimer(__xnTimer_OnTimerEventHandler NewDelegate);
        void remove_OnTimer(__xnTimer_OnTimerEventHandler RemoveDelegate);
    }
}
