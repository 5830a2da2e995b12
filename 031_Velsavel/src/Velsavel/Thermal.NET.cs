/*
 * Wraps a native object for .NET. Velsavel.DfThermal allocates and constructs a global::DfThermal
 * block, then forwards each command method to a like-named Module function, passing that pointer
 * first. Most methods turn the native int result into a bool, with nonzero meaning true, and
 * marshal it as a single byte; ENQ, DLE and ErNRq return the native byte unchanged. Disconnect
 * reaches ClosePort through DisconnectPrinter. No method checks the pointer, so every call relies
 * on the constructor having stored a non-null object.
 */
using System;

namespace Velsavel
{
    public partial class DfThermal                                
    {
    
        private unsafe global::DfThermal* dfThermal;
    
        /// <summary>
        /// Allocates the 404-byte native object and runs its constructor (ConstructDfThermal) on it.
        /// If that throws, constructed stays false and the finally block frees the memory, so a
        /// failed construction leaks nothing and the exception still propagates.
        /// </summary>
        public unsafe DfThermal()
        {
            // C++: Velsavel::DfThermal::DfThermal(void)
            global::DfThermal* memory = (global::DfThermal*)Module.@new((uint) 404);
            bool constructed = false;
            global::DfThermal *retval;
            try
            {
                // A null from @new skips ConstructDfThermal but still marks construction done, so
                // delete is never given null here and the field ends up null.
                if (memory != null)
                    retval = Module.ConstructDfThermal(memory);
                else
                    retval = null;
                // This is set only after ConstructDfThermal returns. An exception thrown inside it
                // therefore leaves it false and the raw block gets freed.
                constructed = true;
            }
            finally
            {
                if (!(constructed)) {
                    // Only the raw block is released, with no native destructor run, since
                    // ConstructDfThermal never returned.
                    Module.delete(memory);
                }
            }
            // Reached only after the try completes normally. The stored value is whatever
            // ConstructDfThermal returned, which is not required to equal memory.
            this.dfThermal = retval;
    
        }

        /// <summary>
        /// U1 marshals the bool for native callers as one byte, 1 or 0, instead of the default
        /// four-byte Win32 BOOL. Every bool-returning method in this class carries the same
        /// attribute.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool DayRepExt(byte py, byte pm, byte pd)
        {
            // C++: bool Velsavel::DfThermal::DayRepExt(unsigned char, unsigned char, unsigned char)
            int __return_value_holder;
           // Any nonzero native result counts as true, so 1, 2 or -1 all give true and only 0
           // gives false. py, pm and pd are passed through as bytes without checks.
           if (Module.DayRepExt((dfThermal), py, pm, pd) == 0)
            {
                __return_value_holder = 0;
            }
            else {
                __return_value_holder = 1;
            }

            return __return_value_holder != 0;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool DayRepStd()
        {
            // C++: bool Velsavel::DfThermal::DayRepStd(void)
            int __return_value_holder;
            // The same zero-to-false mapping applies; the only argument is the object pointer.
            if (Module.DayRepStd((dfThermal)) == 0)
            {
                __return_value_holder = 0;
            }
            else {
                __return_value_holder = 1;
            }

            return __return_value_holder != 0;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool FskRep(byte py1, byte pm1, byte pd1, byte py2, byte pm2, byte pd2, byte pt)
        {
            // C++: bool Velsavel::DfThermal::FskRep(unsigned char, unsigned char, unsigned char, unsigned char, unsigned char, unsigned char, unsigned char)
            int __return_value_holder;
            // All seven bytes are forwarded in their declared order with no validation here.
            if (Module.FskRep((dfThermal), py1, pm1, pd1, py2, pm2, pd2, pt) == 0)
            {
                __return_value_holder = 0;
            }
            else {
                __return_value_holder = 1;
            }

            return __return_value_holder != 0;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool CshSts(byte ps)
        {
            // C++: bool Velsavel::DfThermal::CshSts(unsigned char)
            int __return_value_holder;
            // ps goes through unchanged; the bool only reports whether the native call returned
            // zero or not.
            if (Module.CshSts((dfThermal), ps) == 0)
            {
                __return_value_holder = 0;
            }
            else {
                __return_value_holder = 1;
            }

            return __return_value_holder != 0;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IncCsh(byte ps, uint wpl)
        {
            // C++: bool Velsavel::DfThermal::IncCsh(unsigned char, unsigned long)
            int __return_value_holder;
            // wpl is a uint, matching the 32-bit C++ unsigned long on Windows, so nothing is
            // narrowed on the way in.
            if (Module.IncCsh((dfThermal), ps, wpl) == 0)
            {
                __return_value_holder = 0;
            }
            else {
                __return_value_holder = 1;
            }

            return __return_value_holder != 0;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool DecCsh(byte ps, uint wyp)
        {
            // C++: bool Velsavel::DfThermal::DecCsh(unsigned char, unsigned long)
            int __return_value_holder;
            // As in IncCsh, the byte ps and the 32-bit wyp are passed unchanged.
            if (Module.DecCsh((dfThermal), ps, wyp) == 0)
            {
                __return_value_holder = 0;
            }
            else {
                __return_value_holder = 1;
            }

            return __return_value_holder != 0;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool DBRepEnd()
        {
            // C++: bool Velsavel::DfThermal::DBRepEnd(void)
            int __return_value_holder;
            // Nothing in this class makes DBRepStart and DBRepEnd run in any particular order;
            // that order is left to the caller.
            if (Module.DBRepEnd((dfThermal)) == 0)
            {
                __return_value_holder = 0;
            }
            else {
                __return_value_holder = 1;
            }

            return __return_value_holder != 0;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool DBRepStart()
        {
            // C++: bool Velsavel::DfThermal::DBRepStart(void)
            int __return_value_holder;
            // Any nonzero native result becomes true, as for the other commands that take no
            // arguments.
            if (Module.DBRepStart((dfThermal)) == 0)
            {
                __return_value_holder = 0;
            }
            else {
                __return_value_holder = 1;
            }

            return __return_value_holder != 0;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool TrsExitCancel()
        {
            // C++: bool Velsavel::DfThermal::TrsExitCancel(void)
            int __return_value_holder;
            // A zero native result is the only case that gives false.
            if (Module.TrsExitCancel((dfThermal)) == 0)
            {
                __return_value_holder = 0;
            }
            else {
                __return_value_holder = 1;
            }

            return __return_value_holder != 0;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool DSPDep(uint kwota)
        {
            // C++: bool Velsavel::DfThermal::DSPDep(unsigned long)
            int __return_value_holder;
            // kwota is forwarded as a 32-bit unsigned value, so values above int.MaxValue reach
            // native code unchanged.
            if (Module.DSPDep((dfThermal), kwota) == 0)
            {
                __return_value_holder = 0;
            }
            else {
                __return_value_holder = 1;
            }

            return __return_value_holder != 0;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool CAN()
        {
            // C++: bool Velsavel::DfThermal::CAN(void)
            int __return_value_holder;
            // Module.CAN's int result is reduced to zero or nonzero.
            if (Module.CAN((dfThermal)) == 0)
            {
                __return_value_holder = 0;
            }
            else {
                __return_value_holder = 1;
            }

            return __return_value_holder != 0;
        }

        /// <summary>
        /// No bool conversion happens here, so the caller sees the full 0 to 255 range of the
        /// native byte.
        /// </summary>
        public unsafe byte ENQ()
        {
            // C++: unsigned char Velsavel::DfThermal::ENQ(void)
            return Module.ENQ((dfThermal));
        }

        /// <summary>
        /// Like ENQ, the raw byte result is passed through unchanged.
        /// </summary>
        public unsafe byte DLE()
        {
            // C++: unsigned char Velsavel::DfThermal::DLE(void)
            return Module.DLE((dfThermal));
        }

        /// <summary>
        /// The native byte comes back untouched, as with ENQ and DLE.
        /// </summary>
        public unsafe byte ErNRq()
        {
            // C++: unsigned char Velsavel::DfThermal::ErNRq(void)
            return Module.ErNRq((dfThermal));
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool SErMStd(byte ps)
        {
            // C++: bool Velsavel::DfThermal::SErMStd(unsigned char)
            int __return_value_holder;
            // ps is forwarded unchanged as a byte.
            if (Module.SErMStd((dfThermal), ps) == 0)
            {
                __return_value_holder = 0;
            }
            else {
                __return_value_holder = 1;
            }

            return __return_value_holder != 0;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool Bel()
        {
            // C++: bool Velsavel::DfThermal::Bel(void)
            int __return_value_holder;
            // Only the object pointer is passed; a nonzero result becomes true.
            if (Module.Bel((dfThermal)) == 0)
            {
                __return_value_holder = 0;
            }
            else {
                __return_value_holder = 1;
            }

            return __return_value_holder != 0;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool Feed(byte ps)
        {
            // C++: bool Velsavel::DfThermal::Feed(unsigned char)
            int __return_value_holder;
            // ps is passed through as a byte without range checks.
            if (Module.Feed((dfThermal), ps) == 0)
            {
                __return_value_holder = 0;
            }
            else {
                __return_value_holder = 1;
            }

            return __return_value_holder != 0;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool StoCsh(uint wyp)
        {
            // C++: bool Velsavel::DfThermal::StoCsh(unsigned long)
            int __return_value_holder;
            // wyp travels as a 32-bit unsigned value, as in DecCsh.
            if (Module.StoCsh((dfThermal), wyp) == 0)
            {
                __return_value_holder = 0;
            }
            else {
                __return_value_holder = 1;
            }

            return __return_value_holder != 0;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool SendMDOn()
        {
            // C++: bool Velsavel::DfThermal::SendMDOn(void)
            int __return_value_holder;
            // SendMDOn and SendMDOff below take no arguments, and each reduces the native result
            // to true or false.
            if (Module.SendMDOn((dfThermal)) == 0)
            {
                __return_value_holder = 0;
            }
            else {
                __return_value_holder = 1;
            }

            return __return_value_holder != 0;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool SendMDOff()
        {
            // C++: bool Velsavel::DfThermal::SendMDOff(void)
            int __return_value_holder;
            // A zero native result is the only false.
            if (Module.SendMDOff((dfThermal)) == 0)
            {
                __return_value_holder = 0;
            }
            else {
                __return_value_holder = 1;
            }

            return __return_value_holder != 0;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool SetCk(ushort wYear, ushort wMonth, ushort wDay, ushort wHour, ushort wMinute, ushort wSecond)
        {
            // C++: bool Velsavel::DfThermal::SetCk(unsigned short, unsigned short, unsigned short, unsigned short, unsigned short, unsigned short)
            int __return_value_holder;

            // The six ushort fields are passed as given with no date check here, so a month of 13
            // reaches the native routine.
            if (Module.SetCk((dfThermal), wYear, wMonth, wDay, wHour, wMinute, wSecond) == 0)
            {
                __return_value_holder = 0;
            }
            else {
                __return_value_holder = 1;
            }

            return __return_value_holder != 0;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool ClearDSP()
        {
            // C++: bool Velsavel::DfThermal::ClearDSP(void)
            int __return_value_holder;
            // Nonzero from Module.ClearDSP becomes true.
            if (Module.ClearDSP((dfThermal)) == 0)
            {
                __return_value_holder = 0;
            }
            else {
                __return_value_holder = 1;
            }

            return __return_value_holder != 0;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool Disconnect()
        {
            // C++: bool Velsavel::DfThermal::Disconnect(void)
            int __return_value_holder;

            // DisconnectPrinter returns ClosePort's result, which is always 1, so this method
            // returns true whenever it returns at all.
            if (Module.DisconnectPrinter((dfThermal)) == 0)
            {
                __return_value_holder = 0;
            }
            else {
                __return_value_holder = 1;
            }

            return __return_value_holder != 0;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool Connect(byte pNum)
        {
            // C++: bool Velsavel::DfThermal::Connect(unsigned char)
            int __return_value_holder;

            // pNum is forwarded as one byte, which limits this path to values 0 to 255.
            if (Module.Connect((dfThermal), pNum) == 0)
            {
                __return_value_holder = 0;
            }
            else {
                __return_value_holder = 1;
            }

            return __return_value_holder != 0;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool LastCmdOk()
        {
            // C++: bool Velsavel::DfThermal::LastCmdOk(void)
            int __return_value_holder;

            // Reports only whether the native check returned zero or nonzero.
            if (Module.LastCmdOk((dfThermal)) == 0)
            {
                __return_value_holder = 0;
            }
            else {
                __return_value_holder = 1;
            }

            return __return_value_holder != 0;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool DSvSetCk(ushort wYear, ushort wMonth, ushort wDay, ushort wHour, ushort wMinute, ushort wSecond)
        {
            // C++: bool Velsavel::DfThermal::DSvSetCk(unsigned short, unsigned short, unsigned short, unsigned short, unsigned short, unsigned short)
            int __return_value_holder;

            // This takes the same six clock fields as SetCk but calls a different native routine
            // (DSvSetCk, exported as ln).
            if (Module.DSvSetCk((dfThermal), wYear, wMonth, wDay, wHour, wMinute, wSecond) == 0)
            {
                // A zero result from Module.DSvSetCk is the only case that yields false.
                __return_value_holder = 0;
            }
            else {
                __return_value_holder = 1;
            }

            return __return_value_holder != 0;
        }
        

        /// <summary>
        /// The finalizer is suppressed; DfThermal has no finalizer of its own to run here.
        /// </summary>
        public void __dtor()
        {
    
            // C++: Velsavel::DfThermal::~DfThermal(void)
    
    
            System.GC.SuppressFinalize(this);
        }
    }
}
