/*
 * Declares a COM dual interface that the runtime binds to an unmanaged object by its Guid. Each
 * call goes through interop, with strings marshaled as BSTRs and object arguments as IDispatch
 * pointers. The declaration order sets the vtable slots, so reordering members would misroute
 * early-bound calls.
 */
namespace WelraVan;

using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#nullable disable
#pragma warning disable 1591

/// <summary>
/// 4304 combines the hidden, dual, nonextensible and dispatchable type-library flags.
/// </summary>
[Guid("D3C049CA-59C8-4FF8-89EF-3509CC03CD0C")]
[TypeLibType(4304)]
[ComImport]
public interface _xnGuiXP
{
  [DispId(1610809344)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string xnWhoCreatedMe();

  [DispId(1610809345)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  bool xnXPInterfaceActive();

  [DispId(1610809346)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  bool xnInitCommonControls();

  /// <summary>
  /// Leaving out bVertical compiles false into the caller's call site.
  /// </summary>
  [DispId(1610809347)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  void xnDrawGradient([In] int hDC, [In] int lLeft, [In] int lTop, [In] int lRight, [In] int lBottom, [In] int lEndColour, [In] int lStartColour, [In] bool bVertical = false);

  /// <summary>
  /// Because the IDispatch argument is In/Out by reference, the unmanaged side can hand back a
  /// different object, which replaces the caller's variable.
  /// </summary>
  [DispId(1610809348)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  void xnMakeTransparentControl([In, MarshalAs(UnmanagedType.IDispatch), Out] ref object fControls);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809349)]
  void xnPreparaTabs([In, MarshalAs(UnmanagedType.IDispatch), Out] ref object objForm, [In] int lBckColor = -1, [In] bool bResize = false);

  [DispId(1610809350)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  void xnApplyXpTheme([In, MarshalAs(UnmanagedType.IDispatch), Out] ref object obj, [In, MarshalAs(UnmanagedType.BStr)] string sClassTheme, [In] int lPart);

  [DispId(1610809351)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  int xnGetFontsDPI();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809352)]
  double xnGetAspectRatio();

  /// <summary>
  /// The enum crosses as its underlying integer value.
  /// </summary>
  [DispId(1610809353)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  int xnGetSystemMetrics([In] xn_eSystemMetrics iMetric);

  /// <summary>
  /// dLeft and dTop are read on entry and overwritten with the values the callee sets.
  /// </summary>
  [DispId(1610809354)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  void xnGetAbsolutePosition([In, MarshalAs(UnmanagedType.IDispatch)] object objControl, [In, Out] ref double dLeft, [In, Out] ref double dTop);
}
