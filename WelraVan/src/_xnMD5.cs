/*
 * Declares a one-method COM interface whose call passes a BSTR by reference, letting the unmanaged
 * side replace the caller's string.
 */
namespace WelraVan;

using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#nullable disable
#pragma warning disable 1591

[Guid("6862A56B-9620-4CCF-9293-B4B668407BD8")]
[TypeLibType(4304)]
[ComImport]
public interface _xnMD5
{
  [DispId(1610809360)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string xnMD5([In, MarshalAs(UnmanagedType.BStr), Out] ref string sValue);
}
