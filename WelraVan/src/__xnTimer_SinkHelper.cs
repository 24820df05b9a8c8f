namespace WelraVan
{
    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented __xnTimer interface, which is what
    /// Advise needs when it queries the sink for the source IID.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __xnTimer_SinkHelper : __xnTimer
    {
        public void OnTimer()
        {
            // A sink with no delegate attached ignores the tick silently instead of throwing back
            // into the COM caller.
            if (this.m_OnTimerDelegate != null)
            {
                this.m_OnTimerDelegate();
                return;
            }
        }

        /// <summary>
        /// Internal, so only the event provider creates sinks and always assigns the cookie and
        /// delegate itself.
        /// </summary>
        internal __xnTimer_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnTimerDelegate = null;
        }

        public __xnTimer_OnTimerEventHandler m_OnTimerDelegate;

        /// <summary>
        /// Cookie returned by Advise; remove_OnTimer needs it for Unadvise, so it must stay
        /// unchanged while the sink is connected.
        /// </summary>
        public int m_dwCookie;
    }
}
