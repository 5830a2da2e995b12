namespace BrisaTia.Repositories.PrintService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://brisatia.eu/Services/PrintService", ConfigurationName="PrintService.IPrintService")]
    public interface IPrintService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetProtZwrotTowPdfStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetProtZwrotTowPdfStreamResponse")]
        byte[] GetProtZwrotTowPdfStream(string lang, string customerNaz, string customerKh, string itemsJson, string firKodAndNaz);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetProtZwrotTowPdfStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetProtZwrotTowPdfStreamResponse" +
            "")]
        System.IAsyncResult BeginGetProtZwrotTowPdfStream(string lang, string customerNaz, string customerKh, string itemsJson, string firKodAndNaz, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetProtZwrotTowPdfStream(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetReclamationFormPdfStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetReclamationFormPdfStreamResponse")]
        byte[] GetReclamationFormPdfStream(string lang, string indeksIc, string townazwa, string kthNazwa, string quantity, string documentNo, string vehicleMake, string vehicleType, string productionYear, string vin, System.DateTime assemblyDate, System.DateTime disassemblyDate, string assemblyMileage, string disassemblyMileage, string partAssembledBy, string workshopDetails, string reclamationCause, string realizationWay, string additionalClaims, string additionalClaimsCost, string kh, string smsNotificationNo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetReclamationFormPdfStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetReclamationFormPdfStreamResponse" +
            "")]
        System.IAsyncResult BeginGetReclamationFormPdfStream(string lang, string indeksIc, string townazwa, string kthNazwa, string quantity, string documentNo, string vehicleMake, string vehicleType, string productionYear, string vin, System.DateTime assemblyDate, System.DateTime disassemblyDate, string assemblyMileage, string disassemblyMileage, string partAssembledBy, string workshopDetails, string reclamationCause, string realizationWay, string additionalClaims, string additionalClaimsCost, string kh, string smsNotificationNo, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetReclamationFormPdfStream(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetDokSpPdf", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetDokSpPdfResponse")]
        byte[] GetDokSpPdf(string lang, string erpInput, bool getPayments);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetDokSpPdf", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetDokSpPdfResponse")]
        System.IAsyncResult BeginGetDokSpPdf(string lang, string erpInput, bool getPayments, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetDokSpPdf(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetDokSpXls", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetDokSpXlsResponse")]
        byte[] GetDokSpXls(string lang, string erpInput);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetDokSpXls", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetDokSpXlsResponse" +
            "")]
        System.IAsyncResult BeginGetDokSpXls(string lang, string erpInput, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetDokSpXls(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpPdf", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpPdfResponse")]
        byte[] GetPDokSpPdf(string lang, string dokSpInput, string pDokSpInput, string korDokSpByIdInput, bool showTechnicalDescription);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpPdf", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpPdfResponse")]
        System.IAsyncResult BeginGetPDokSpPdf(string lang, string dokSpInput, string pDokSpInput, string korDokSpByIdInput, bool showTechnicalDescription, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetPDokSpPdf(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpPdfV2", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpPdfV2Response")]
        byte[] GetPDokSpPdfV2(GetPDokSpPdfInput input);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpPdfV2", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpPdfV2Response")]
        System.IAsyncResult BeginGetPDokSpPdfV2(GetPDokSpPdfInput input, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetPDokSpPdfV2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpXml", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpXmlResponse")]
        byte[] GetPDokSpXml(string lang, string dokSpInput, string pDokSpInput, string krj);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpXml", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpXmlResponse")]
        System.IAsyncResult BeginGetPDokSpXml(string lang, string dokSpInput, string pDokSpInput, string krj, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetPDokSpXml(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpXls", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpXlsResponse")]
        byte[] GetPDokSpXls(string lang, string dokSpInput, string pDokSpInput);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpXls", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpXlsResponse" +
            "")]
        System.IAsyncResult BeginGetPDokSpXls(string lang, string dokSpInput, string pDokSpInput, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetPDokSpXls(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpXlsV2", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpXlsV2Response")]
        byte[] GetPDokSpXlsV2(GetPDokSpXlsInput reqIdentity);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpXlsV2", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpXlsV2Response")]
        System.IAsyncResult BeginGetPDokSpXlsV2(GetPDokSpXlsInput reqIdentity, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetPDokSpXlsV2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpXlsWithDokSpHeade" +
            "r", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpXlsWithDokSpHeade" +
            "rResponse")]
        byte[] GetPDokSpXlsWithDokSpHeader(string lang, string dokSpInput, string pDokSpInput);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpXlsWithDokSpHeade" +
            "r", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpXlsWithDokSpHeade" +
            "rResponse")]
        System.IAsyncResult BeginGetPDokSpXlsWithDokSpHeader(string lang, string dokSpInput, string pDokSpInput, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetPDokSpXlsWithDokSpHeader(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpXlsWithDokSpHeade" +
            "rV2", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpXlsWithDokSpHeade" +
            "rV2Response")]
        byte[] GetPDokSpXlsWithDokSpHeaderV2(GetPDokSpXlsWithHeaderInput reqIdentity);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpXlsWithDokSpHeade" +
            "rV2", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpXlsWithDokSpHeade" +
            "rV2Response")]
        System.IAsyncResult BeginGetPDokSpXlsWithDokSpHeaderV2(GetPDokSpXlsWithHeaderInput reqIdentity, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetPDokSpXlsWithDokSpHeaderV2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpDbf", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpDbfResponse")]
        byte[] GetPDokSpDbf(string lang, string dokSpInput, string pDokSpInput);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpDbf", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpDbfResponse")]
        System.IAsyncResult BeginGetPDokSpDbf(string lang, string dokSpInput, string pDokSpInput, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetPDokSpDbf(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpDbfV2", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpDbfV2Response")]
        byte[] GetPDokSpDbfV2(string lang, string pDokSpInput);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpDbfV2", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokSpDbfV2Response")]
        System.IAsyncResult BeginGetPDokSpDbfV2(string lang, string pDokSpInput, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetPDokSpDbfV2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetDokZaPdf", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetDokZaPdfResponse")]
        byte[] GetDokZaPdf(string lang, string erpInput, bool printComments);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetDokZaPdf", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetDokZaPdfResponse")]
        System.IAsyncResult BeginGetDokZaPdf(string lang, string erpInput, bool printComments, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetDokZaPdf(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetDokZaXls", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetDokZaXlsResponse")]
        byte[] GetDokZaXls(string lang, string erpInput);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetDokZaXls", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetDokZaXlsResponse")]
        System.IAsyncResult BeginGetDokZaXls(string lang, string erpInput, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetDokZaXls(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokZaPdf", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokZaPdfResponse")]
        byte[] GetPDokZaPdf(string lang, string pDokZaInput, string datW, string nr, string nrZew, string khNaz, string walKod);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokZaPdf", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokZaPdfResponse")]
        System.IAsyncResult BeginGetPDokZaPdf(string lang, string pDokZaInput, string datW, string nr, string nrZew, string khNaz, string walKod, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetPDokZaPdf(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokZaXls", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokZaXlsResponse")]
        byte[] GetPDokZaXls(string lang, string pDokZaInput, string datW, string nr, string nrZew, string khNaz, string walKod);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokZaXls", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokZaXlsResponse")]
        System.IAsyncResult BeginGetPDokZaXls(string lang, string pDokZaInput, string datW, string nr, string nrZew, string khNaz, string walKod, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetPDokZaXls(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokZaXml", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokZaXmlResponse")]
        byte[] GetPDokZaXml(string lang, string pDokZaInput, string datW, string nr, string nrZew, string khNaz, string walKod, string dokZaJson);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokZaXml", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokZaXmlResponse")]
        System.IAsyncResult BeginGetPDokZaXml(string lang, string pDokZaInput, string datW, string nr, string nrZew, string khNaz, string walKod, string dokZaJson, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetPDokZaXml(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokZaDbf", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokZaDbfResponse")]
        byte[] GetPDokZaDbf(string lang, string pDokZaInput);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokZaDbf", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokZaDbfResponse")]
        System.IAsyncResult BeginGetPDokZaDbf(string lang, string pDokZaInput, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetPDokZaDbf(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokZaTxt", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokZaTxtResponse")]
        byte[] GetPDokZaTxt(string lang, string pDokZaInput);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokZaTxt", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPDokZaTxtResponse")]
        System.IAsyncResult BeginGetPDokZaTxt(string lang, string pDokZaInput, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetPDokZaTxt(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetProtokolPrzyjeciaPdfStr" +
            "eam", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetProtokolPrzyjeciaPdfStr" +
            "eamResponse")]
        byte[] GetProtokolPrzyjeciaPdfStream(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetProtokolPrzyjeciaPdfStr" +
            "eam", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetProtokolPrzyjeciaPdfStr" +
            "eamResponse")]
        System.IAsyncResult BeginGetProtokolPrzyjeciaPdfStream(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetProtokolPrzyjeciaPdfStream(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetProtokolOdbioruPdfStre" +
            "am", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetProtokolOdbioruPdfStre" +
            "amResponse")]
        byte[] GetProtokolOdbioruPdfStream(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik, string khKod);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetProtokolOdbioruPdfStre" +
            "am", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetProtokolOdbioruPdfStre" +
            "amResponse")]
        System.IAsyncResult BeginGetProtokolOdbioruPdfStream(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik, string khKod, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetProtokolOdbioruPdfStream(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetProtokolZwrotuTowaruPd" +
            "fStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetProtokolZwrotuTowaruPd" +
            "fStreamResponse")]
        byte[] GetProtokolZwrotuTowaruPdfStream(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetProtokolZwrotuTowaruPd" +
            "fStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetProtokolZwrotuTowaruPd" +
            "fStreamResponse")]
        System.IAsyncResult BeginGetProtokolZwrotuTowaruPdfStream(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetProtokolZwrotuTowaruPdfStream(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetProtokolZwrotuRdzeniaSt" +
            "ream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetProtokolZwrotuRdzeniaSt" +
            "reamResponse")]
        byte[] GetProtokolZwrotuRdzeniaStream(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetProtokolZwrotuRdzeniaSt" +
            "ream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetProtokolZwrotuRdzeniaSt" +
            "reamResponse")]
        System.IAsyncResult BeginGetProtokolZwrotuRdzeniaStream(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetProtokolZwrotuRdzeniaStream(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetZestawienieNaleznosciW" +
            "arsztatuStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetZestawienieNaleznosciW" +
            "arsztatuStreamResponse")]
        byte[] GetZestawienieNaleznosciWarsztatuStream(string lang, System.Nullable<long> rzw, string zalogowanyUzytkownik);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetZestawienieNaleznosciW" +
            "arsztatuStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetZestawienieNaleznosciW" +
            "arsztatuStreamResponse")]
        System.IAsyncResult BeginGetZestawienieNaleznosciWarsztatuStream(string lang, System.Nullable<long> rzw, string zalogowanyUzytkownik, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetZestawienieNaleznosciWarsztatuStream(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetZestawienieNaleznosciO" +
            "dbiorcyStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetZestawienieNaleznosciO" +
            "dbiorcyStreamResponse")]
        byte[] GetZestawienieNaleznosciOdbiorcyStream(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetZestawienieNaleznosciO" +
            "dbiorcyStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetZestawienieNaleznosciO" +
            "dbiorcyStreamResponse")]
        System.IAsyncResult BeginGetZestawienieNaleznosciOdbiorcyStream(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetZestawienieNaleznosciOdbiorcyStream(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetZestawienieNaleznosciO" +
            "dbiorcyXlsStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetZestawienieNaleznosciO" +
            "dbiorcyXlsStreamResponse")]
        byte[] GetZestawienieNaleznosciOdbiorcyXlsStream(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetZestawienieNaleznosciO" +
            "dbiorcyXlsStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetZestawienieNaleznosciO" +
            "dbiorcyXlsStreamResponse")]
        System.IAsyncResult BeginGetZestawienieNaleznosciOdbiorcyXlsStream(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetZestawienieNaleznosciOdbiorcyXlsStream(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetZestawienieRozliczenia" +
            "OdbiorcyPojazdyStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetZestawienieRozliczenia" +
            "OdbiorcyPojazdyStreamResponse")]
        byte[] GetZestawienieRozliczeniaOdbiorcyPojazdyStream(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetZestawienieRozliczenia" +
            "OdbiorcyPojazdyStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetZestawienieRozliczenia" +
            "OdbiorcyPojazdyStreamResponse")]
        System.IAsyncResult BeginGetZestawienieRozliczeniaOdbiorcyPojazdyStream(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetZestawienieRozliczeniaOdbiorcyPojazdyStream(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetZestawienieRozliczenia" +
            "OdbiorcyPojazdyXlsStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetZestawienieRozliczenia" +
            "OdbiorcyPojazdyXlsStreamResponse")]
        byte[] GetZestawienieRozliczeniaOdbiorcyPojazdyXlsStream(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetZestawienieRozliczenia" +
            "OdbiorcyPojazdyXlsStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetZestawienieRozliczenia" +
            "OdbiorcyPojazdyXlsStreamResponse")]
        System.IAsyncResult BeginGetZestawienieRozliczeniaOdbiorcyPojazdyXlsStream(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetZestawienieRozliczeniaOdbiorcyPojazdyXlsStream(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetRozliczenieOdbiorcyEks" +
            "portStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetRozliczenieOdbiorcyEks" +
            "portStreamResponse")]
        byte[] GetRozliczenieOdbiorcyEksportStream(System.Nullable<long> rzo, string rodzaj);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetRozliczenieOdbiorcyEks" +
            "portStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetRozliczenieOdbiorcyEks" +
            "portStreamResponse")]
        System.IAsyncResult BeginGetRozliczenieOdbiorcyEksportStream(System.Nullable<long> rzo, string rodzaj, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetRozliczenieOdbiorcyEksportStream(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetKalendarzWarsztatuStr" +
            "eam", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetKalendarzWarsztatuStr" +
            "eamResponse")]
        byte[] GetKalendarzWarsztatuStream(string lang, string wrsKhKod, System.Nullable<System.DateTime> data, string zalogowanyUzytkownik);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetKalendarzWarsztatuStr" +
            "eam", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetKalendarzWarsztatuStr" +
            "eamResponse")]
        System.IAsyncResult BeginGetKalendarzWarsztatuStream(string lang, string wrsKhKod, System.Nullable<System.DateTime> data, string zalogowanyUzytkownik, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetKalendarzWarsztatuStream(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPotwierdzenieWykonani" +
            "aZleceniaDlaWarsztatuStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPotwierdzenieWykonani" +
            "aZleceniaDlaWarsztatuStreamResponse")]
        byte[] GetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStream(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPotwierdzenieWykonani" +
            "aZleceniaDlaWarsztatuStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPotwierdzenieWykonani" +
            "aZleceniaDlaWarsztatuStreamResponse")]
        System.IAsyncResult BeginGetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStream(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStream(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetKosztorysUslugiDlaOdb" +
            "iorcyStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetKosztorysUslugiDlaOdb" +
            "iorcyStreamResponse")]
        byte[] GetKosztorysUslugiDlaOdbiorcyStream(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetKosztorysUslugiDlaOdb" +
            "iorcyStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetKosztorysUslugiDlaOdb" +
            "iorcyStreamResponse")]
        System.IAsyncResult BeginGetKosztorysUslugiDlaOdbiorcyStream(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetKosztorysUslugiDlaOdbiorcyStream(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetSpecyfikacjaWykonania" +
            "NaprawyDlaOdbiorcyStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetSpecyfikacjaWykonania" +
            "NaprawyDlaOdbiorcyStreamResponse")]
        byte[] GetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStream(string lang, System.Nullable<long> spr, string zalogowanyUzytkownik);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetSpecyfikacjaWykonania" +
            "NaprawyDlaOdbiorcyStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetSpecyfikacjaWykonania" +
            "NaprawyDlaOdbiorcyStreamResponse")]
        System.IAsyncResult BeginGetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStream(string lang, System.Nullable<long> spr, string zalogowanyUzytkownik, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStream(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetSpecyfikacjaZleceniaDl" +
            "aMechanikaStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetSpecyfikacjaZleceniaDl" +
            "aMechanikaStreamResponse")]
        byte[] GetSpecyfikacjaZleceniaDlaMechanikaStream(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetSpecyfikacjaZleceniaDl" +
            "aMechanikaStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetSpecyfikacjaZleceniaDl" +
            "aMechanikaStreamResponse")]
        System.IAsyncResult BeginGetSpecyfikacjaZleceniaDlaMechanikaStream(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetSpecyfikacjaZleceniaDlaMechanikaStream(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetSpecyfikacjaRozliczen" +
            "iaOdbiorcyPojazdyStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetSpecyfikacjaRozliczen" +
            "iaOdbiorcyPojazdyStreamResponse")]
        byte[] GetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStream(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetSpecyfikacjaRozliczen" +
            "iaOdbiorcyPojazdyStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetSpecyfikacjaRozliczen" +
            "iaOdbiorcyPojazdyStreamResponse")]
        System.IAsyncResult BeginGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStream(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStream(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetSpecyfikacjaRozliczen" +
            "iaOdbiorcyPojazdyXlsStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetSpecyfikacjaRozliczen" +
            "iaOdbiorcyPojazdyXlsStreamResponse")]
        byte[] GetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStream(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetSpecyfikacjaRozliczen" +
            "iaOdbiorcyPojazdyXlsStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetSpecyfikacjaRozliczen" +
            "iaOdbiorcyPojazdyXlsStreamResponse")]
        System.IAsyncResult BeginGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStream(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStream(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetOfferPdfStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetOfferPdfStreamResponse")]
        byte[] GetOfferPdfStream(string lang, string khNaz, string khKod, int ofen, bool opisTech, System.Nullable<ReportPriceColumnType> firstColumn, System.Nullable<ReportPriceColumnType> secondColumn, bool kom, bool dla, float netWsp, float grossWsp);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetOfferPdfStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetOfferPdfStreamResponse")]
        System.IAsyncResult BeginGetOfferPdfStream(string lang, string khNaz, string khKod, int ofen, bool opisTech, System.Nullable<ReportPriceColumnType> firstColumn, System.Nullable<ReportPriceColumnType> secondColumn, bool kom, bool dla, float netWsp, float grossWsp, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetOfferPdfStream(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetEstimatePdfStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetEstimatePdfStreamResponse")]
        byte[] GetEstimatePdfStream(string lang, string khKod, string khNaz, string email, string adres, string tel, long wycn, bool printIndex, bool useKhInfo, bool hideComponentActivities, bool hideComments);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetEstimatePdfStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetEstimatePdfStreamResponse")]
        System.IAsyncResult BeginGetEstimatePdfStream(string lang, string khKod, string khNaz, string email, string adres, string tel, long wycn, bool printIndex, bool useKhInfo, bool hideComponentActivities, bool hideComments, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetEstimatePdfStream(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPaymentsPdfStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPaymentsPdfStreamResponse")]
        byte[] GetPaymentsPdfStream(string inputPayments, string inputPaymentsTransactionsStatus, string lang);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://brisatia.eu/Services/PrintService/IPrintService/GetPaymentsPdfStream", ReplyAction="http://brisatia.eu/Services/PrintService/IPrintService/GetPaymentsPdfStreamResponse")]
        System.IAsyncResult BeginGetPaymentsPdfStream(string inputPayments, string inputPaymentsTransactionsStatus, string lang, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetPaymentsPdfStream(System.IAsyncResult result);
    }
}
