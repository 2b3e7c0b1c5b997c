/*
 * Declares a COM-imported dispatch interface, identified by its Guid, whose read-only properties
 * and Run method are each reached through their DispId. Run hands back an
 * MsoDebugOptions_UTRunResult interface.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core {

  [ComImport]
  [Guid("000C038B-0000-0000-C000-000000000046")]
  [TypeLibType(4176)]
  [DefaultMember("Name")]
  internal interface MsoDebugOptions_UT : _IMsoDispObj
  {
    [DispId(1610743808)]
    object Application { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)][return: MarshalAs(UnmanagedType.IDispatch)] get; }

    [DispId(1610743809)]
    int Creator { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743809)] get; }

    [DispId(0)]
    string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.BStr)] get; }

    [DispId(1)]
    string CollectionName { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)][return: MarshalAs(UnmanagedType.BStr)] get; }

    /// <summary>
    /// The result comes back marshaled as a COM interface, and its Passed and ErrorString report
    /// the outcome.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    [return: MarshalAs(UnmanagedType.Interface)]
    MsoDebugOptions_UTRunResult Run();
  }
}
