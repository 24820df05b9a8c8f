/*
 * Exposes a COM time-survey server to .NET as a set of dispatch and dual interfaces, in which
 * DispIds and declaration order route each call. It also turns the server's ChangeRilRight event
 * into .NET delegates. When a handler is added, __cptTimeSurveyQty_EventProvider finds the
 * server's connection point for __cptTimeSurveyQty on first use, then creates and advises one sink
 * helper per handler and stores the cookie. When the server raises the event, COM calls
 * ChangeRilRight on each advised sink, and each sink invokes its own delegate. Removing the last
 * handler, or disposing the provider, unadvises the sinks and releases the connection point.
 */
namespace ConceptComTimeSurvey
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
    using ZenrorioComDatabase;

    /// <summary>
    /// Sink object handed to IConnectionPoint.Advise. ClassInterfaceType.None means COM sees only
    /// the implemented __cptTimeSurveyQty interface, so the server can reach it only through that
    /// dispinterface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __cptTimeSurveyQty_SinkHelper : __cptTimeSurveyQty
    {
        /// <summary>
        /// Handler this sink forwards to. It stays null until add_ChangeRilRight assigns it after
        /// Advise, and remove_ChangeRilRight finds the sink by comparing against it.
        /// </summary>
        public __cptTimeSurveyQty_ChangeRilRightEventHandler m_ChangeRilRightDelegate;
        /// <summary>
        /// Cookie that Advise returned for this sink. Unadvise identifies the subscription by this
        /// value alone, so the cookie must be kept with the sink until it is unadvised.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by COM through DispId 1 when the server raises the event. The null check matters
        /// because the sink is advised before its delegate is set, so an event arriving in that gap
        /// does nothing instead of throwing.
        /// </summary>
        public void ChangeRilRight()
        {
            if (this.m_ChangeRilRightDelegate != null)
            {
                this.m_ChangeRilRightDelegate();
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly, in practice the provider, creates sinks and
        /// pairs each with a cookie.
        /// </summary>
        internal __cptTimeSurveyQty_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ChangeRilRightDelegate = null;
        }
    }

    internal sealed partial class __cptTimeSurveyQty_EventProvider : __cptTimeSurveyQty_Event, IDisposable
    {
        /// <summary>
        /// Source object whose events are wanted. The cast in the constructor is a QueryInterface,
        /// so an object without IConnectionPointContainer throws InvalidCastException at
        /// construction.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null means not yet initialised. add_ChangeRilRight calls Init when it finds null, and
        /// remove_ChangeRilRight sets it back to null after the last handler goes, so the next add
        /// looks the connection point up again.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// One sink per added handler, in the order added. It is created together with the
        /// connection point and cleared with it in remove_ChangeRilRight.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        public __cptTimeSurveyQty_EventProvider(object RCW)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) RCW;
        }

        /// <summary>
        /// Registers a handler by advising a fresh sink, so adding the same delegate twice creates
        /// two sinks with two cookies and the delegate runs twice per event.
        /// </summary>
        public void add_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler eventHandler)
        {
            // All three members that touch the list and the connection point lock on this
            // instance, so add, remove and cleanup never interleave.
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __cptTimeSurveyQty_SinkHelper item = new __cptTimeSurveyQty_SinkHelper();
                int dwCookie = 0;
                // If Advise throws, the exception leaves the method before the sink is added to
                // the list, so nothing stays registered for this handler.
                this.m_ConnectionPoint.Advise(item, out dwCookie);
                item.m_dwCookie = dwCookie;
                item.m_ChangeRilRightDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The provider's cleanup: every sink still in the list is unadvised by its cookie, then the
        /// connection point is released. It never throws, so Dispose always ends normally.
        /// </summary>
        private void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__cptTimeSurveyQty_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Runs only from add_ChangeRilRight, under the lock, while no connection point is held. If
        /// FindConnectionPoint throws, no list is created and no sink is advised. A successful call
        /// starts an empty list, so no helper from an earlier add/remove cycle survives.
        /// </summary>
        private void Init()
        {
            // The IID is the Guid attribute on __cptTimeSurveyQty. FindConnectionPoint therefore
            // looks up the source for that event interface.
            Guid riid = typeof(__cptTimeSurveyQty).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Unregisters one subscription for the handler. A handler that matches no sink, or a call
        /// made before any add, changes nothing.
        /// </summary>
        public void remove_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is taken before any removal. For example, with two sinks and a
                    // match at index 0, RemoveAt leaves one sink, while count still reads 2.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            __cptTimeSurveyQty_SinkHelper helper = (__cptTimeSurveyQty_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Delegate equality compares the target and the method. Only the first
                            // matching sink is removed, so a handler added twice needs two
                            // removes.
                            if ((helper.m_ChangeRilRightDelegate != null) && helper.m_ChangeRilRightDelegate.Equals(eventHandler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Because count is the size before RemoveAt, a value of 1 means
                                // the list is now empty. Example: one sink gives count 1, so it is
                                // unadvised and the connection point is released. With two sinks,
                                // count 2 keeps the connection point.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // Clearing both fields returns the provider to its
                                    // uninitialised state, so a later add re-runs Init.
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            // Reaching the end with no match exits the loop with no change.
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    /// Dispinterface (InterfaceIsIDispatch): calls are dispatched by DispId, so the DispId values
    /// must match the server's type library.
    /// </summary>
    [Guid("1A0BFDE7-1F8D-4A2A-864D-7720FADCFCD9"), TypeLibType(0x1090), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __cptTimeSurveyQty
    {
        /// <summary>
        /// DispId 1 is the identifier the server invokes on advised sinks. The sink helper's
        /// ChangeRilRight is what this call reaches.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ChangeRilRight();
    }

    /// <summary>
    /// Not exposed to COM. It is the .NET-side handler type that the sink helper stores and
    /// invokes.
    /// </summary>
    [ComVisible(false)]
    public delegate void __cptTimeSurveyQty_ChangeRilRightEventHandler();

    /// <summary>
    /// Pairs the source interface with the provider class. The runtime uses this to build the
    /// provider around the object's RCW when handlers are added or removed.
    /// </summary>
    [ComEventInterface(typeof(__cptTimeSurveyQty), typeof(__cptTimeSurveyQty_EventProvider)), ComVisible(false)]
    public interface __cptTimeSurveyQty_Event
    {
        void add_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler eventHandler);
        void remove_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler eventHandler);
    }

    /// <summary>
    /// Having no InterfaceType attribute, this interface is dual, and calls bind by vtable slot.
    /// Members must stay in the server's order, and inserting or reordering methods would call the
    /// wrong function.
    /// </summary>
    [Guid("60906553-41A8-4FE9-A73A-3EF382429BBF"), TypeLibType(0x10d0), ComConversionLoss, ComImport]
    public interface _cptTimeSurvey
    {
        /// <summary>
        /// SpecialName plus the get_ prefix makes this the getter of an indexed property, taking
        /// lIndex as its index.
        /// </summary>
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TimeError([In] int lIndex);
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int NewSession([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, MarshalAs(UnmanagedType.BStr)] string sUser);
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int NewSurvey([In] int lSessionId, [In, MarshalAs(UnmanagedType.BStr)] string sCause);
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetParam([In] int lSurveyId, [In, MarshalAs(UnmanagedType.BStr)] string sCode);
        /// <summary>
        /// sUser is marshaled in both directions as a BSTR, so the server can replace the caller's
        /// string.
        /// </summary>
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetParam([In] int lSurveyId, [In, MarshalAs(UnmanagedType.BStr)] string sCode, [In, MarshalAs(UnmanagedType.BStr)] string sValue, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sUser, [Optional, In] bool bRefreshOnly);
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CheckSurvey([In] int lSurveyId, [Optional, DefaultParameterValue(0), In] int lCheck);
        /// <summary>
        /// Defaults are applied on the managed side when arguments are omitted: lCheck becomes 0,
        /// dtForcedDateTime becomes the DateTimeConstant value and sForcedTerminalName becomes "".
        /// </summary>
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int WriteSurvey([In] int lSurveyId, [Optional, In, DefaultParameterValue(0)] int lCheck, [Optional, In, DateTimeConstant(599264352000000000L)] DateTime dtForcedDateTime, [In, MarshalAs(UnmanagedType.BStr)] string sForcedTerminalName = "");
        /// <summary>
        /// bUser is in/out, so the server's value is copied back into the caller's variable after
        /// the call.
        /// </summary>
        [DispId(0x6003000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int AutomateSurvey([In] int lSurveyId, [Optional, DefaultParameterValue(false), In] bool bForce, [In, Out, Optional, DefaultParameterValue(false)] ref bool bUser);
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int DeautomateSurvey([In] int lSurveyId);
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool FinalizeSurvey([In] int lSurveyId, [In, Out] ref int lRilTempId, [In] bool bIstantBalance = false);
        /// <summary>
        /// Returns a cptTimeSurveyErrs, which can be walked with foreach through its COM
        /// enumerator.
        /// </summary>
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Time([In] int lProdSheetId, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [In, MarshalAs(UnmanagedType.BStr)] string sFirm, [Optional, In] int lNestingID, [Optional, DefaultParameterValue(false), In] bool bUseBalanceServer, [Optional, DefaultParameterValue(true), In] bool bUpdateLavorazioni, [Optional, DefaultParameterValue(true), In] bool bUpdateComponent, [Optional, DefaultParameterValue(true), In] bool bUpdatePrezzi, [Optional, DefaultParameterValue(true), In] bool bUpdateCosti, [Optional, DefaultParameterValue(false), In] bool bIgnoraLavEsterne, [Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr), In] string sListinoVen, [Optional, DefaultParameterValue(false), In, Out] ref bool bTerminaForzatamente);
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Presence([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [Optional, In, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string sEmployee, [Optional, In, DateTimeConstant(599264352000000000L)] DateTime dateStart, [Optional, In, DateTimeConstant(599264352000000000L)] DateTime dateEnd);
        /// <summary>
        /// The survey object is passed by reference as an interface, so after the call the caller's
        /// variable may refer to a different object.
        /// </summary>
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Time([In, Out, MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
        [DispId(0x60030013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int WriteAndCheck_Operation([In, Out, MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
        /// <summary>
        /// objRecords is marshaled as IDispatch, so any object passed must expose IDispatch, and
        /// the server may hand back another one.
        /// </summary>
        [DispId(0x60030014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs DeleteAndCheck_Time([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In] int lSurveyId, [In, Optional] bool bUseBalanceServer, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
        [DispId(0x60030017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Presence([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In, MarshalAs(UnmanagedType.BStr)] string sEmployee, [In, MarshalAs(UnmanagedType.BStr)] string sCause, [In] DateTime dateSurvey, [Optional, DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError), In] xn_eWriteAndCheckRollBacks iRollBack, [Optional, In] int lID, [Optional, In] int lSeconds, [Optional, In, MarshalAs(UnmanagedType.BStr)] string sJustification, [Optional, In, DateTimeConstant(599264352000000000L)] DateTime dateCheckStart, [Optional, In, DateTimeConstant(599264352000000000L)] DateTime dateCheckEnd);
        [DispId(0x60030018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int DeleteAndCheck_Presence([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In, MarshalAs(UnmanagedType.BStr)] string sWhere, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
        [DispId(0x60030019), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateTimeSheet([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, MarshalAs(UnmanagedType.BStr)] string sEmployee, [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dtStart, [Optional, In, DateTimeConstant(599264352000000000L)] DateTime dtEnd, [In] bool bRebuildAll = false);
        /// <summary>
        /// lNestingID and bNestingExist are in/out, so the server's values replace the caller's
        /// after the call returns.
        /// </summary>
        [DispId(0x6003001a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string IsProductionSheetSurveyable([In] int lProductionSheetId, [In] xn_eTimeSurveyProductionSheets iProductionSheetType, [In, MarshalAs(UnmanagedType.BStr)] string sFirm, [Optional, DefaultParameterValue(false), In] bool bCheckQuantity, [Optional, Out, In] ref int lNestingID, [Optional, Out, In] ref bool bNestingExist, [In] xn_eTimeSurveyModes iProductionSheetMode = xn_eTimeSurveyModes.eSurveyModeProduction);
        [DispId(0x6003001b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ExportCamSheets([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, MarshalAs(UnmanagedType.BStr)] string sSheetCode = "");
        [DispId(0x60030029), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTable([In, MarshalAs(UnmanagedType.BStr)] string sTable, [In, MarshalAs(UnmanagedType.BStr)] string sFirm, [Optional, In, Out, DefaultParameterValue(true)] ref bool bAddSpaces);
    }

    [Guid("32654F1C-04FA-467D-A5FE-658563BED843"), TypeLibType(0x10d0), ComImport]
    public interface _cptTimeSurveyDet
    {
        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetSurveyID();
    }

    [Guid("B6E6741E-A07B-4C6C-A32E-040EC7F2E458"), ComImport, TypeLibType(0x10d0)]
    public interface _cptTimeSurveyDets
    {
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Initialize([In, Out, MarshalAs(UnmanagedType.Interface)] ref xnConnection objConnection, [In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In] int lProdSheet, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [In, Optional] int lSurveyId);
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RestoreOriginalQuantities([In] bool bRestoreChildren = true);
    }

    /// <summary>
    /// Also inherits IEnumerable, so foreach over the error collection works from .NET.
    /// </summary>
    [Guid("54EA0CE3-A3A7-4260-AAA3-AE111D8E2692"), ComImport, TypeLibType(0x10d0)]
    public interface _cptTimeSurveyErrs : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM enumerator member. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, and new hides IEnumerable.GetEnumerator, so foreach
        /// calls this method.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    [Guid("9F960B54-2980-4769-A942-79254A648F27"), ComImport, TypeLibType(0x10d0)]
    public interface _cptTimeSurveyObj
    {
        [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_RuleKey([In] int lIndex);

        /// <summary>
        /// Getter and setter share one DispId because they are the two accessors of a single
        /// Details property.
        /// </summary>
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyDets get_Details();
        /// <summary>
        /// The setter takes the new value by reference, matching how the server declares the
        /// property put.
        /// </summary>
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_Details([In, Out, MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyDets p0);
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetSurveyID();
    }

    [Guid("D4F94514-1A33-4DD3-B1AE-1FAB918C4C70"), ComImport, TypeLibType(0x10d0)]
    public interface _cptTimeSurveyQty
    {
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RestoreOriginal();
    }

    /// <summary>
    /// The interfaces of the COM classes: each has the Guid of the interface it extends, so a COM
    /// object passed through it is asked for that IID.
    /// </summary>
    [Guid("54EA0CE3-A3A7-4260-AAA3-AE111D8E2692"), ComImport]
    public interface cptTimeSurveyErrs : _cptTimeSurveyErrs
    {
    }

    /// <summary>
    /// Type of the survey object that WriteAndCheck_Time and WriteAndCheck_Operation take by
    /// reference.
    /// </summary>
    [Guid("9F960B54-2980-4769-A942-79254A648F27"), ComImport]
    public interface cptTimeSurveyObj : _cptTimeSurveyObj
    {
    }

    [Guid("B6E6741E-A07B-4C6C-A32E-040EC7F2E458"), ComImport]
    public interface cptTimeSurveyDets : _cptTimeSurveyDets
    {
    }

    /// <summary>
    /// Values of this type cross to the server as 32-bit integers. Which value means which sheet
    /// type is up to the server.
    /// </summary>
    public enum xn_eTimeSurveyProductionSheets
    {
    }

    public enum xn_eWriteAndCheckRollBacks
    {
        /// <summary>
        /// With value 0, this is the default of every iRollBack parameter in _cptTimeSurvey.
        /// </summary>
        eRollBackOnError
    }

    public enum xn_eTimeSurveyModes
    {
        /// <summary>
        /// With value 0, this is the default iProductionSheetMode of IsProductionSheetSurveyable.
        /// </summary>
        eSurveyModeProduction
    }
}
