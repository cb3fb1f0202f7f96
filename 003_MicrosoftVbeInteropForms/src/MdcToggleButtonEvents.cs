/*
 * Declares the COM event interface through which a toggle-button control calls managed code. The
 * runtime binds it by the Guid below and routes each incoming call to the method whose DispId
 * matches the id the caller sends. Nothing here has a managed body, so all behaviour lives in the
 * implementing sink and the COM caller. Delegates named MdcToggleButtonEvents_*EventHandler repeat
 * the parameter lists of the matching events, so handlers can be bound per event.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Vbe.Interop.Forms
{
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("8BD21D62-EC42-11CE-9E0D-00AA006002F3")]
	[global::System.Runtime.InteropServices.TypeLibType((short)4112)]
	[global::System.Runtime.InteropServices.InterfaceType((short)2)]
	public interface MdcToggleButtonEvents
	{
		/// <summary>
		/// PreserveSig keeps this signature exactly as declared, so no HRESULT is turned into an
		/// exception. InternalCall leaves the body to the runtime. The same pair appears on every
		/// event below. Dispatch arguments are matched by position, so parameter order must not
		/// change.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig |
			global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[DispId(3)]
		void BeforeDragOver([In] [MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In] [MarshalAs(UnmanagedType.Interface)] IDataAutoWrapper Data, [In] float X, [In] float Y, [In] fmDragState DragState, [In] [MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);

		/// <summary>
		/// Takes the same arguments as BeforeDragOver, except that an fmAction sits second, right
		/// after Cancel, and there is no drag-state value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig |
			global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[DispId(4)]
		void BeforeDropOrPaste([In] [MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In] fmAction Action, [In] [MarshalAs(UnmanagedType.Interface)] IDataAutoWrapper Data, [In] float X, [In] float Y, [In] [MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig |
			global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[DispId(2)]
		void Change();

		/// <summary>
		/// Click takes no arguments and is the only event here with a TypeLibFunc flag. Changing
		/// its DispId would leave incoming clicks with no matching method.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig |
			global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)512)]
		[DispId(-610)]
		void Click();

		/// <summary>
		/// Cancel is marshalled as a COM interface reference rather than a bool, so the handler
		/// gets the caller's object instead of a copied value. The Return* parameters of the key
		/// and error events follow the same pattern.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig |
			global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[DispId(-601)]
		void DblClick([In] [MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);

		/// <summary>
		/// Source and HelpFile arrive as plain BStr strings. Description and CancelDisplay are
		/// interface references the handler can act on.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig |
			global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[DispId(-608)]
		void Error([In] short Number, [In] [MarshalAs(UnmanagedType.Interface)] ReturnString Description, [In] int SCode, [In] [MarshalAs(UnmanagedType.BStr)] string Source, [In] [MarshalAs(UnmanagedType.BStr)] string HelpFile, [In] int HelpContext, [In] [MarshalAs(UnmanagedType.Interface)] ReturnBoolean CancelDisplay);

		/// <summary>
		/// KeyDown and KeyUp share one parameter list: a wrapped KeyCode and a short Shift.
		/// KeyPress takes only KeyAscii.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig |
			global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[DispId(-602)]
		void KeyDown([In] [MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig |
			global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[DispId(-603)]
		void KeyPress([In] [MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyAscii);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig |
			global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[DispId(-604)]
		void KeyUp([In] [MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);

		/// <summary>
		/// The three mouse events share one shape: Button and Shift as shorts, X and Y as floats.
		/// All are passed by value, so a handler cannot change what the caller holds.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig |
			global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[DispId(-605)]
		void MouseDown([In] short Button, [In] short Shift, [In] float X, [In] float Y);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig |
			global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[DispId(-606)]
		void MouseMove([In] short Button, [In] short Shift, [In] float X, [In] float Y);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig |
			global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[DispId(-607)]
		void MouseUp([In] short Button, [In] short Shift, [In] float X, [In] float Y);
	}
}
