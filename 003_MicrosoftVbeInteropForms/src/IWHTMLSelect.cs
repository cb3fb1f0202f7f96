/*
 * Declares a COM interface with two VARIANT-typed properties, Values and DisplayValues, each split
 * into a set_ method and a get_ method that share one DispId.
 */
#pragma warning disable CS1591
namespace Microsoft.Vbe.Interop.Forms
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComImport]
    [TypeLibType(4176)]
    [Guid("5512D123-5CC6-11CF-8D67-00AA00BDCE1D")]
    public interface IWHTMLSelect
    {
        /// <summary>
        /// The value goes in by reference as a VARIANT. The getter below uses the same DispId
        /// 0x263, and COM tells the two apart by invoke kind, not by id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [TypeLibFunc(20)]
        [DispId(0x263)]
        void set_Values([In, MarshalAs(UnmanagedType.Struct)] ref object Values);
        [TypeLibFunc(20)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x263)]
        object get_Values();
        /// <summary>
        /// DisplayValues follows the same setter and getter pattern under DispId 0x264.
        /// </summary>
        [SpecialName]
        [DispId(0x264)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(20)]
        void set_DisplayValues([In, MarshalAs(UnmanagedType.Struct)] ref object DisplayValues);
        [DispId(0x264)]
        [SpecialName]
        [TypeLibFunc(20)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object get_DisplayValues();
    }
}
