using System.Runtime.InteropServices;

namespace THERMALLIBLib
{
    /// <summary>
    /// Events dispinterface of the control; it declares no events that this library handles.
    /// </summary>
    [ComImport, Guid("4442A24E-A99D-4D36-8A6E-BE6F62A1A7CE"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DThermalLibEvents { }

    /// <summary>
    /// Event source side of _DThermalLibEvents; empty, as the dispinterface is.
    /// </summary>
    [ComVisible(false)]
    public interface _DThermalLibEvents_Event { }

    /// <summary>
    /// Coclass interface: `new ThermalLib()` creates ThermalLibClass and calls it through _DThermalLib.
    /// </summary>
    [ComImport, Guid("C2985B46-A528-475D-893E-F8BAC2816297"), CoClass(typeof(ThermalLibClass))]
    public interface ThermalLib : _DThermalLib { }
}
