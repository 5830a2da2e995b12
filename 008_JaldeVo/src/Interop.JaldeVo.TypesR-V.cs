namespace JaldeVo
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Defines the reset types used in OICFPResetDevice method
    /// </summary>
    [Guid("CA628B97-EA42-4870-BC1D-0A71E52B3612")]
    public enum OICFPResetType
    {
        
        /// <summary>
        /// Values are sent to the device as integers, so they must not be renumbered.
        /// </summary>
        ofprtFiscalRAMReset = 0,
        
        ofprtFiscalDatabaseReset = 1,
        
        ofprtCacheMemoryReset = 2,
        
        /// <summary>
        /// Resets every data area covered by the other reset kinds.
        /// </summary>
        ofprtAllDataReset = 3,
    }
    
    /// <summary>
    /// Defines the SD range types used in SD read methods
    /// </summary>
    [Guid("992DB6E2-F362-4905-A354-DAAD1392A3EB")]
    public enum OICFPSDRangeType
    {
        /// <summary>
        /// Device reads the required selection from the FM in accordance with the dates range
        /// </summary>
        sdrtDates = 1,
        
        /// <summary>
        /// Device reads the required selection from the FM in accordance with the Z report numbers range
        /// </summary>
        sdrtNumbers = 2,
        
        /// <summary>
        /// Device reads the report from the FM in accordance with the report name
        /// </summary>
        sdrtFileNames = 5,
        
        /// <summary>
        /// Device reads the required selection from the FM in accordance with the dates range, but without requested date validity checking
        /// </summary>
        sdrtDatesFromCache = 129,
        
        /// <summary>
        /// Device reads the required selection from the FM in accordance with the Z report numbers range, but without requested number validity checking
        /// </summary>
        sdrtNumbersFromCache = 130,
        
        /// <summary>
        /// Device reads the report from the FM in accordance with the report name, but without requested name validity checking
        /// </summary>
        sdrtFileNamesFromCache = 133,
    }
    
    /// <summary>
    /// Defines the suggestion flags read after ErrorEvent.
    /// </summary>
    [Guid("B149672E-6BE6-432F-A872-FD993212598B")]
    public enum OICFPSuggestionCode
    {
        /// <summary>
        /// Values are single bits, so one suggestion read after an error can combine several hints
        /// with bitwise OR.
        /// </summary>
        ofpscCheckPowerOn = 1,
        
        ofpscCheckCables = 2,
        
        ofpscCheckPaper = 4,
        
        /// <summary>
        /// From here on the values are written in hex, but they continue the same power-of-two
        /// sequence.
        /// </summary>
        ofpscCheckDisplay = 0x00000008,
        
        ofpscCheckEJVerification = 0x00000010,
        
        ofpscLowLevelDeviceError = 0x00000020,
        
        /// <summary>
        /// Tells the operator to restart only after the other indicated checks are done.
        /// </summary>
        ofpscRestartAfterChecking = 0x00000040,
        
        ofpscCallServiceIfRepeats = 0x00000080,
    }
    
    /// <summary>
    /// Defines the alignment values used when calling printer methods
    /// </summary>
    [Guid("2FB82BEE-F3FB-4CB3-9E06-044D49A832AA")]
    public enum OICFPTextAlignment
    {
        /// <summary>
        /// Numeric values are passed through to the printer driver and must stay fixed.
        /// </summary>
        taLeftJustify = 0,
        
        taCenter = 1,
        
        taRightJustify = 2,
    }
    
    /// <summary>
    /// Defines receipt or invoice totals values that could be read from device.
    /// </summary>
    [Guid("7A1B83C7-F99C-4779-9E77-BB94D38483C4")]
    public enum OICFPTotalsToReadType
    {
        /// <summary>
        /// Defines the receipt type totals.
        /// </summary>
        ofptrReceiptTotals = 0,
        
        /// <summary>
        /// Defines the invoice type totals.
        /// </summary>
        ofptrInvoiceTotals = 1,
    }
    
    /// <summary>
    /// COM coclass whose methods are implemented by the registered driver; instances are created
    /// through COM, so the driver must be registered on the machine.
    /// </summary>
    [ComImport()]
    [Guid("68E54F64-715E-4FAD-A002-71D534251588")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OICFPVariantListClass : IOICFPVariantList, OICFPVariantList
    {
        /// <summary>
        /// Passed as a VARIANT, so the driver receives the boxed value rather than a managed
        /// object.
        /// </summary>
        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Add([In()] [MarshalAs(UnmanagedType.Struct)] object Item);
        
        
        /// <summary>
        /// The return value reports whether the driver accepted the call; it is not an exception
        /// path.
        /// </summary>
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Delete([In()] int Index);
        
        
        [DispId(205)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Clear();
    }
    
    /// <summary>
    /// Defines the version types
    /// </summary>
    [Guid("1ED90AD9-C9D4-41F2-9EBD-FA925B4F652D")]
    public enum OICFPVersionType
    {
        
        /// <summary>
        /// Values are fixed integers expected by the driver.
        /// </summary>
        ofpvtDefault = 0,
        
        ofpvtGenuine = 1,
        
        ofpvtSetByUser = 2,
    }
}
