namespace WelraVan
{
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __xnDialogs_SinkHelper : __xnDialogs
    {
        /// <summary>
        /// Forwards the by-ref values to the handler so its changes reach the COM caller.
        /// </summary>
        public void WMCommand(int hDlg, ref int wParam, ref int lParam)
        {
            if (this.m_WMCommandDelegate != null)
            {
                this.m_WMCommandDelegate(hDlg, ref wParam, ref lParam);
                return;
            }
        }

        public void InitDialog(int hDlg)
        {
            if (this.m_InitDialogDelegate != null)
            {
                this.m_InitDialogDelegate(hDlg);
                return;
            }
        }

        public void FileChange(int hDlg)
        {
            if (this.m_FileChangeDelegate != null)
            {
                this.m_FileChangeDelegate(hDlg);
                return;
            }
        }

        public void FolderChange(int hDlg)
        {
            if (this.m_FolderChangeDelegate != null)
            {
                this.m_FolderChangeDelegate(hDlg);
                return;
            }
        }

        /// <summary>
        /// Whatever the handler leaves in bCancel is returned to the COM side; with no handler the
        /// incoming value is kept.
        /// </summary>
        public void DialogOK(ref bool bCancel)
        {
            if (this.m_DialogOKDelegate != null)
            {
                this.m_DialogOKDelegate(ref bCancel);
                return;
            }
        }

        public void TypeChange(int hDlg)
        {
            if (this.m_TypeChangeDelegate != null)
            {
                this.m_TypeChangeDelegate(hDlg);
                return;
            }
        }

        public void DialogClose()
        {
            if (this.m_DialogCloseDelegate != null)
            {
                this.m_DialogCloseDelegate();
                return;
            }
        }

        /// <summary>
        /// Each sink carries one non-null delegate at most, set by the provider's add_ method for
        /// that event; the others stay null.
        /// </summary>
        internal __xnDialogs_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_WMCommandDelegate = null;
            this.m_InitDialogDelegate = null;
            this.m_FileChangeDelegate = null;
            this.m_FolderChangeDelegate = null;
            this.m_DialogOKDelegate = null;
            this.m_TypeChangeDelegate = null;
            this.m_DialogCloseDelegate = null;
        }

        public __xnDialogs_WMCommandEventHandler m_WMCommandDelegate;

        public __xnDialogs_InitDialogEventHandler m_InitDialogDelegate;

        public __xnDialogs_FileChangeEventHandler m_FileChangeDelegate;

        public __xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;

        public __xnDialogs_DialogOKEventHandler m_DialogOKDelegate;

        public __xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;

        public __xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;

        public int m_dwCookie;
    }
}
