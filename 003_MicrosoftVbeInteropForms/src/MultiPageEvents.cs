/*
 * Declares the COM event interface that MultiPageClass and MultiPage2Class name as their event
 * source. The runtime matches it by Guid and routes each incoming call, by DispId, to the
 * implementing sink. Unlike the toggle-button events, most calls carry an int Index as their first
 * argument; only Change and the three key events omit it. Several events also add a Control
 * reference and use Return* interface references for values the handler can act on.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Vbe.Interop.Forms
{
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("7B020EC8-AF6C-11CE-9F46-00AA00574A4F")]
	[global::System.Runtime.InteropServices.TypeLibType((short)4112)]
	[global::System.Runtime.InteropServices.InterfaceType((short)2)]
	public interface MultiPageEvents
	{
		/// <summary>
		/// AddControl and RemoveControl take the same pair: Index, then a Control interface
		/// reference. Their DispIds, 768 and 771, lie apart from the negative ids used by the mouse
		/// and key events, and must stay as the caller sends them.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig |
			global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[DispId(768)]
		void AddControl([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] Control Control);

		/// <summary>
		/// Index comes before Cancel here and a Control reference follows it, so every position
		/// differs from the toggle-button BeforeDragOver. A sink reused across both would misread
		/// its arguments.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig |
			global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[DispId(3)]
		void BeforeDragOver([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In] [MarshalAs(UnmanagedType.Interface)] Control Control, [In] [MarshalAs(UnmanagedType.Interface)] IDataAutoWrapper Data, [In] float X, [In] float Y, [In] fmDragState State, [In] [MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);

		/// <summary>
		/// Action comes after Control and before Data, whereas in BeforeDragOver the State value
		/// sits after Y. Positions are what the dispatch call matches.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig |
			global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[DispId(4)]
		void BeforeDropOrPaste([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In] [MarshalAs(UnmanagedType.Interface)] Control Control, [In] fmAction Action, [In] [MarshalAs(UnmanagedType.Interface)] IDataAutoWrapper Data, [In] float X, [In] float Y, [In] [MarshalAs(UnmanagedType.Interface)] ReturnEffect Effect, [In] short Shift);

		/// <summary>
		/// Change is the only parameterless event here and the only one with the TypeLibFunc flag;
		/// on the toggle-button interface that flag sits on Click instead.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig |
			global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)512)]
		[DispId(2)]
		void Change();

		/// <summary>
		/// Click takes Index and uses DispId -600, not the -610 of the toggle-button Click, so one
		/// sink cannot rely on a single Click id for both controls.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig |
			global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[DispId(-600)]
		void Click([In] int Index);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig |
			global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[DispId(-601)]
		void DblClick([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);

		/// <summary>
		/// Same arguments as the toggle-button Error, with Index added in front.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig |
			global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[DispId(-608)]
		void Error([In] int Index, [In] short Number, [In] [MarshalAs(UnmanagedType.Interface)] ReturnString Description, [In] int SCode, [In] [MarshalAs(UnmanagedType.BStr)] string Source, [In] [MarshalAs(UnmanagedType.BStr)] string HelpFile, [In] int HelpContext, [In] [MarshalAs(UnmanagedType.Interface)] ReturnBoolean CancelDisplay);

		/// <summary>
		/// The key events match the toggle-button ones exactly and carry no Index argument.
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
		/// Layout receives only Index.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig |
			global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[DispId(770)]
		void Layout([In] int Index);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig |
			global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[DispId(-605)]
		void MouseDown([In] int Index, [In] short Button, [In] short Shift, [In] float X, [In] float Y);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig |
			global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[DispId(-606)]
		void MouseMove([In] int Index, [In] short Button, [In] short Shift, [In] float X, [In] float Y);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig |
			global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[DispId(-607)]
		void MouseUp([In] int Index, [In] short Button, [In] short Shift, [In] float X, [In] float Y);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig |
			global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[DispId(771)]
		void RemoveControl([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] Control Control);

		/// <summary>
		/// The fmScrollAction values for each axis come first. The requested movement arrives by
		/// value, while ActualDx and ActualDy come as ReturnSingle interface references the handler
		/// can act on.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig |
			global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[DispId(772)]
		void Scroll([In] int Index, [In] fmScrollAction ActionX, [In] fmScrollAction ActionY, [In] float RequestDx, [In] float RequestDy, [In] [MarshalAs(UnmanagedType.Interface)] ReturnSingle ActualDx, [In] [MarshalAs(UnmanagedType.Interface)] ReturnSingle ActualDy);

		/// <summary>
		/// Percent is the only ref parameter in these interfaces. Marked In and Out, it travels
		/// both ways, so a handler that sets it to 100 hands 100 back to the caller.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig |
			global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[DispId(773)]
		void Zoom([In] int Index, [In] [Out] ref short Percent);
	}
}
