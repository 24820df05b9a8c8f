namespace WelraVan
{
    /// <summary>
    /// The dialog's event interface; ComEventInterface joins it to the provider that advises one
    /// sink per handler on the shared connection point.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(global::WelraVan.__xnDialogs), typeof(global::WelraVan.__xnDialogs_EventProvider))]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public interface __xnDialogs_Event
    {
        void add_WMCommand(__xnDialogs_WMCommandEventHandler NewDelegate);
        void remove_WMCommand(__xnDialogs_WMCommandEventHandler RemoveDelegate);
        void add_InitDialog(__xnDialogs_InitDialogEventHandler NewDelegate);
        void remove_InitDialog(__xnDialogs_InitDialogEventHandler RemoveDelegate);
        void add_FileChange(__xnDialogs_FileChangeEventHandler NewDelegate);
        void remove_FileChange(__xnDialogs_FileChangeEventHandler RemoveDelegate);
        void add_FolderChange(__xnDialogs_FolderChangeEventHandler NewDelegate);
        void remove_FolderChange(__xnDialogs_FolderChangeEventHandler RemoveDelegate);
        void add_DialogOK(__xnDialogs_DialogOKEventHandler NewDelegate);
        void remove_DialogOK(__xnDialogs_DialogOKEventHandler RemoveDelegate);
        void add_TypeChange(__xnDialogs_TypeChangeEventHandler NewDelegate);
        void remove_TypeChange(__xnDialogs_TypeChangeEventHandler RemoveDelegate);
        void add_DialogClose(__xnDialogs_DialogCloseEventHandler NewDelegate);
        void remove_DialogClose(__xnDialogs_DialogCloseEventHandler RemoveDelegate);
    }
}
