/*
 * Declares a ComImport class identified by the Guid below, whose default member for late binding
 * is Pages. Its events come from the MultiPageEvents source interface, named in the
 * null-terminated list. It matches MultiPageClass except for its Guid, type-library flags and its
 * MultiPage2 interface.
 */
using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Vbe.Interop.Forms
{
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("6C1B3099-127A-4BE1-93BC-DD4771EEEF90")]
	[global::System.Runtime.InteropServices.TypeLibType((short)48)]
	[global::System.Runtime.InteropServices.ClassInterface((short)0)]
	[DefaultMember("Pages")]
	[global::System.Runtime.InteropServices.ComSourceInterfaces("Microsoft.Vbe.Interop.Forms.MultiPageEvents\0\0")]
	public class MultiPage2Class : IMultiPage, MultiPage2, MultiPageEvents_Event
	{
		/// <summary>
		/// These tab-size accessors lack PreserveSig, so a failing HRESULT surfaces as an
		/// exception. The Get forms return through the out parameter, and their DispIds equal
		/// MultiPageClass's.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[DispId(1610743833)]
		public virtual extern void _SetTabFixedWidth([In] int Width);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[DispId(1610743834)]
		public virtual extern void _GetTabFixedWidth(out int Width);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[DispId(1610743835)]
		public virtual extern void _SetTabFixedHeight([In] int Height);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[DispId(1610743836)]
		public virtual extern void _GetTabFixedHeight(out int Height);
	}
}
