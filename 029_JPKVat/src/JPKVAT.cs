namespace JPKVat {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class JPKDeklaracjaNaglowekKodFormularzaDekl {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodPodatku;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string rodzajZobowiazania;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularzaVAT7 Value;

        public JPKDeklaracjaNaglowekKodFormularzaDekl()  {
            this.kodSystemowy = "VAT-7 (22)";
            this.kodPodatku = "VAT";
            this.rodzajZobowiazania = "Z";
            this.wersjaSchemy = "1-0E";
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class JPKDeklaracjaPozycjeSzczegolowe {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_10;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_11;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_12;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_13;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_14;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_15;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_16;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_17;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_18;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_19;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_20;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_21;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_22;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_23;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_24;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_25;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_26;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_27;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_28;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_29;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_30;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_31;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_32;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_33;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_34;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_35;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_36;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_37;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_38;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_39;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_40;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_41;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_42;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_43;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_44;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_45;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_46;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_47;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_48;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_49;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_50;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_51;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_52;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_53;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_54;
        
        [System.Xml.Serialization.XmlElementAttribute("P_540", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_55", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_56", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_560", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_57", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_58", typeof(sbyte))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public sbyte Item;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName;
        
        public sbyte P_59;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_60;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_61;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_62;
        
        public sbyte P_63;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_63Specified;
        
        public sbyte P_64;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_64Specified;
        
        public sbyte P_65;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_65Specified;
        
        public sbyte P_66;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_66Specified;
        
        public sbyte P_660;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_660Specified;
        
        public sbyte P_67;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_67Specified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_68;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_69;
        
        public string P_ORDZU;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal P_10V;

        [System.Xml.Serialization.XmlIgnore]
        public bool P_10Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_10) && P_10 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_11Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_11) && P_11 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_12Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_12) && P_12 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_13Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_13) && P_13 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_14Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_14) && P_14 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_15Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_15) && P_15 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_16Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_16) && P_16 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_17Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_17) && P_17 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_18Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_18) && P_18 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_19Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_19) && P_19 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_20Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_20) && P_20 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_21Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_21) && P_21 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_22Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_22) && P_22 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_23Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_23) && P_23 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_24Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_24) && P_24 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_25Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_25) && P_25 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_26Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_26) && P_26 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_27Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_27) && P_27 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_28Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_28) && P_28 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_29Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_29) && P_29 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_30Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_30) && P_30 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_31Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_31) && P_31 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_32Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_32) && P_32 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_33Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_33) && P_33 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_34Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_34) && P_34 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_35Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_35) && P_35 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_36Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_36) && P_36 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_37Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_37) && P_37 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_38Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_38);
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_39Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_39) && P_39 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_40Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_40) && P_40 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_41Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_41) && P_41 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_42Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_42) && P_42 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_43Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_43) && P_43 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_44Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_44) && P_44 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_45Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_45) && P_45 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_46Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_46) && P_46 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_47Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_47) && P_47 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_48Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_48) && P_48 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_49Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_49) && P_49 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_50Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_50) && P_50 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_52Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_52) && P_52 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_53Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_53) && P_53 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_54Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_54) && P_54 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_60Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_60) && P_60 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_61Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_61) && P_61 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_62Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_62) && P_62 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_68Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_68) && P_68 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool P_69Specified
        {
            get
            {
                return !string.IsNullOrWhiteSpace(P_69) && P_69 != "0";
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ItemSpecified {
            get {
                return this.Item != 0;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_59Specified {
            get {
                return this.P_59 != 0;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class JPKEwidencjaSprzedazWiersz {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string LpSprzedazy;
        
        public string KodKrajuNadaniaTIN;
        
        public string NrKontrahenta;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NazwaKontrahenta;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DowodSprzedazy;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataWystawienia;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataSprzedazy;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataSprzedazySpecified;
        
        public TDowoduSprzedazy TypDokumentu;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypDokumentuSpecified;
        
        public sbyte GTU_01;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GTU_01Specified;
        
        public sbyte GTU_02;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GTU_02Specified;
        
        public sbyte GTU_03;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GTU_03Specified;
        
        public sbyte GTU_04;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GTU_04Specified;
        
        public sbyte GTU_05;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GTU_05Specified;
        
        public sbyte GTU_06;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GTU_06Specified;
        
        public sbyte GTU_07;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GTU_07Specified;
        
        public sbyte GTU_08;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GTU_08Specified;
        
        public sbyte GTU_09;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GTU_09Specified;
        
        public sbyte GTU_10;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GTU_10Specified;
        
        public sbyte GTU_11;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GTU_11Specified;
        
        public sbyte GTU_12;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GTU_12Specified;
        
        public sbyte GTU_13;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GTU_13Specified;
        
        public sbyte WSTO_EE;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WSTO_EESpecified;
        
        public sbyte IED;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IEDSpecified;
        
        public sbyte TP;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TPSpecified;
        
        public sbyte TT_WNT;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TT_WNTSpecified;
        
        public sbyte TT_D;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TT_DSpecified;
        
        public sbyte MR_T;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MR_TSpecified;
        
        public sbyte MR_UZ;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MR_UZSpecified;
        
        public sbyte I_42;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool I_42Specified;
        
        public sbyte I_63;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool I_63Specified;
        
        public sbyte B_SPV;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B_SPVSpecified;
        
        public sbyte B_SPV_DOSTAWA;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B_SPV_DOSTAWASpecified;
        
        public sbyte B_MPV_PROWIZJA;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B_MPV_PROWIZJASpecified;

        public sbyte KorektaPodstawyOpodt;
        
        [System.Xml.Serialization.XmlElementAttribute("DataZaplaty", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("TerminPlatnosci", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("DataZaplataRodzaj")]
        public System.DateTime DataZaplata;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 DataZaplataRodzaj;
        
        public decimal K_10;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_10Specified;
        
        public decimal K_11;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_11Specified;
        
        public decimal K_12;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_12Specified;
        
        public decimal K_13;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_13Specified;
        
        public decimal K_14;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_14Specified;
        
        public decimal K_15;
        
        public decimal K_16;
        
        public decimal K_17;
        
        public decimal K_18;
        
        public decimal K_19;
        
        public decimal K_20;
        
        public decimal K_21;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_21Specified;
        
        public decimal K_22;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_22Specified;
        
        public decimal K_23;
        
        public decimal K_24;
        
        public decimal K_25;
        
        public decimal K_26;
        
        public decimal K_27;
        
        public decimal K_28;
        
        public decimal K_29;
        
        public decimal K_30;
        
        public decimal K_31;
        
        public decimal K_32;
        
        public decimal K_33;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_33Specified;
        
        public decimal K_34;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_34Specified;
        
        public decimal K_35;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_35Specified;
        
        public decimal K_36;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_36Specified;
        
        public decimal SprzedazVAT_Marza;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SprzedazVAT_MarzaSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_15Specified
        {
            get
            {
                return K_15 != 0;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_16Specified
        {
            get
            {
                return K_16 != 0;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_17Specified
        {
            get
            {
                return K_17 != 0;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_18Specified
        {
            get
            {
                return K_18 != 0;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_19Specified
        {
            get
            {
                return K_19 != 0;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_20Specified
        {
            get
            {
                return K_20 != 0;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_23Specified
        {
            get
            {
                return K_23 != 0;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_24Specified
        {
            get
            {
                return K_24 != 0;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_25Specified
        {
            get
            {
                return K_25 != 0;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_26Specified
        {
            get
            {
                return K_26 != 0;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_27Specified
        {
            get
            {
                return K_27 != 0;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_28Specified
        {
            get
            {
                return K_28 != 0;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_29Specified
        {
            get
            {
                return K_29 != 0;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_30Specified
        {
            get
            {
                return K_30 != 0;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_31Specified
        {
            get
            {
                return K_31 != 0;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_32Specified
        {
            get
            {
                return K_32 != 0;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataZaplataSpecified
        {
            get
            {
                return DataZaplata.Year > 2000;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KorektaPodstawyOpodtSpecified
        {
            get
            {
                return KorektaPodstawyOpodt > 0;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class JPKEwidencjaZakupWiersz {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string LpZakupu;
        
        public string KodKrajuNadaniaTIN;
        
        public string NrDostawcy;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NazwaDostawcy;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DowodZakupu;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataZakupu;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataWplywu;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataWplywuSpecified;
        
        public TDowoduZakupu DokumentZakupu;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DokumentZakupuSpecified;
        
        public sbyte IMP;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IMPSpecified;
        
        public decimal K_40;
        
        public decimal K_41;
        
        public decimal K_42;
        
        public decimal K_43;
        
        public decimal K_44;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_44Specified;
        
        public decimal K_45;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_45Specified;
        
        public decimal K_46;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_46Specified;
        
        public decimal K_47;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_47Specified;
        
        public decimal ZakupVAT_Marza;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZakupVAT_MarzaSpecified;
    }
}
