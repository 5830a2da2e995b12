/*
 * Binds C runtime, C++ runtime and KERNEL32 exports, and adds helpers that work on native objects
 * through raw byte offsets instead of declared fields. ReadNumber and the two national-character
 * routines parse or rewrite NUL-terminated ANSI text in place; the character routines use two
 * parallel 18-byte tables inside a DfThermal. The port helpers share one layout: status flags at
 * 264, a Win32 DCB at 268, a COMMTIMEOUTS block at 296 and the port handle at 336. A PortParam, a
 * SerialPort and a DfThermal are all read at those same offsets. ConfigurePort pushes the stored
 * settings to the handle and ClosePort releases it. Addresses pass through int casts, so the
 * arithmetic assumes 32-bit pointers.
 */
using System.Runtime.InteropServices;
using System.Security;


internal unsafe partial class Module
{
    
    /// <summary>
    /// Each import carries SuppressUnmanagedCodeSecurity, which skips the runtime's unmanaged-code
    /// permission check on every call. The msvcrt and MSVCR120 entries use Cdecl and the KERNEL32
    /// entries use Winapi.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="strlen", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint strlen(sbyte* p0);
    
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="isdigit", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int isdigit(int p0);
    
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="atoi", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int atoi(sbyte* p0);
    
    [DllImport("KERNEL32", CallingConvention = CallingConvention.Winapi, EntryPoint="lstrcpyA", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern sbyte* lstrcpyA(sbyte* p0, sbyte* p1);
    
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="modf", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern double modf(double p0, double* p1);
    
    /// <summary>
    /// MSVCR120.dll is loaded at the first call to one of its entries, so a machine without that
    /// runtime fails with DllNotFoundException only when such a call is reached.
    /// </summary>
    [DllImport("MSVCR120.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="__CxxUnregisterExceptionObject", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void __CxxUnregisterExceptionObject(void* p0, int p1);
    
    [DllImport("MSVCR120.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="__CxxRegisterExceptionObject", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int __CxxRegisterExceptionObject(void* p0, void* p1);
    
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="strncat", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern sbyte* strncat(sbyte* p0, sbyte* p1, uint p2);
    
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="strcat", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern sbyte* strcat(sbyte* p0, sbyte* p1);
    
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="_itoa", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern sbyte* _itoa(int p0, sbyte* p1, int p2);
    
    [DllImport("MSVCR120.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="__CxxQueryExceptionSize", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int __CxxQueryExceptionSize();
    
    [DllImport("MSVCR120.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="__CxxDetectRethrow", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int __CxxDetectRethrow(void* p0);
    
    [DllImport("MSVCR120.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="__CxxExceptionFilter", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);
    
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="strncpy", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern sbyte* strncpy(sbyte* p0, sbyte* p1, uint p2);
    
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="atol", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int atol(sbyte* p0);
    
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="atof", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern double atof(sbyte* p0);
    
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="strchr", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern sbyte* strchr(sbyte* p0, int p1);

    [DllImport("MSVCR120.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="??3@YAXPAX@Z", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void delete(void* p0);

    /// <summary>
    /// The serial calls take the port handle as void*; callers read it as an int from offset 336
    /// and widen it to a pointer.
    /// </summary>
    [DllImport("KERNEL32", CallingConvention = CallingConvention.Winapi, EntryPoint = "GetCommState", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int GetCommState(void* p0, _DCB* p1);
    
    [DllImport("KERNEL32", CallingConvention = CallingConvention.Winapi, EntryPoint="GetCommTimeouts", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int GetCommTimeouts(void* p0, _COMMTIMEOUTS* p1);

    /// <summary>
    /// The mask is a Win32 PURGE_* combination: callers pass 15 to abort and clear both directions,
    /// 8 to clear input or 4 to clear output.
    /// </summary>
    [DllImport("KERNEL32", CallingConvention = CallingConvention.Winapi, EntryPoint="PurgeComm", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int PurgeComm(void* p0, uint p1);
    
    [DllImport("KERNEL32", CallingConvention = CallingConvention.Winapi, EntryPoint="FlushFileBuffers", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int FlushFileBuffers(void* p0);
    
    [DllImport("KERNEL32", CallingConvention = CallingConvention.Winapi, EntryPoint = "SetCommState", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int SetCommState(void* p0, _DCB* p1);
    
    [DllImport("KERNEL32", CallingConvention = CallingConvention.Winapi, EntryPoint="SetCommTimeouts", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int SetCommTimeouts(void* p0, _COMMTIMEOUTS* p1);
    
    /// <summary>
    /// ConfigurePort passes 5, the Win32 SETDTR code, to raise DTR.
    /// </summary>
    [DllImport("KERNEL32", CallingConvention = CallingConvention.Winapi, EntryPoint="EscapeCommFunction", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int EscapeCommFunction(void* p0, uint p1);
    
    [DllImport("KERNEL32", CallingConvention = CallingConvention.Winapi, EntryPoint="CloseHandle", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int CloseHandle(void* p0);

    [DllImport("KERNEL32", CallingConvention = CallingConvention.Winapi, EntryPoint = "GetLastError", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint GetLastError();

    [DllImport("KERNEL32", CallingConvention = CallingConvention.Winapi, EntryPoint = "ReadFile", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int ReadFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);
    
    [DllImport("KERNEL32", CallingConvention = CallingConvention.Winapi, EntryPoint="ClearCommError", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int ClearCommError(void* p0, uint* p1, _COMSTAT* p2);
    
    [DllImport("KERNEL32", CallingConvention = CallingConvention.Winapi, EntryPoint="SetupComm", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int SetupComm(void* p0, uint p1, uint p2);
    
    [DllImport("KERNEL32", CallingConvention = CallingConvention.Winapi, EntryPoint="CreateFileA", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* CreateFileA(sbyte* p0, uint p1, uint p2, _SECURITY_ATTRIBUTES* p3, uint p4, uint p5, void* p6);
    
    [DllImport("KERNEL32", CallingConvention = CallingConvention.Winapi, EntryPoint="OutputDebugStringA", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void OutputDebugStringA(sbyte* p0);

    [DllImport("KERNEL32", CallingConvention = CallingConvention.Winapi, EntryPoint = "WriteFile", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int WriteFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);

    [DllImport("MSVCR120.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="??2@YAPAXI@Z", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* @new(uint p0);
    
    [DllImport("MSVCR120.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="_CxxThrowException", CharSet = CharSet.Ansi)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);
    
    
    
    /// <summary>
    /// Parses the decimal number at lpszBuff + *position with atoi and moves *position past it plus
    /// one following byte. Example: for "12;" at position 0 the result is 12 and position becomes
    /// 3; for "7;" it is 7 and position becomes 2. If the result is 0 and the first byte is not a
    /// digit, the method returns 65535 and leaves position unchanged. Because atoi's int is cut to
    /// 16 bits before the length test, a value of 100 or more still advances by only 3.
    /// </summary>
    public static unsafe ushort ReadNumber(DfThermal* c, ushort* position, sbyte* lpszBuff)
    {
        ushort retVal = (ushort) (Module.atoi((sbyte*) ((int) *position + (int) lpszBuff)));
        // The single & evaluates both sides, so isdigit always runs. A leading "0" still counts as
        // a number because its first byte is a digit.
        if (retVal == (ushort) (0) & (Module.isdigit((int) *((sbyte*) ((int) *position + (int) lpszBuff)))) == 0)
        {
            return (ushort) 65535;
        }

        ushort num = (ushort) ((uint) *position + 2u);
        *position = num;
        if (retVal > (ushort) 9)
        {

            *((short*) position) = (short) ((uint) num + 1u);
        }

        return retVal;
    }
    
    
    /// <summary>
    /// Each byte above 128 is looked up in the 18-byte table at offset 386 of c; if it is found at
    /// index i, it is replaced in place by the byte at 368 + i. Bytes not in the table are left as
    /// they are, an empty string comes back untouched, and the same pointer is returned.
    /// </summary>
    public static unsafe sbyte* DecodeNationalChars(DfThermal* c, sbyte* szBuff)
    {
        uint index;
        uint num;
        sbyte chr;
        uint num2 = Module.strlen(szBuff);
        num = 0u;
        
        if (0 < num2)
        {
            do
            {
                chr = *(szBuff + num);
                
                // The cast reads the sbyte as 0 to 255, so only bytes 129 to 255 are looked up and
                // 128 is never mapped.
                if ((byte) chr > 128)
                {
                    index = 0u;
                    // The search stops at the first match, so if a byte appears twice in the table
                    // the lower index wins.
                    while (index < 18u && *((sbyte*) c + 386 + index) != chr)
                    {
                        index = index + 1u;
                    }

                    if (index < 18u)
                    {
                        *(szBuff + num) = *((sbyte*) c + 368 + index);
                    }
                }

                num = num + 1u;
            } while (num < num2);
        }

        return szBuff;
    }


    /// <summary>
    /// Uses the same two tables in the opposite direction to DecodeNationalChars. A byte above 128
    /// found at 368 + i becomes the byte at 386 + i; for example, a match at 370 is replaced by the
    /// byte at 388.
    /// </summary>
    public static unsafe sbyte* EncodeNationalChars(DfThermal* c, sbyte* szBuff)
    {
        uint index;
        uint num;
        sbyte num2;
        uint length = Module.strlen(szBuff);
        num = 0u;
        if (0u < length)
        {
            do
            {
                num2 = *(szBuff + num);
                if ((byte) num2 > 128u)
                {
                    index = 0u;
                    while (index < 18u && *((sbyte*) c + 368 + index) != num2)
                    {
                        index = index + 1u;
                    }

                    if (index < 18u)
                    {
                        *(szBuff + num) = *((sbyte*) c + 386 + index);
                    }
                }

                num = num + 1u;
            } while (num < length);
        }

        return szBuff;
    }

    
    /// <summary>
    /// The DfThermal pointer is passed as a SerialPort at the same address, so ClosePort reads
    /// offsets 260 and 336 from the DfThermal object. The value returned is ClosePort's, which is
    /// 1.
    /// </summary>
    public static unsafe int DisconnectPrinter(DfThermal* c)
    {
            return Module.ClosePort((SerialPort*) c);
    }
    
    
    /// <summary>
    /// bits is a byte, so the first branch runs only for 0. It ORs 8 into the flags at 264 and
    /// leaves the byte size alone; for example, flags 0x10 come back as 0x18. Any other value is
    /// stored at 286 without a range check, and the flags are returned unchanged.
    /// </summary>
    public static unsafe uint SetByteSize(PortParam* c, byte bits)
    {
        
        if ((int) bits <= 0)
        {
            *((int*) ((byte*) c + 264)) = *((int*) ((byte*) c + 264)) | 8;
            return (uint) (*((int*) ((byte*) c + 264)));
        }

        *((byte*) c + 286) = bits;
        return (uint) (*((int*) ((byte*) c + 264)));
    }
    
    
    /// <summary>
    /// Offsets 272, 286, 287 and 288 are the BaudRate, ByteSize, Parity and StopBits fields of the
    /// DCB at offset 268.
    /// </summary>
    public static unsafe uint GetBaudRate(PortParam* c)
    {
        return (uint) *((int*) ((byte*) c + 272));
    }
    
    
    public static unsafe byte GetByteSize(PortParam* c)
    {
        return *((byte*) c + 286);
    }
    
    
    public static unsafe byte GetParity(PortParam* c)
    {
        return *((byte*) c + 287);
    }
    
    
    public static unsafe byte GetStopBits(PortParam* c)
    {
        
        return *((byte*) c + 288);
    }
    
    
    /// <summary>
    /// This is the same word in which SetByteSize sets the value-8 bit.
    /// </summary>
    public static unsafe uint GetStatusFlags(PortParam* c)
    {
        return (uint) *((int*) ((byte*) c + 264));
    }
    
    
    /// <summary>
    /// Returns a pointer into the object, not a copy, so the name at offset 4 is valid only while
    /// the object lives.
    /// </summary>
    public static unsafe sbyte* GetPortName(PortParam* c)
    {
        return (sbyte*)((byte*) c + 4);
    }
    
    
    /// <summary>
    /// Module.mj and Module.lu run first. Next, the low 15 bits of the DCB flag word at 276, which
    /// hold fBinary through fAbortOnError, are replaced by those at 348 while the upper bits are
    /// kept; for example, 0x00018000 merged with 0x0011 gives 0x00018011. The 16-bit value at 352
    /// is then copied to 280 before the Win32 calls.
    /// </summary>
    public static unsafe int ConfigurePort(SerialPort* c)
    {
        
        
        Module.mj(c);
        Module.lu((PortParam*) c);
        *((int*) ((byte*) c + 276)) = (*((int*) ((byte*) c + 348)) ^ *((int*) ((byte*) c + 276))) & 32767 ^ *((int*) ((byte*) c + 276));
        *((ushort*) ((byte*) c + 280)) = *((ushort*) ((byte*) c + 352));
        // Timeouts are applied before the DCB; the 4096-byte input and output queues are set and
        // both directions purged only after that, and DTR is raised last.
        Module.SetCommTimeouts((void*) *((int*) ((byte*) c + 336)), (_COMMTIMEOUTS*) ((int) c + 296));
        Module.SetCommState((void*) *((int*) ((byte*) c + 336)), (_DCB*) ((int) c + 268));
        Module.SetupComm((void*) *((int*) ((byte*) c + 336)), 4096u, 4096u);
        Module.PurgeComm((void*) *((int*) ((byte*) c + 336)), 15u);
        Module.EscapeCommFunction((void*) *((int*) ((byte*) c + 336)), 5u);
        // The results of all five Win32 calls are ignored, so 1 is returned whether they succeeded
        // or not.
        return 1;
    }
    
    /// <summary>
    /// Module.mk runs before CloseHandle, whose result is not checked. Afterwards the value-4 bit
    /// of the word at 260 is cleared (&amp; -5 keeps every other bit), and 1 is returned in every
    /// case.
    /// </summary>
    public static unsafe int ClosePort(SerialPort* c)
    {
        Module.mk((c));
        Module.CloseHandle((void*) *((int*) ((byte*) c + 336)));
        *((int*) ((byte*) c + 260)) = *((int*) ((byte*) c + 260)) & -5;
        return 1;
    }
    
    
    /// <summary>
    /// This reads one byte at a time through ReadByte until ReadByte returns 0, until the two-byte
    /// terminator ESC followed by a backslash is seen, or until nMaxLength is reached. The buffer needs
    /// nMaxLength + 2 bytes, because a byte is stored at index nMaxLength and the NUL is written
    /// after it.
    /// </summary>
    public static unsafe int ReadBlock(SerialPort* c, sbyte* lpszBlock, int nMaxLength)
    {        
        // index is both the write position and, at the end, the count of bytes stored, terminator
        // included.
        uint index = 0u;
        int flag = 0;

        // flag is tested before ReadByte, so once the terminator or the limit is reached no
        // further byte is taken from the port.
        while (flag == 0 && Module.ReadByte(c, (byte*) (((int) lpszBlock + (int) index))) != 0)
        {
            // The limit test comes first and short-circuits. Example: reading 'A', ESC, '\\' sets
            // flag at index 2; index then becomes 3, a NUL is written at [3] and 3 is returned.
            if (((int) index == nMaxLength || ((*(sbyte*) ((int) lpszBlock + (int) index)) == '\\') && ((*(sbyte*) ((int) lpszBlock + (int) index - 1)) == '\u001b')))
            {
                flag = 1;
            }

            index = index + 1u;
        }

        if (flag == 0)
        {
            // ReadByte returned 0 before a terminator or the limit: no NUL is written, and the
            // bytes already read stay in the buffer.
            return -1;
        }

        *((sbyte*) ((int) index + (int) lpszBlock)) = 0;
        return (int) index;
        
    }
    
    
    /// <summary>
    /// 8 is PURGE_RXCLEAR, which discards unread input but does not abort a read in progress.
    /// </summary>
    public static unsafe int PurgeReceiveBuffer(SerialPort* c)
    {
        return Module.PurgeComm((void*) (*((int*) ((byte*) c + 336))), 8u);
    }
    
    
    /// <summary>
    /// 4 is PURGE_TXCLEAR, which discards pending output without sending it.
    /// </summary>
    public static unsafe int PurgeTransmitBuffer(SerialPort* c)
    {
        return Module.PurgeComm((void*) (*((int*) ((byte*) c + 336))), 4u);
    }
    
    
    /// <summary>
    /// Offsets 300 and 304 are ReadTotalTimeoutMultiplier and ReadTotalTimeoutConstant in the
    /// COMMTIMEOUTS at 296. The whole struct is then re-sent, so the other fields go out with their
    /// stored values. With a multiplier of 10 and a constant of 500, a 20-byte read may take up to
    /// 700 ms.
    /// </summary>
    public static unsafe int SetReadTimeouts(SerialPort* c, uint dwConstant, uint dwMultiply)
    {
        *((int*) ((byte*) c + 304)) = (int)dwConstant;
        *((int*) ((byte*) c + 300)) = (int)dwMultiply;

        return Module.SetCommTimeouts((void*) *((int*) ((byte*) c + 336)), (_COMMTIMEOUTS*) ((int) c + 296));
    }
    
    
    
}
