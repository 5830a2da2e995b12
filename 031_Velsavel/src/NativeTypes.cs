using System.Runtime.InteropServices;

// Native types of the driver, seen from the managed half only through pointers.

/// <summary>The native printer object (404 bytes): serial-port state first, then the national
/// character tables at 368 (Windows-1250) and 386 (Mazovia), 18 entries each.</summary>
[StructLayout(LayoutKind.Sequential, Size = 404)]
internal struct DfThermal { }

/// <summary>Serial-port state: name at 4, state word at 260, status flags at 264, DCB at 268,
/// COMMTIMEOUTS at 296, HANDLE at 336, saved DCB flags at 348 and 352.</summary>
[StructLayout(LayoutKind.Sequential, Size = 356)]
internal struct SerialPort { }

[StructLayout(LayoutKind.Sequential, Size = 356)]
internal struct PortParam { }

[StructLayout(LayoutKind.Sequential)]
internal struct _DCB
{
    public uint DCBlength;
    public uint BaudRate;
    public uint Flags;
    public ushort wReserved;
    public ushort XonLim;
    public ushort XoffLim;
    public byte ByteSize;
    public byte Parity;
    public byte StopBits;
    public sbyte XonChar;
    public sbyte XoffChar;
    public sbyte ErrorChar;
    public sbyte EofChar;
    public sbyte EvtChar;
    public ushort wReserved1;
}

[StructLayout(LayoutKind.Sequential)]
internal struct _COMMTIMEOUTS
{
    public uint ReadIntervalTimeout;
    public uint ReadTotalTimeoutMultiplier;
    public uint ReadTotalTimeoutConstant;
    public uint WriteTotalTimeoutMultiplier;
    public uint WriteTotalTimeoutConstant;
}

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct _OVERLAPPED
{
    public uint* Internal;
    public uint* InternalHigh;
    public uint Offset;
    public uint OffsetHigh;
    public void* hEvent;
}

[StructLayout(LayoutKind.Sequential)]
internal struct _COMSTAT
{
    public uint Flags;
    public uint cbInQue;
    public uint cbOutQue;
}

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct _SECURITY_ATTRIBUTES
{
    public uint nLength;
    public void* lpSecurityDescriptor;
    public int bInheritHandle;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _s__ThrowInfo { }
