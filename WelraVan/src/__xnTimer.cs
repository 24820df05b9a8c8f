using System.Runtime.InteropServices;

namespace WelraVan
{
	/// <summary>
	/// TypeLibType 4240 and InterfaceIsIDispatch mark this as a dispatch-only source interface, so
	/// the COM side calls OnTimer by DispId through IDispatch::Invoke rather than through a vtable
	/// slot.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibType(4240)]
	[global::System.Runtime.InteropServices.Guid("6396991F-9B24-49E6-9563-AF83D747C23C")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	[global::System.Runtime.InteropServices.ComImport]
	public interface __xnTimer
	{
		/// <summary>
		/// PreserveSig keeps the signature as written, with no HRESULT translation, so the void
		/// return is what the event source sees.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1)]
		void OnTimer();
	}
}
