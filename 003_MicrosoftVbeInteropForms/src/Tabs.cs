/*
 * Declares a COM collection of Tab objects whose members have no managed bodies, so each call goes
 * straight to the COM object. Lookup goes through Item with any VARIANT key or through the typed
 * _GetItemByIndex and _GetItemByName. Add, _Add and _Insert create tabs, Remove and Clear delete
 * them, and GetEnumerator lets foreach walk the collection.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Vbe.Interop.Forms
{
  /// <summary>
  /// Item is the default member and carries DispId 0, so late-bound callers can index the
  /// collection without naming Item.
  /// </summary>
  [DefaultMember("Item")]
  [TypeLibType(4160)]
  [Guid("944ACF93-A1E6-11CE-8104-00AA00611080")]
  [ComImport]
  public interface Tabs : IEnumerable
  {
    [DispId(60)]
    int Count { [DispId(60), TypeLibFunc(1024), MethodImpl(MethodImplOptions.InternalCall)] get; }

    /// <summary>
    /// The custom marshaler wraps the COM enumerator in a .NET IEnumerator, which is what lets
    /// foreach work; 'new' hides IEnumerable.GetEnumerator with this COM-backed version.
    /// </summary>
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(-4)]
    new IEnumerator GetEnumerator();

    [DispId(1610743810)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    Tab _GetItemByIndex([In] int lIndex);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743811)]
    [return: MarshalAs(UnmanagedType.Interface)]
    Tab _GetItemByName([In] [MarshalAs(UnmanagedType.BStr)] string bstr);

    /// <summary>
    /// Item takes its key as a VARIANT and hands back an IDispatch object, so callers must cast the
    /// result, whereas the typed lookups return Tab directly.
    /// </summary>
    [DispId(0)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object Item([In] [MarshalAs(UnmanagedType.Struct)] object varg);

    [DispId(1610743813)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IUnknown)]
    object Enum();

    /// <summary>
    /// All three arguments are optional VARIANTs, and an omitted one reaches COM as Type.Missing.
    /// By contrast, _Add and _Insert require every string, and _Insert also requires an int index.
    /// </summary>
    [DispId(66)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    Tab Add([In] [MarshalAs(UnmanagedType.Struct), Optional] object bstrName, [MarshalAs(UnmanagedType.Struct), Optional, In] object bstrCaption, [In] [Optional, MarshalAs(UnmanagedType.Struct)] object lIndex);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743815)]
    [return: MarshalAs(UnmanagedType.Interface)]
    Tab _Add([In] [MarshalAs(UnmanagedType.BStr)] string bstrName, [In] [MarshalAs(UnmanagedType.BStr)] string bstrCaption);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743816)]
    [return: MarshalAs(UnmanagedType.Interface)]
    Tab _Insert([In] [MarshalAs(UnmanagedType.BStr)] string bstrName, [In] [MarshalAs(UnmanagedType.BStr)] string bstrCaption, [In] int lIndex);

    [DispId(67)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Remove([MarshalAs(UnmanagedType.Struct), In] object varg);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(62)]
    void Clear();
  }
}
