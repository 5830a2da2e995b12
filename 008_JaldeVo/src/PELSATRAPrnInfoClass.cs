/*
 * Declares a COM class whose members have no managed bodies, so each call goes through COM interop
 * to the registered object that implements both interfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JaldeVo
{
    /// <summary>
    /// Creating an instance with new activates the COM class registered under this GUID.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("C0E97CCB-A565-4A70-9324-0E9FF7F12B20")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PELSATRAPrnInfoClass : IOICPrnInfo, PELSATRAPrnInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(211)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string AsString();

        /// <summary>
        /// With PreserveSig, the native return value comes back unchanged as the bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(215)]
        public virtual extern bool Reset();
    }
}
