/*
 * Declares the COM interface of a toggle-button object, found by its GUID, so .NET code holding
 * that object can set its mouse icon, picture and default value and read the value back. Each call
 * goes to the native object, and a failing HRESULT comes back as an exception.
 */
#pragma warning disable CS1591
namespace Microsoft.Vbe.Interop.Forms
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    [ComImport]
    [TypeLibType(4176)]
    [Guid("5FE49552-11DD-4C94-88F4-E91BB6C33B0B")]
    [DefaultMember("Value")]
    public interface IMdcToggleButton
    {
        [DispId(-522)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 4)]
        [SpecialName]
        void let_MouseIcon([MarshalAs(UnmanagedType.Interface), In] StdPicture MouseIcon);
        [SpecialName]
        [DispId(-523)]
        [TypeLibFunc((short) 4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void let_Picture([MarshalAs(UnmanagedType.Interface), In] StdPicture Picture);
        /// <summary>
        /// DispId 0 marks the default member, matching DefaultMember("Value") above.
        /// </summary>
        [TypeLibFunc((short) 4148)]
        [DispId(0)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Value([In, MarshalAs(UnmanagedType.Struct)] ref object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName]
        [TypeLibFunc((short) 4148)]
        [DispId(0)]
        object get_Value();
    }
}
