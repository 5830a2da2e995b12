/*
 * Declares the managed side of a COM component. ThermalLibClass is a ComImport coclass whose
 * methods have no managed bodies: creating it makes the runtime instantiate the registered COM
 * object for its GUID, and each call is forwarded to that object. String arguments and results
 * cross as BSTRs, and DispIds 1 to 47 identify the members for dispatch. Events are declared
 * through ComSourceInterfaces. _DThermalLibEvents_SinkHelper is a hidden object that implements
 * the event interface and carries a connection cookie. No call order between the methods is
 * enforced here; any ordering rules belong to the component.
 */
namespace THERMALLIBLib {
    /// <summary>
    /// Hidden from type browsers by FHidden. ClassInterfaceType.None means COM sees no generated
    /// class interface, only the event interface the class implements. It is sealed with an
    /// internal constructor, so only code in this assembly can create one and nothing can derive
    /// from it.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DThermalLibEvents_SinkHelper : _DThermalLibEvents {
        /// <summary>
        /// Holds the connection-point cookie for a sink that is attached to the component's events;
        /// the same cookie is what the connection point needs to detach that sink. It is public and
        /// mutable so the code that attaches the sink can store the value.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so user code cannot create stray sinks; only this assembly creates them.
        /// </summary>
        internal _DThermalLibEvents_SinkHelper() {
            // Zero marks "not connected" until a cookie from an event connection is stored.
            m_dwCookie = 0;
        }
    }
    
    /// <summary>
    /// ComImport with this Guid makes `new ThermalLibClass()` create the COM object registered
    /// under that CLSID; if it is not registered, construction throws a COMException.
    /// ComSourceInterfaces names the event interface as a null-separated list, and the doubled
    /// terminator ends the list. FCanCreate and FControl mark the class as creatable and as a
    /// control in the type library. The class implements _DThermalLib, ThermalLib and
    /// _DThermalLibEvents_Event, so the same object serves method calls and event subscription.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("904511D2-5407-4033-8DAD-07B33EC7317E")]
    [System.Runtime.InteropServices.ComSourceInterfaces("THERMALLIBLib._DThermalLibEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    public class ThermalLibClass : _DThermalLib, ThermalLib, _DThermalLibEvents_Event {
        
        /// <summary>
        /// Every member below follows one pattern: extern with InternalCall, so the runtime
        /// supplies the call into the COM object, and PreserveSig, so the declared return type is
        /// the value handed back. DispId 1 is the dispatch number for this member; renumbering any
        /// DispId would route late-bound calls to a different member or fail them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public extern virtual int THLSendBel();
        
        /// <summary>
        /// Takes no arguments and returns an int status from the component; this code does not
        /// define what the int values mean.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public extern virtual int THLClosePort();
        
        /// <summary>
        /// PortName is marshalled as a BSTR. Passing null sends a null BSTR rather than an empty
        /// string, so the component may treat null and "" differently.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public extern virtual int THLOpenPort([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PortName);
        
        /// <summary>
        /// Returns a BSTR converted to a managed string, and the marshaller frees the native copy.
        /// A null BSTR arrives as null, so callers should handle null as well as "".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string THLReceive();
        
        /// <summary>
        /// Body is sent as a BSTR. Frame and Crc are 16-bit shorts passed by value, so any int must
        /// be cast first; for example, 40000 exceeds short's 32767 limit and would wrap if cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public extern virtual int THLSend([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Body, short Frame, short Crc);
        
        /// <summary>
        /// Returns a string like THLReceive does, so a null result is possible and is separate from
        /// an empty one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string LBSENDCK();
        
        /// <summary>
        /// Takes no arguments and returns a string; callers needing a status must read it from that
        /// string, because there is no int result here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string THLSendDLE();
        
        /// <summary>
        /// Same shape as THLSendDLE: no arguments and a BSTR result, identified by DispId 8.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string THLSendENQ();
        
        /// <summary>
        /// Returns int like THLSendBel; DispId 9 must stay paired with this name for dispatch to
        /// reach the right member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        public extern virtual int THLSendCAN();
        
        /// <summary>
        /// Value is a single short; this code applies no range check, so any checking happens
        /// inside the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        public extern virtual int LBSNDMD(short Value);
        
        /// <summary>
        /// Arguments are positional: a short, then Line1 and Line2 as BSTRs. Swapping the two
        /// strings still compiles but sends them in the wrong order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        public extern virtual int LBDSP(short Value, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Line1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Line2);
        
        /// <summary>
        /// Takes one short and one string (Napis); unlike LBDSP it carries a single text argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        public extern virtual int LBDSPLINE(short Value, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Napis);

        /// <summary>
        /// One short argument and an int result; the short's meaning is not shown here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        public extern virtual int LBFEED(short Value);
        
        /// <summary>
        /// Kasjer and Nr_kasy are both strings, so the compiler cannot catch them being swapped.
        /// The same pair appears, in the reverse order, in many later methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        public extern virtual int LBLOGIN([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Kasjer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Nr_kasy);
        
        /// <summary>
        /// Same parameter list as LBLOGIN, Kasjer then Nr_kasy, but DispId 15; keep the argument
        /// order identical to LBLOGIN.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        public extern virtual int LBLOGOUT([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Kasjer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Nr_kasy);
        
        /// <summary>
        /// Two shorts followed by three strings (Linia1 to Linia3); all five are positional.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        public extern virtual int LBTRSHDR(short Value1, short Value2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Linia1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Linia2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Linia3);
        
        /// <summary>
        /// Takes ten arguments: three shorts (Pi, Pr, Po), then seven strings. Amounts such as
        /// Cena, Brutto and Rabat are strings, so the caller formats the numbers; nothing here
        /// checks their format or the culture's decimal separator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(17)]
        public extern virtual int LBTRSLN(short Pi, short Pr, short Po, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Nazwa, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Ilosc, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PTU, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Cena, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Brutto, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Rabat, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Opis_Rabatu);
        
        /// <summary>
        /// Note the order here: Nr_kasy comes before Kasjer, which is the reverse of LBLOGIN.
        /// Copying an argument list from another method can silently swap the two.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(18)]
        public extern virtual int LBTREXITCAN(short Pns, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Nr_kasy, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Kasjer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Nr_systemowy);
        
        /// <summary>
        /// Takes three shorts, then seven strings ending with Wplata, Total and Rabat. All values
        /// travel as text, so any rounding or formatting of the amounts is done by the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(19)]
        public extern virtual int LBTREXIT(short Pr, short Pn, short Px, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Kod, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Linia1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Linia2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Linia3, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Wplata, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Total, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Rabat);
        
        /// <summary>
        /// All four arguments are strings, including Godzina and Minuta. A caller holding integers
        /// must convert them to text, and this code does not constrain their range or padding.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        public extern virtual int THLSetCk([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Godzina, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Minuta, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Nr_kasy, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Kasjer);
        
        /// <summary>
        /// Amount, then Nr_kasy, then Kasjer, all as BSTRs. LBDECCSH and LBINCCSH share this exact
        /// shape, so only the DispId tells them apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        public extern virtual int LBSTOCSH([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Wyplata, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Nr_kasy, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Kasjer);
        
        /// <summary>
        /// Same signature as LBSTOCSH, but DispId 22 routes the call to a separate member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        public extern virtual int LBDECCSH([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Wyplata, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Nr_kasy, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Kasjer);
        
        /// <summary>
        /// Same shape as LBSTOCSH except that the first parameter is named Wplata rather than
        /// Wyplata; DispId 23.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(23)]
        public extern virtual int LBINCCSH([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Wplata, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Nr_kasy, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Kasjer);
        
        /// <summary>
        /// One short argument. The bool parameter of THLOpenPortEx2 shares this member's name, but
        /// it is only an argument and does not call this method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(24)]
        public extern virtual int LBSERM(short Value);
        
        /// <summary>
        /// Takes no arguments and returns int; any detail beyond the int has to come from another
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(25)]
        public extern virtual int LBERNRQ();
        
        /// <summary>
        /// Timeout is a 32-bit int, unlike the shorts elsewhere; its unit is not stated here.
        /// Nr_kasy comes before Kasjer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(26)]
        public extern virtual int LBDAYREP(int Timeout, short Value, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Nr_kasy, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Kasjer);
        
        /// <summary>
        /// Takes a short and returns a string, which may be null if the component returns a null
        /// BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(27)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string LBFSTRQ(short Value);
        
        /// <summary>
        /// Takes only the Nr_kasy and Kasjer strings, in that order, and returns an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(28)]
        public extern virtual int LBCSHSTS([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Nr_kasy, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Kasjer);
        
        /// <summary>
        /// Takes a short Pt, then four strings. The two date-named strings are passed through as
        /// text, so the caller chooses their format.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(29)]
        public extern virtual int LBFSKREP1(short Pt, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DataPoczatkowa, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DataKoncowa, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Nr_kasy, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Kasjer);
        
        /// <summary>
        /// Same Pt/Nr_kasy/Kasjer frame as LBFSKREP1, but the range is given as two shorts (Od, Do)
        /// instead of two strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(30)]
        public extern virtual int LBFSKREP2(short Pt, short Od, short Do, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Nr_kasy, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Kasjer);
        
        /// <summary>
        /// Takes no arguments; like every member here it only reaches the component through its
        /// DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(31)]
        public extern virtual int THLCleanComBuf();
        
        /// <summary>
        /// Returns a string and takes no input; a null result has to be handled separately from "".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(32)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string LBIDRQ();
        
        /// <summary>
        /// Takes three shorts, then six strings, and ends with Nr_kasy before Kasjer. Total, Wplata
        /// and Reszta are text, so no arithmetic relation between them is checked on this side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(33)]
        public extern virtual int LBTRXEND1(short Pns, short Pr, short Pg, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Nr_sys, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Total, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Wplata, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Reszta, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Nr_kasy, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Kasjer);
        
        /// <summary>
        /// A short followed by a name and a value as strings; THLAddCshRepFormPlat and THLAddKaucje
        /// use similar prefix-then-text shapes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(34)]
        public extern virtual int THLAddFormPlat(short Pfx, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Nazwa, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Wartosc);
        
        /// <summary>
        /// LBDEP and THLAddKaucje share an identical signature (Ps, Nr, Ilosc, Wartosc); only
        /// DispIds 35 and 36 separate them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(35)]
        public extern virtual int LBDEP(short Ps, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Nr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Ilosc, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Wartosc);
        
        /// <summary>
        /// Identical in shape to LBDEP, so a call to the wrong one of the pair compiles without
        /// warning.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(36)]
        public extern virtual int THLAddKaucje(short Ps, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Nr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Ilosc, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Wartosc);
        
        /// <summary>
        /// Two shorts (Px, Pxs) then the value and description strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(37)]
        public extern virtual int THLAddRab(short Px, short Pxs, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Wartosc, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Opis_Rabatu);
        
        /// <summary>
        /// Takes fifteen positional BSTRs, every one a string, including counts such as il_parag
        /// and il_anul. Nothing enforces their order or content; an argument shifted by one still
        /// compiles and reaches the component in the wrong slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(38)]
        public extern virtual int LBCSHREP1([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string zmiana, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Kasjer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string poszatek, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string koniec, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PRZYCHOD, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SPRZED_GOTOWKA, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WPLATY, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PRZYJECIA, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WYPLATY, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WYDANIA, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string STAN_KASY, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string il_parag, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string il_anul, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string il_storno, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Nr_kasy);
        
        /// <summary>
        /// Same shape as THLAddFormPlat (a short, Nazwa, Wartosc), but DispId 39 is a separate
        /// member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(39)]
        public extern virtual int THLAddCshRepFormPlat(short Ps, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Nazwa, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Wartosc);
        
        /// <summary>
        /// Takes five shorts in positional order (Py, Pm, Pd, Ph, Pmin), each limited to
        /// -32768..32767.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(40)]
        public extern virtual int LBFSTRQ25(short Py, short Pm, short Pd, short Ph, short Pmin);
        
        /// <summary>
        /// Takes a single short Nr and returns an int, unlike LBFSTRQ, which returns a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(41)]
        public extern virtual int LBFSTRQ26(short Nr);
        
        /// <summary>
        /// Returns the result as an int rather than a string; how the int encodes anything is not
        /// defined here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(42)]
        public extern virtual int ThermalLibGetVersion();
        
        /// <summary>
        /// FlowControl is a bool; COM interop marshals it by default as VARIANT_BOOL. BaudRate is a
        /// 32-bit int, and its allowed values are not checked here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(43)]
        public extern virtual int THLOpenPortEx(bool FlowControl, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PortName, int BaudRate);
        
        /// <summary>
        /// Extends THLOpenPortEx with a fourth bool; argument order is FlowControl, PortName,
        /// BaudRate, then LBSERM.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(44)]
        public extern virtual int THLOpenPortEx2(bool FlowControl, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PortName, int BaudRate, bool LBSERM);
        
        /// <summary>
        /// FileName is passed as a BSTR path string; whether it is relative, or which directory it
        /// is relative to, is decided by the component, not by this code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(45)]
        public extern virtual int THLSendFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Timeout is an int, as in LBDAYREP. The string result can be null, and the unit of
        /// Timeout is not stated here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(46)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string THLReceiveAll(int Timeout);
        
        /// <summary>
        /// Takes a short Pn and three line strings; a null line is sent as a null BSTR, not as "".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(47)]
        public extern virtual int THLAddLines(short Pn, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Line1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Line2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Line3);
    }
}
