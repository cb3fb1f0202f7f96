/*
 * Declares eight COM interfaces, each known only by its GUID and with no members, so .NET code can
 * hold and pass typed references to such objects. Casting a COM object to one queries it for that
 * interface, and any member must be reached by late binding.
 */
#pragma warning disable CS1591
namespace Microsoft.Vbe.Interop.Forms
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// 4160 combines the TypeLibTypeFlags FDual (64) and FDispatchable (4096).
    /// </summary>
    [ComImport]
    [TypeLibType(4160)]
    [Guid("B12FDC63-698A-4662-A8A9-F780765E1807")]
    public interface ReturnBoolean
    {
    }

    [ComImport]
    [TypeLibType(4160)]
    [Guid("E7E36FFD-5A35-42DF-A84D-891DAA8C1F62")]
    public interface ReturnInteger
    {
    }

    [ComImport]
    [TypeLibType(4160)]
    [Guid("EE3A17BD-95F8-4345-BF9B-C0E6E3D70A09")]
    public interface ReturnString
    {
    }

    [ComImport]
    [TypeLibType(4160)]
    [Guid("EEFC6DA9-60D8-420D-8193-3699F4A086BA")]
    public interface ReturnSingle
    {
    }

    [ComImport]
    [TypeLibType(4160)]
    [Guid("61E9DD34-A553-4566-A324-411E199A71EF")]
    public interface ReturnEffect
    {
    }

    [ComImport]
    [TypeLibType(4160)]
    [Guid("B1FFCFDA-64F9-409A-8459-A5524853863E")]
    public interface IDataAutoWrapper
    {
    }

    [ComImport]
    [TypeLibType(4160)]
    [Guid("6537545A-46E8-457D-A33D-A9800A5E1F23")]
    public interface NewFont
    {
    }

    [ComImport]
    [TypeLibType(4160)]
    [Guid("4B295B59-CD11-482C-8186-3132AD37EABD")]
    public interface Control
    {
    }
}
