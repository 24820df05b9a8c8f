using System.Runtime.InteropServices;

namespace WelraVan
{
	/// <summary>
	/// This Guid is the IID that the dialogs event provider passes to FindConnectionPoint.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibType(4240)]
	[global::System.Runtime.InteropServices.Guid("624EFEDC-0D3D-44EF-8AB5-4DFDAC39025B")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	[global::System.Runtime.InteropServices.ComImport]
	public interface __xnDialogs
	{
		/// <summary>
		/// The DispIds 1 to 7 are the contract with the COM event source; renumbering or reordering
		/// them routes events to the wrong handler.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		void WMCommand([In] int hDlg, [In][Out] ref int wParam, [In][Out] ref int lParam);
		[global::System.Runtime.InteropServices.DispId(2)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		void InitDialog([In] int hDlg);
		[global::System.Runtime.InteropServices.DispId(3)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		void FileChange([In] int hDlg);
		[global::System.Runtime.InteropServices.DispId(4)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		void FolderChange([In] int hDlg);
		/// <summary>
		/// bCancel is in and out, so a handler that sets it passes its choice back to the dialog
		/// that raised the event.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(5)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		void DialogOK([In][Out] ref bool bCancel);
		[global::System.Runtime.InteropServices.DispId(6)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		void TypeChange([In] int hDlg);
		[global::System.Runtime.InteropServices.DispId(7)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		void DialogClose();
	}
}
