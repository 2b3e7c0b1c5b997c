/*
 * Declares the COM-imported result interface that MsoDebugOptions_UT.Run returns, and it exposes
 * only getters.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    [ComImport]
    [DefaultMember("Passed")]
    [Guid("000C038C-0000-0000-C000-000000000046")]
    [TypeLibType(4176)]
    internal interface MsoDebugOptions_UTRunResult : _IMsoDispObj
    {
        [DispId(1610743808)]
        object Application { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)][return: MarshalAs(UnmanagedType.IDispatch)] get; }

        [DispId(1610743809)]
        int Creator { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743809)] get; }

        /// <summary>
        /// Passed has dispatch id 0 and is the default member, so reading the object's default
        /// value yields it.
        /// </summary>
        [DispId(0)]
        bool Passed { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] get; }

        /// <summary>
        /// Text returned as a BSTR alongside Passed.
        /// </summary>
        [DispId(1)]
        string ErrorString { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)][return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
