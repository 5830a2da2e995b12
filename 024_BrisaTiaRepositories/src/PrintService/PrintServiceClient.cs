namespace BrisaTia.Repositories.PrintService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PrintServiceClient : System.ServiceModel.ClientBase<IPrintService>, IPrintService {
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetProtZwrotTowPdfStreamDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetProtZwrotTowPdfStreamDelegate;
        
        private System.Threading.SendOrPostCallback onGetProtZwrotTowPdfStreamCompletedDelegate;

        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetReclamationFormPdfStreamDelegate;

        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetReclamationFormPdfStreamDelegate;

        private System.Threading.SendOrPostCallback onGetReclamationFormPdfStreamCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetDokSpPdfDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetDokSpPdfDelegate;
        
        private System.Threading.SendOrPostCallback onGetDokSpPdfCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetDokSpXlsDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetDokSpXlsDelegate;
        
        private System.Threading.SendOrPostCallback onGetDokSpXlsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetPDokSpPdfDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetPDokSpPdfDelegate;
        
        private System.Threading.SendOrPostCallback onGetPDokSpPdfCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetPDokSpPdfV2Delegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetPDokSpPdfV2Delegate;
        
        private System.Threading.SendOrPostCallback onGetPDokSpPdfV2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetPDokSpXmlDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetPDokSpXmlDelegate;
        
        private System.Threading.SendOrPostCallback onGetPDokSpXmlCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetPDokSpXlsDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetPDokSpXlsDelegate;
        
        private System.Threading.SendOrPostCallback onGetPDokSpXlsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetPDokSpXlsV2Delegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetPDokSpXlsV2Delegate;
        
        private System.Threading.SendOrPostCallback onGetPDokSpXlsV2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetPDokSpXlsWithDokSpHeaderDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetPDokSpXlsWithDokSpHeaderDelegate;
        
        private System.Threading.SendOrPostCallback onGetPDokSpXlsWithDokSpHeaderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetPDokSpXlsWithDokSpHeaderV2Delegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetPDokSpXlsWithDokSpHeaderV2Delegate;
        
        private System.Threading.SendOrPostCallback onGetPDokSpXlsWithDokSpHeaderV2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetPDokSpDbfDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetPDokSpDbfDelegate;
        
        private System.Threading.SendOrPostCallback onGetPDokSpDbfCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetPDokSpDbfV2Delegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetPDokSpDbfV2Delegate;
        
        private System.Threading.SendOrPostCallback onGetPDokSpDbfV2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetDokZaPdfDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetDokZaPdfDelegate;
        
        private System.Threading.SendOrPostCallback onGetDokZaPdfCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetDokZaXlsDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetDokZaXlsDelegate;
        
        private System.Threading.SendOrPostCallback onGetDokZaXlsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetPDokZaPdfDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetPDokZaPdfDelegate;
        
        private System.Threading.SendOrPostCallback onGetPDokZaPdfCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetPDokZaXlsDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetPDokZaXlsDelegate;
        
        private System.Threading.SendOrPostCallback onGetPDokZaXlsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetPDokZaXmlDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetPDokZaXmlDelegate;
        
        private System.Threading.SendOrPostCallback onGetPDokZaXmlCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetPDokZaDbfDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetPDokZaDbfDelegate;
        
        private System.Threading.SendOrPostCallback onGetPDokZaDbfCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetPDokZaTxtDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetPDokZaTxtDelegate;
        
        private System.Threading.SendOrPostCallback onGetPDokZaTxtCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetProtokolPrzyjeciaPdfStreamDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetProtokolPrzyjeciaPdfStreamDelegate;
        
        private System.Threading.SendOrPostCallback onGetProtokolPrzyjeciaPdfStreamCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetProtokolOdbioruPdfStreamDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetProtokolOdbioruPdfStreamDelegate;
        
        private System.Threading.SendOrPostCallback onGetProtokolOdbioruPdfStreamCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetProtokolZwrotuTowaruPdfStreamDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetProtokolZwrotuTowaruPdfStreamDelegate;
        
        private System.Threading.SendOrPostCallback onGetProtokolZwrotuTowaruPdfStreamCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetProtokolZwrotuRdzeniaStreamDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetProtokolZwrotuRdzeniaStreamDelegate;
        
        private System.Threading.SendOrPostCallback onGetProtokolZwrotuRdzeniaStreamCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetZestawienieNaleznosciWarsztatuStreamDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetZestawienieNaleznosciWarsztatuStreamDelegate;
        
        private System.Threading.SendOrPostCallback onGetZestawienieNaleznosciWarsztatuStreamCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetZestawienieNaleznosciOdbiorcyStreamDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetZestawienieNaleznosciOdbiorcyStreamDelegate;
        
        private System.Threading.SendOrPostCallback onGetZestawienieNaleznosciOdbiorcyStreamCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetZestawienieNaleznosciOdbiorcyXlsStreamDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetZestawienieNaleznosciOdbiorcyXlsStreamDelegate;
        
        private System.Threading.SendOrPostCallback onGetZestawienieNaleznosciOdbiorcyXlsStreamCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetZestawienieRozliczeniaOdbiorcyPojazdyStreamDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetZestawienieRozliczeniaOdbiorcyPojazdyStreamDelegate;
        
        private System.Threading.SendOrPostCallback onGetZestawienieRozliczeniaOdbiorcyPojazdyStreamCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetZestawienieRozliczeniaOdbiorcyPojazdyXlsStreamDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetZestawienieRozliczeniaOdbiorcyPojazdyXlsStreamDelegate;
        
        private System.Threading.SendOrPostCallback onGetZestawienieRozliczeniaOdbiorcyPojazdyXlsStreamCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetRozliczenieOdbiorcyEksportStreamDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetRozliczenieOdbiorcyEksportStreamDelegate;
        
        private System.Threading.SendOrPostCallback onGetRozliczenieOdbiorcyEksportStreamCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetKalendarzWarsztatuStreamDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetKalendarzWarsztatuStreamDelegate;

        private System.Threading.SendOrPostCallback onGetKalendarzWarsztatuStreamCompletedDelegate;

        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStreamDelegate;

        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStreamDelegate;

        private System.Threading.SendOrPostCallback onGetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStreamCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetKosztorysUslugiDlaOdbiorcyStreamDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetKosztorysUslugiDlaOdbiorcyStreamDelegate;

        private System.Threading.SendOrPostCallback onGetKosztorysUslugiDlaOdbiorcyStreamCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStreamDelegate;

        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStreamDelegate;

        private System.Threading.SendOrPostCallback onGetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStreamCompletedDelegate;

        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetSpecyfikacjaZleceniaDlaMechanikaStreamDelegate;

        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetSpecyfikacjaZleceniaDlaMechanikaStreamDelegate;

        private System.Threading.SendOrPostCallback onGetSpecyfikacjaZleceniaDlaMechanikaStreamCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStreamDelegate;

        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStreamDelegate;

        private System.Threading.SendOrPostCallback onGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStreamCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStreamDelegate;

        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStreamDelegate;

        private System.Threading.SendOrPostCallback onGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStreamCompletedDelegate;

        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetOfferPdfStreamDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetOfferPdfStreamDelegate;
        
        private System.Threading.SendOrPostCallback onGetOfferPdfStreamCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetEstimatePdfStreamDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetEstimatePdfStreamDelegate;
        
        private System.Threading.SendOrPostCallback onGetEstimatePdfStreamCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate onBeginGetPaymentsPdfStreamDelegate;
        
        private System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate onEndGetPaymentsPdfStreamDelegate;
        
        private System.Threading.SendOrPostCallback onGetPaymentsPdfStreamCompletedDelegate;

        public PrintServiceClient() {
        }
        
        public PrintServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PrintServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PrintServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PrintServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetProtZwrotTowPdfStreamCompletedEventArgs> GetProtZwrotTowPdfStreamCompleted;

        public event System.EventHandler<GetReclamationFormPdfStreamCompletedEventArgs> GetReclamationFormPdfStreamCompleted;
        
        public event System.EventHandler<GetDokSpPdfCompletedEventArgs> GetDokSpPdfCompleted;
        
        public event System.EventHandler<GetDokSpXlsCompletedEventArgs> GetDokSpXlsCompleted;
        
        public event System.EventHandler<GetPDokSpPdfCompletedEventArgs> GetPDokSpPdfCompleted;
        
        public event System.EventHandler<GetPDokSpPdfV2CompletedEventArgs> GetPDokSpPdfV2Completed;
        
        public event System.EventHandler<GetPDokSpXmlCompletedEventArgs> GetPDokSpXmlCompleted;
        
        public event System.EventHandler<GetPDokSpXlsCompletedEventArgs> GetPDokSpXlsCompleted;
        
        public event System.EventHandler<GetPDokSpXlsV2CompletedEventArgs> GetPDokSpXlsV2Completed;
        
        public event System.EventHandler<GetPDokSpXlsWithDokSpHeaderCompletedEventArgs> GetPDokSpXlsWithDokSpHeaderCompleted;
        
        public event System.EventHandler<GetPDokSpXlsWithDokSpHeaderV2CompletedEventArgs> GetPDokSpXlsWithDokSpHeaderV2Completed;
        
        public event System.EventHandler<GetPDokSpDbfCompletedEventArgs> GetPDokSpDbfCompleted;
        
        public event System.EventHandler<GetPDokSpDbfV2CompletedEventArgs> GetPDokSpDbfV2Completed;
        
        public event System.EventHandler<GetDokZaPdfCompletedEventArgs> GetDokZaPdfCompleted;
        
        public event System.EventHandler<GetDokZaXlsCompletedEventArgs> GetDokZaXlsCompleted;
        
        public event System.EventHandler<GetPDokZaPdfCompletedEventArgs> GetPDokZaPdfCompleted;
        
        public event System.EventHandler<GetPDokZaXlsCompletedEventArgs> GetPDokZaXlsCompleted;
        
        public event System.EventHandler<GetPDokZaXmlCompletedEventArgs> GetPDokZaXmlCompleted;
        
        public event System.EventHandler<GetPDokZaDbfCompletedEventArgs> GetPDokZaDbfCompleted;
        
        public event System.EventHandler<GetPDokZaTxtCompletedEventArgs> GetPDokZaTxtCompleted;
        
        public event System.EventHandler<GetProtokolPrzyjeciaPdfStreamCompletedEventArgs> GetProtokolPrzyjeciaPdfStreamCompleted;
        
        public event System.EventHandler<GetProtokolOdbioruPdfStreamCompletedEventArgs> GetProtokolOdbioruPdfStreamCompleted;
        
        public event System.EventHandler<GetProtokolZwrotuTowaruPdfStreamCompletedEventArgs> GetProtokolZwrotuTowaruPdfStreamCompleted;
        
        public event System.EventHandler<GetProtokolZwrotuRdzeniaStreamCompletedEventArgs> GetProtokolZwrotuRdzeniaStreamCompleted;
        
        public event System.EventHandler<GetZestawienieNaleznosciWarsztatuStreamCompletedEventArgs> GetZestawienieNaleznosciWarsztatuStreamCompleted;
        
        public event System.EventHandler<GetZestawienieNaleznosciOdbiorcyStreamCompletedEventArgs> GetZestawienieNaleznosciOdbiorcyStreamCompleted;
        
        public event System.EventHandler<GetZestawienieNaleznosciOdbiorcyXlsStreamCompletedEventArgs> GetZestawienieNaleznosciOdbiorcyXlsStreamCompleted;
        
        public event System.EventHandler<GetZestawienieRozliczeniaOdbiorcyPojazdyStreamCompletedEventArgs> GetZestawienieRozliczeniaOdbiorcyPojazdyStreamCompleted;
        
        public event System.EventHandler<GetZestawienieRozliczeniaOdbiorcyPojazdyXlsStreamCompletedEventArgs> GetZestawienieRozliczeniaOdbiorcyPojazdyXlsStreamCompleted;
        
        public event System.EventHandler<GetRozliczenieOdbiorcyEksportStreamCompletedEventArgs> GetRozliczenieOdbiorcyEksportStreamCompleted;
        
        public event System.EventHandler<GetKalendarzWarsztatuStreamCompletedEventArgs> GetKalendarzWarsztatuStreamCompleted;

        public event System.EventHandler<GetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStreamCompletedEventArgs> GetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStreamCompleted;

        public event System.EventHandler<GetKosztorysUslugiDlaOdbiorcyStreamCompletedEventArgs> GetKosztorysUslugiDlaOdbiorcyStreamCompleted;

        public event System.EventHandler<GetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStreamCompletedEventArgs> GetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStreamCompleted;

        public event System.EventHandler<GetSpecyfikacjaZleceniaDlaMechanikaStreamCompletedEventArgs> GetSpecyfikacjaZleceniaDlaMechanikaStreamCompleted;

        public event System.EventHandler<GetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStreamCompletedEventArgs> GetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStreamCompleted;

        public event System.EventHandler<GetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStreamCompletedEventArgs> GetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStreamCompleted;

        public event System.EventHandler<GetOfferPdfStreamCompletedEventArgs> GetOfferPdfStreamCompleted;
        
        public event System.EventHandler<GetEstimatePdfStreamCompletedEventArgs> GetEstimatePdfStreamCompleted;
        
        public event System.EventHandler<GetPaymentsPdfStreamCompletedEventArgs> GetPaymentsPdfStreamCompleted;
        
        public byte[] GetProtZwrotTowPdfStream(string lang, string customerNaz, string customerKh, string itemsJson, string firKodAndNaz) {
            return base.Channel.GetProtZwrotTowPdfStream(lang, customerNaz, customerKh, itemsJson, firKodAndNaz);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProtZwrotTowPdfStream(string lang, string customerNaz, string customerKh, string itemsJson, string firKodAndNaz, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProtZwrotTowPdfStream(lang, customerNaz, customerKh, itemsJson, firKodAndNaz, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetProtZwrotTowPdfStream(System.IAsyncResult result) {
            return base.Channel.EndGetProtZwrotTowPdfStream(result);
        }
        
        private System.IAsyncResult OnBeginGetProtZwrotTowPdfStream(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lang = ((string)(inValues[0]));
            string customerNaz = ((string)(inValues[1]));
            string customerKh = ((string)(inValues[2]));
            string itemsJson = ((string)(inValues[3]));
            string firKodAndNaz = ((string)(inValues[4]));
            return this.BeginGetProtZwrotTowPdfStream(lang, customerNaz, customerKh, itemsJson, firKodAndNaz, callback, asyncState);
        }
        
        private object[] OnEndGetProtZwrotTowPdfStream(System.IAsyncResult result) {
            byte[] retVal = this.EndGetProtZwrotTowPdfStream(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetProtZwrotTowPdfStreamCompleted(object state) {
            if ((this.GetProtZwrotTowPdfStreamCompleted != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProtZwrotTowPdfStreamCompleted(this, new GetProtZwrotTowPdfStreamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProtZwrotTowPdfStreamAsync(string lang, string customerNaz, string customerKh, string itemsJson, string firKodAndNaz) {
            this.GetProtZwrotTowPdfStreamAsync(lang, customerNaz, customerKh, itemsJson, firKodAndNaz, null);
        }
        
        public void GetProtZwrotTowPdfStreamAsync(string lang, string customerNaz, string customerKh, string itemsJson, string firKodAndNaz, object userState) {
            if ((this.onBeginGetProtZwrotTowPdfStreamDelegate == null)) {
                this.onBeginGetProtZwrotTowPdfStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetProtZwrotTowPdfStream);
            }
            if ((this.onEndGetProtZwrotTowPdfStreamDelegate == null)) {
                this.onEndGetProtZwrotTowPdfStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetProtZwrotTowPdfStream);
            }
            if ((this.onGetProtZwrotTowPdfStreamCompletedDelegate == null)) {
                this.onGetProtZwrotTowPdfStreamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProtZwrotTowPdfStreamCompleted);
            }
            base.InvokeAsync(this.onBeginGetProtZwrotTowPdfStreamDelegate, new object[] {
                        lang,
                        customerNaz,
                        customerKh,
                        itemsJson,
                        firKodAndNaz}, this.onEndGetProtZwrotTowPdfStreamDelegate, this.onGetProtZwrotTowPdfStreamCompletedDelegate, userState);
        }
        
        public byte[] GetReclamationFormPdfStream(string lang, string indeksIc, string townazwa, string kthNazwa, string quantity, string documentNo, string vehicleMake, string vehicleType, string productionYear, string vin, System.DateTime assemblyDate, System.DateTime disassemblyDate, string assemblyMileage, string disassemblyMileage, string partAssembledBy, string workshopDetails, string reclamationCause, string realizationWay, string additionalClaims, string additionalClaimsCost, string kh, string smsNotificationNo) {
            return base.Channel.GetReclamationFormPdfStream(lang, indeksIc, townazwa, kthNazwa, quantity, documentNo, vehicleMake, vehicleType, productionYear, vin, assemblyDate, disassemblyDate, assemblyMileage, disassemblyMileage, partAssembledBy, workshopDetails, reclamationCause, realizationWay, additionalClaims, additionalClaimsCost, kh, smsNotificationNo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetReclamationFormPdfStream(string lang, string indeksIc, string townazwa, string kthNazwa, string quantity, string documentNo, string vehicleMake, string vehicleType, string productionYear, string vin, System.DateTime assemblyDate, System.DateTime disassemblyDate, string assemblyMileage, string disassemblyMileage, string partAssembledBy, string workshopDetails, string reclamationCause, string realizationWay, string additionalClaims, string additionalClaimsCost, string kh, string smsNotificationNo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetReclamationFormPdfStream(lang, indeksIc, townazwa, kthNazwa, quantity, documentNo, vehicleMake, vehicleType, productionYear, vin, assemblyDate, disassemblyDate, assemblyMileage, disassemblyMileage, partAssembledBy, workshopDetails, reclamationCause, realizationWay, additionalClaims, additionalClaimsCost, kh, smsNotificationNo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetReclamationFormPdfStream(System.IAsyncResult result) {
            return base.Channel.EndGetReclamationFormPdfStream(result);
        }
        private System.IAsyncResult OnBeginGetReclamationFormPdfStream(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string lang = ((string)(inValues[0]));
            string indeksIc = ((string)(inValues[1]));
            string townazwa = ((string)(inValues[2]));
            string kthNazwa = ((string)(inValues[3]));
            string quantity = ((string)(inValues[4]));
            string documentNo = ((string)(inValues[5]));
            string vehicleMake = ((string)(inValues[6]));
            string vehicleType = ((string)(inValues[7]));
            string productionYear = ((string)(inValues[8]));
            string vin = ((string)(inValues[9]));
            System.DateTime assemblyDate = ((System.DateTime)(inValues[10]));
            System.DateTime disassemblyDate = ((System.DateTime)(inValues[11]));
            string assemblyMileage = ((string)(inValues[12]));
            string disassemblyMileage = ((string)(inValues[13]));
            string partAssembledBy = ((string)(inValues[14]));
            string workshopDetails = ((string)(inValues[15]));
            string reclamationCause = ((string)(inValues[16]));
            string realizationWay = ((string)(inValues[17]));
            string additionalClaims = ((string)(inValues[18]));
            string additionalClaimsCost = ((string)(inValues[19]));
            string kh = ((string)(inValues[20]));
            string smsNotificationNo = ((string)(inValues[21]));
            return this.BeginGetReclamationFormPdfStream(lang, indeksIc, townazwa, kthNazwa, quantity, documentNo, vehicleMake, vehicleType, productionYear, vin, assemblyDate, disassemblyDate, assemblyMileage, disassemblyMileage, partAssembledBy, workshopDetails, reclamationCause, realizationWay, additionalClaims, additionalClaimsCost, kh, smsNotificationNo, callback, asyncState);
        }
        
        private object[] OnEndGetReclamationFormPdfStream(System.IAsyncResult result)
        {
            byte[] retVal = this.EndGetReclamationFormPdfStream(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetReclamationFormPdfStreamCompleted(object state)
        {
            if ((this.GetReclamationFormPdfStreamCompleted != null))
            {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetReclamationFormPdfStreamCompleted(this, new GetReclamationFormPdfStreamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetReclamationFormPdfStreamAsync(string lang, string indeksIc, string townazwa, string kthNazwa, string quantity, string documentNo, string vehicleMake, string vehicleType, string productionYear, string vin, System.DateTime assemblyDate, System.DateTime disassemblyDate, string assemblyMileage, string disassemblyMileage, string partAssembledBy, string workshopDetails, string reclamationCause, string realizationWay, string additionalClaims, string additionalClaimsCost, string kh, string smsNotificationNo)
        {
            this.GetReclamationFormPdfStreamAsync(lang, indeksIc, townazwa, kthNazwa, quantity, documentNo, vehicleMake, vehicleType, productionYear, vin, assemblyDate, disassemblyDate, assemblyMileage, disassemblyMileage, partAssembledBy, workshopDetails, reclamationCause, realizationWay, additionalClaims, additionalClaimsCost, kh, smsNotificationNo, null);
        }

        public void GetReclamationFormPdfStreamAsync(string lang, string indeksIc, string townazwa, string kthNazwa, string quantity, string documentNo, string vehicleMake, string vehicleType, string productionYear, string vin, System.DateTime assemblyDate, System.DateTime disassemblyDate, string assemblyMileage, string disassemblyMileage, string partAssembledBy, string workshopDetails, string reclamationCause, string realizationWay, string additionalClaims, string additionalClaimsCost, string kh, string smsNotificationNo, object userState)
        {
            if ((this.onBeginGetReclamationFormPdfStreamDelegate == null))
            {
                this.onBeginGetReclamationFormPdfStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetReclamationFormPdfStream);
            }
            if ((this.onEndGetReclamationFormPdfStreamDelegate == null))
            {
                this.onEndGetReclamationFormPdfStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetReclamationFormPdfStream);
            }
            if ((this.onGetReclamationFormPdfStreamCompletedDelegate == null))
            {
                this.onGetReclamationFormPdfStreamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetReclamationFormPdfStreamCompleted);
            }
            base.InvokeAsync(this.onBeginGetReclamationFormPdfStreamDelegate, new object[] {
                        lang,
                        indeksIc,
                        townazwa,
                        kthNazwa,
                        quantity,
                        documentNo,
                        vehicleMake,
                        vehicleType,
                        productionYear,
                        vin,
                        assemblyDate,
                        disassemblyDate,
                        assemblyMileage,
                        disassemblyMileage,
                        partAssembledBy,
                        workshopDetails,
                        reclamationCause,
                        realizationWay,
                        additionalClaims,
                        additionalClaimsCost,
                        kh,
                        smsNotificationNo
                        }, this.onEndGetReclamationFormPdfStreamDelegate, this.onGetReclamationFormPdfStreamCompletedDelegate, userState);
        }

        public byte[] GetDokSpPdf(string lang, string erpInput, bool getPayments) {
            return base.Channel.GetDokSpPdf(lang, erpInput, getPayments);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDokSpPdf(string lang, string erpInput, bool getPayments, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDokSpPdf(lang, erpInput, getPayments, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetDokSpPdf(System.IAsyncResult result) {
            return base.Channel.EndGetDokSpPdf(result);
        }
        
        private System.IAsyncResult OnBeginGetDokSpPdf(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lang = ((string)(inValues[0]));
            string erpInput = ((string)(inValues[1]));
            bool getPayments = ((bool)(inValues[2]));
            return this.BeginGetDokSpPdf(lang, erpInput, getPayments, callback, asyncState);
        }
        
        private object[] OnEndGetDokSpPdf(System.IAsyncResult result) {
            byte[] retVal = this.EndGetDokSpPdf(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDokSpPdfCompleted(object state) {
            if ((this.GetDokSpPdfCompleted != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDokSpPdfCompleted(this, new GetDokSpPdfCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDokSpPdfAsync(string lang, string erpInput, bool getPayments) {
            this.GetDokSpPdfAsync(lang, erpInput, getPayments, null);
        }
        
        public void GetDokSpPdfAsync(string lang, string erpInput, bool getPayments, object userState) {
            if ((this.onBeginGetDokSpPdfDelegate == null)) {
                this.onBeginGetDokSpPdfDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetDokSpPdf);
            }
            if ((this.onEndGetDokSpPdfDelegate == null)) {
                this.onEndGetDokSpPdfDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetDokSpPdf);
            }
            if ((this.onGetDokSpPdfCompletedDelegate == null)) {
                this.onGetDokSpPdfCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDokSpPdfCompleted);
            }
            base.InvokeAsync(this.onBeginGetDokSpPdfDelegate, new object[] {
                        lang,
                        erpInput,
                        getPayments}, this.onEndGetDokSpPdfDelegate, this.onGetDokSpPdfCompletedDelegate, userState);
        }
        
        public byte[] GetDokSpXls(string lang, string erpInput) {
            return base.Channel.GetDokSpXls(lang, erpInput);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDokSpXls(string lang, string erpInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDokSpXls(lang, erpInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetDokSpXls(System.IAsyncResult result) {
            return base.Channel.EndGetDokSpXls(result);
        }
        
        private System.IAsyncResult OnBeginGetDokSpXls(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lang = ((string)(inValues[0]));
            string erpInput = ((string)(inValues[1]));
            return this.BeginGetDokSpXls(lang, erpInput, callback, asyncState);
        }
        
        private object[] OnEndGetDokSpXls(System.IAsyncResult result) {
            byte[] retVal = this.EndGetDokSpXls(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDokSpXlsCompleted(object state) {
            if ((this.GetDokSpXlsCompleted != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDokSpXlsCompleted(this, new GetDokSpXlsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDokSpXlsAsync(string lang, string erpInput) {
            this.GetDokSpXlsAsync(lang, erpInput, null);
        }
        
        public void GetDokSpXlsAsync(string lang, string erpInput, object userState) {
            if ((this.onBeginGetDokSpXlsDelegate == null)) {
                this.onBeginGetDokSpXlsDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetDokSpXls);
            }
            if ((this.onEndGetDokSpXlsDelegate == null)) {
                this.onEndGetDokSpXlsDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetDokSpXls);
            }
            if ((this.onGetDokSpXlsCompletedDelegate == null)) {
                this.onGetDokSpXlsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDokSpXlsCompleted);
            }
            base.InvokeAsync(this.onBeginGetDokSpXlsDelegate, new object[] {
                        lang,
                        erpInput}, this.onEndGetDokSpXlsDelegate, this.onGetDokSpXlsCompletedDelegate, userState);
        }
        
        public byte[] GetPDokSpPdf(string lang, string dokSpInput, string pDokSpInput, string korDokSpByIdInput, bool showTechnicalDescription) {
            return base.Channel.GetPDokSpPdf(lang, dokSpInput, pDokSpInput, korDokSpByIdInput, showTechnicalDescription);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPDokSpPdf(string lang, string dokSpInput, string pDokSpInput, string korDokSpByIdInput, bool showTechnicalDescription, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPDokSpPdf(lang, dokSpInput, pDokSpInput, korDokSpByIdInput, showTechnicalDescription, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetPDokSpPdf(System.IAsyncResult result) {
            return base.Channel.EndGetPDokSpPdf(result);
        }
        
        private System.IAsyncResult OnBeginGetPDokSpPdf(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lang = ((string)(inValues[0]));
            string dokSpInput = ((string)(inValues[1]));
            string pDokSpInput = ((string)(inValues[2]));
            string korDokSpByIdInput = ((string)(inValues[3]));
            bool showTechnicalDescription = ((bool)(inValues[4]));
            return this.BeginGetPDokSpPdf(lang, dokSpInput, pDokSpInput, korDokSpByIdInput, showTechnicalDescription, callback, asyncState);
        }
        
        private object[] OnEndGetPDokSpPdf(System.IAsyncResult result) {
            byte[] retVal = this.EndGetPDokSpPdf(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPDokSpPdfCompleted(object state) {
            if ((this.GetPDokSpPdfCompleted != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPDokSpPdfCompleted(this, new GetPDokSpPdfCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPDokSpPdfAsync(string lang, string dokSpInput, string pDokSpInput, string korDokSpByIdInput, bool showTechnicalDescription) {
            this.GetPDokSpPdfAsync(lang, dokSpInput, pDokSpInput, korDokSpByIdInput, showTechnicalDescription, null);
        }
        
        public void GetPDokSpPdfAsync(string lang, string dokSpInput, string pDokSpInput, string korDokSpByIdInput, bool showTechnicalDescription, object userState) {
            if ((this.onBeginGetPDokSpPdfDelegate == null)) {
                this.onBeginGetPDokSpPdfDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetPDokSpPdf);
            }
            if ((this.onEndGetPDokSpPdfDelegate == null)) {
                this.onEndGetPDokSpPdfDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetPDokSpPdf);
            }
            if ((this.onGetPDokSpPdfCompletedDelegate == null)) {
                this.onGetPDokSpPdfCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPDokSpPdfCompleted);
            }
            base.InvokeAsync(this.onBeginGetPDokSpPdfDelegate, new object[] {
                        lang,
                        dokSpInput,
                        pDokSpInput,
                        korDokSpByIdInput,
                        showTechnicalDescription}, this.onEndGetPDokSpPdfDelegate, this.onGetPDokSpPdfCompletedDelegate, userState);
        }
        
        public byte[] GetPDokSpPdfV2(GetPDokSpPdfInput input) {
            return base.Channel.GetPDokSpPdfV2(input);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPDokSpPdfV2(GetPDokSpPdfInput input, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPDokSpPdfV2(input, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetPDokSpPdfV2(System.IAsyncResult result) {
            return base.Channel.EndGetPDokSpPdfV2(result);
        }
        
        private System.IAsyncResult OnBeginGetPDokSpPdfV2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetPDokSpPdfInput input = ((GetPDokSpPdfInput)(inValues[0]));
            return this.BeginGetPDokSpPdfV2(input, callback, asyncState);
        }
        
        private object[] OnEndGetPDokSpPdfV2(System.IAsyncResult result) {
            byte[] retVal = this.EndGetPDokSpPdfV2(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPDokSpPdfV2Completed(object state) {
            if ((this.GetPDokSpPdfV2Completed != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPDokSpPdfV2Completed(this, new GetPDokSpPdfV2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPDokSpPdfV2Async(GetPDokSpPdfInput input) {
            this.GetPDokSpPdfV2Async(input, null);
        }
        
        public void GetPDokSpPdfV2Async(GetPDokSpPdfInput input, object userState) {
            if ((this.onBeginGetPDokSpPdfV2Delegate == null)) {
                this.onBeginGetPDokSpPdfV2Delegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetPDokSpPdfV2);
            }
            if ((this.onEndGetPDokSpPdfV2Delegate == null)) {
                this.onEndGetPDokSpPdfV2Delegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetPDokSpPdfV2);
            }
            if ((this.onGetPDokSpPdfV2CompletedDelegate == null)) {
                this.onGetPDokSpPdfV2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPDokSpPdfV2Completed);
            }
            base.InvokeAsync(this.onBeginGetPDokSpPdfV2Delegate, new object[] {
                        input}, this.onEndGetPDokSpPdfV2Delegate, this.onGetPDokSpPdfV2CompletedDelegate, userState);
        }
        
        public byte[] GetPDokSpXml(string lang, string dokSpInput, string pDokSpInput, string krj) {
            return base.Channel.GetPDokSpXml(lang, dokSpInput, pDokSpInput, krj);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPDokSpXml(string lang, string dokSpInput, string pDokSpInput, string krj, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPDokSpXml(lang, dokSpInput, pDokSpInput, krj, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetPDokSpXml(System.IAsyncResult result) {
            return base.Channel.EndGetPDokSpXml(result);
        }
        
        private System.IAsyncResult OnBeginGetPDokSpXml(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lang = ((string)(inValues[0]));
            string dokSpInput = ((string)(inValues[1]));
            string pDokSpInput = ((string)(inValues[2]));
            string krj = ((string)(inValues[3]));
            return this.BeginGetPDokSpXml(lang, dokSpInput, pDokSpInput, krj, callback, asyncState);
        }
        
        private object[] OnEndGetPDokSpXml(System.IAsyncResult result) {
            byte[] retVal = this.EndGetPDokSpXml(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPDokSpXmlCompleted(object state) {
            if ((this.GetPDokSpXmlCompleted != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPDokSpXmlCompleted(this, new GetPDokSpXmlCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPDokSpXmlAsync(string lang, string dokSpInput, string pDokSpInput, string krj) {
            this.GetPDokSpXmlAsync(lang, dokSpInput, pDokSpInput, krj, null);
        }
        
        public void GetPDokSpXmlAsync(string lang, string dokSpInput, string pDokSpInput, string krj, object userState) {
            if ((this.onBeginGetPDokSpXmlDelegate == null)) {
                this.onBeginGetPDokSpXmlDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetPDokSpXml);
            }
            if ((this.onEndGetPDokSpXmlDelegate == null)) {
                this.onEndGetPDokSpXmlDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetPDokSpXml);
            }
            if ((this.onGetPDokSpXmlCompletedDelegate == null)) {
                this.onGetPDokSpXmlCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPDokSpXmlCompleted);
            }
            base.InvokeAsync(this.onBeginGetPDokSpXmlDelegate, new object[] {
                        lang,
                        dokSpInput,
                        pDokSpInput,
                        krj}, this.onEndGetPDokSpXmlDelegate, this.onGetPDokSpXmlCompletedDelegate, userState);
        }
        
        public byte[] GetPDokSpXls(string lang, string dokSpInput, string pDokSpInput) {
            return base.Channel.GetPDokSpXls(lang, dokSpInput, pDokSpInput);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPDokSpXls(string lang, string dokSpInput, string pDokSpInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPDokSpXls(lang, dokSpInput, pDokSpInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetPDokSpXls(System.IAsyncResult result) {
            return base.Channel.EndGetPDokSpXls(result);
        }
        
        private System.IAsyncResult OnBeginGetPDokSpXls(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lang = ((string)(inValues[0]));
            string dokSpInput = ((string)(inValues[1]));
            string pDokSpInput = ((string)(inValues[2]));
            return this.BeginGetPDokSpXls(lang, dokSpInput, pDokSpInput, callback, asyncState);
        }
        
        private object[] OnEndGetPDokSpXls(System.IAsyncResult result) {
            byte[] retVal = this.EndGetPDokSpXls(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPDokSpXlsCompleted(object state) {
            if ((this.GetPDokSpXlsCompleted != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPDokSpXlsCompleted(this, new GetPDokSpXlsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPDokSpXlsAsync(string lang, string dokSpInput, string pDokSpInput) {
            this.GetPDokSpXlsAsync(lang, dokSpInput, pDokSpInput, null);
        }
        
        public void GetPDokSpXlsAsync(string lang, string dokSpInput, string pDokSpInput, object userState) {
            if ((this.onBeginGetPDokSpXlsDelegate == null)) {
                this.onBeginGetPDokSpXlsDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetPDokSpXls);
            }
            if ((this.onEndGetPDokSpXlsDelegate == null)) {
                this.onEndGetPDokSpXlsDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetPDokSpXls);
            }
            if ((this.onGetPDokSpXlsCompletedDelegate == null)) {
                this.onGetPDokSpXlsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPDokSpXlsCompleted);
            }
            base.InvokeAsync(this.onBeginGetPDokSpXlsDelegate, new object[] {
                        lang,
                        dokSpInput,
                        pDokSpInput}, this.onEndGetPDokSpXlsDelegate, this.onGetPDokSpXlsCompletedDelegate, userState);
        }
        
        public byte[] GetPDokSpXlsV2(GetPDokSpXlsInput reqIdentity) {
            return base.Channel.GetPDokSpXlsV2(reqIdentity);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPDokSpXlsV2(GetPDokSpXlsInput reqIdentity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPDokSpXlsV2(reqIdentity, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetPDokSpXlsV2(System.IAsyncResult result) {
            return base.Channel.EndGetPDokSpXlsV2(result);
        }
        
        private System.IAsyncResult OnBeginGetPDokSpXlsV2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetPDokSpXlsInput reqIdentity = ((GetPDokSpXlsInput)(inValues[0]));
            return this.BeginGetPDokSpXlsV2(reqIdentity, callback, asyncState);
        }
        
        private object[] OnEndGetPDokSpXlsV2(System.IAsyncResult result) {
            byte[] retVal = this.EndGetPDokSpXlsV2(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPDokSpXlsV2Completed(object state) {
            if ((this.GetPDokSpXlsV2Completed != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPDokSpXlsV2Completed(this, new GetPDokSpXlsV2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPDokSpXlsV2Async(GetPDokSpXlsInput reqIdentity) {
            this.GetPDokSpXlsV2Async(reqIdentity, null);
        }
        
        public void GetPDokSpXlsV2Async(GetPDokSpXlsInput reqIdentity, object userState) {
            if ((this.onBeginGetPDokSpXlsV2Delegate == null)) {
                this.onBeginGetPDokSpXlsV2Delegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetPDokSpXlsV2);
            }
            if ((this.onEndGetPDokSpXlsV2Delegate == null)) {
                this.onEndGetPDokSpXlsV2Delegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetPDokSpXlsV2);
            }
            if ((this.onGetPDokSpXlsV2CompletedDelegate == null)) {
                this.onGetPDokSpXlsV2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPDokSpXlsV2Completed);
            }
            base.InvokeAsync(this.onBeginGetPDokSpXlsV2Delegate, new object[] {
                        reqIdentity}, this.onEndGetPDokSpXlsV2Delegate, this.onGetPDokSpXlsV2CompletedDelegate, userState);
        }
        
        public byte[] GetPDokSpXlsWithDokSpHeader(string lang, string dokSpInput, string pDokSpInput) {
            return base.Channel.GetPDokSpXlsWithDokSpHeader(lang, dokSpInput, pDokSpInput);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPDokSpXlsWithDokSpHeader(string lang, string dokSpInput, string pDokSpInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPDokSpXlsWithDokSpHeader(lang, dokSpInput, pDokSpInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetPDokSpXlsWithDokSpHeader(System.IAsyncResult result) {
            return base.Channel.EndGetPDokSpXlsWithDokSpHeader(result);
        }
        
        private System.IAsyncResult OnBeginGetPDokSpXlsWithDokSpHeader(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lang = ((string)(inValues[0]));
            string dokSpInput = ((string)(inValues[1]));
            string pDokSpInput = ((string)(inValues[2]));
            return this.BeginGetPDokSpXlsWithDokSpHeader(lang, dokSpInput, pDokSpInput, callback, asyncState);
        }
        
        private object[] OnEndGetPDokSpXlsWithDokSpHeader(System.IAsyncResult result) {
            byte[] retVal = this.EndGetPDokSpXlsWithDokSpHeader(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPDokSpXlsWithDokSpHeaderCompleted(object state) {
            if ((this.GetPDokSpXlsWithDokSpHeaderCompleted != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPDokSpXlsWithDokSpHeaderCompleted(this, new GetPDokSpXlsWithDokSpHeaderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPDokSpXlsWithDokSpHeaderAsync(string lang, string dokSpInput, string pDokSpInput) {
            this.GetPDokSpXlsWithDokSpHeaderAsync(lang, dokSpInput, pDokSpInput, null);
        }
        
        public void GetPDokSpXlsWithDokSpHeaderAsync(string lang, string dokSpInput, string pDokSpInput, object userState) {
            if ((this.onBeginGetPDokSpXlsWithDokSpHeaderDelegate == null)) {
                this.onBeginGetPDokSpXlsWithDokSpHeaderDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetPDokSpXlsWithDokSpHeader);
            }
            if ((this.onEndGetPDokSpXlsWithDokSpHeaderDelegate == null)) {
                this.onEndGetPDokSpXlsWithDokSpHeaderDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetPDokSpXlsWithDokSpHeader);
            }
            if ((this.onGetPDokSpXlsWithDokSpHeaderCompletedDelegate == null)) {
                this.onGetPDokSpXlsWithDokSpHeaderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPDokSpXlsWithDokSpHeaderCompleted);
            }
            base.InvokeAsync(this.onBeginGetPDokSpXlsWithDokSpHeaderDelegate, new object[] {
                        lang,
                        dokSpInput,
                        pDokSpInput}, this.onEndGetPDokSpXlsWithDokSpHeaderDelegate, this.onGetPDokSpXlsWithDokSpHeaderCompletedDelegate, userState);
        }
        
        public byte[] GetPDokSpXlsWithDokSpHeaderV2(GetPDokSpXlsWithHeaderInput reqIdentity) {
            return base.Channel.GetPDokSpXlsWithDokSpHeaderV2(reqIdentity);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPDokSpXlsWithDokSpHeaderV2(GetPDokSpXlsWithHeaderInput reqIdentity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPDokSpXlsWithDokSpHeaderV2(reqIdentity, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetPDokSpXlsWithDokSpHeaderV2(System.IAsyncResult result) {
            return base.Channel.EndGetPDokSpXlsWithDokSpHeaderV2(result);
        }
        
        private System.IAsyncResult OnBeginGetPDokSpXlsWithDokSpHeaderV2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetPDokSpXlsWithHeaderInput reqIdentity = ((GetPDokSpXlsWithHeaderInput)(inValues[0]));
            return this.BeginGetPDokSpXlsWithDokSpHeaderV2(reqIdentity, callback, asyncState);
        }
        
        private object[] OnEndGetPDokSpXlsWithDokSpHeaderV2(System.IAsyncResult result) {
            byte[] retVal = this.EndGetPDokSpXlsWithDokSpHeaderV2(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPDokSpXlsWithDokSpHeaderV2Completed(object state) {
            if ((this.GetPDokSpXlsWithDokSpHeaderV2Completed != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPDokSpXlsWithDokSpHeaderV2Completed(this, new GetPDokSpXlsWithDokSpHeaderV2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPDokSpXlsWithDokSpHeaderV2Async(GetPDokSpXlsWithHeaderInput reqIdentity) {
            this.GetPDokSpXlsWithDokSpHeaderV2Async(reqIdentity, null);
        }
        
        public void GetPDokSpXlsWithDokSpHeaderV2Async(GetPDokSpXlsWithHeaderInput reqIdentity, object userState) {
            if ((this.onBeginGetPDokSpXlsWithDokSpHeaderV2Delegate == null)) {
                this.onBeginGetPDokSpXlsWithDokSpHeaderV2Delegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetPDokSpXlsWithDokSpHeaderV2);
            }
            if ((this.onEndGetPDokSpXlsWithDokSpHeaderV2Delegate == null)) {
                this.onEndGetPDokSpXlsWithDokSpHeaderV2Delegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetPDokSpXlsWithDokSpHeaderV2);
            }
            if ((this.onGetPDokSpXlsWithDokSpHeaderV2CompletedDelegate == null)) {
                this.onGetPDokSpXlsWithDokSpHeaderV2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPDokSpXlsWithDokSpHeaderV2Completed);
            }
            base.InvokeAsync(this.onBeginGetPDokSpXlsWithDokSpHeaderV2Delegate, new object[] {
                        reqIdentity}, this.onEndGetPDokSpXlsWithDokSpHeaderV2Delegate, this.onGetPDokSpXlsWithDokSpHeaderV2CompletedDelegate, userState);
        }
        
        public byte[] GetPDokSpDbf(string lang, string dokSpInput, string pDokSpInput) {
            return base.Channel.GetPDokSpDbf(lang, dokSpInput, pDokSpInput);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPDokSpDbf(string lang, string dokSpInput, string pDokSpInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPDokSpDbf(lang, dokSpInput, pDokSpInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetPDokSpDbf(System.IAsyncResult result) {
            return base.Channel.EndGetPDokSpDbf(result);
        }
        
        private System.IAsyncResult OnBeginGetPDokSpDbf(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lang = ((string)(inValues[0]));
            string dokSpInput = ((string)(inValues[1]));
            string pDokSpInput = ((string)(inValues[2]));
            return this.BeginGetPDokSpDbf(lang, dokSpInput, pDokSpInput, callback, asyncState);
        }
        
        private object[] OnEndGetPDokSpDbf(System.IAsyncResult result) {
            byte[] retVal = this.EndGetPDokSpDbf(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPDokSpDbfCompleted(object state) {
            if ((this.GetPDokSpDbfCompleted != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPDokSpDbfCompleted(this, new GetPDokSpDbfCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPDokSpDbfAsync(string lang, string dokSpInput, string pDokSpInput) {
            this.GetPDokSpDbfAsync(lang, dokSpInput, pDokSpInput, null);
        }
        
        public void GetPDokSpDbfAsync(string lang, string dokSpInput, string pDokSpInput, object userState) {
            if ((this.onBeginGetPDokSpDbfDelegate == null)) {
                this.onBeginGetPDokSpDbfDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetPDokSpDbf);
            }
            if ((this.onEndGetPDokSpDbfDelegate == null)) {
                this.onEndGetPDokSpDbfDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetPDokSpDbf);
            }
            if ((this.onGetPDokSpDbfCompletedDelegate == null)) {
                this.onGetPDokSpDbfCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPDokSpDbfCompleted);
            }
            base.InvokeAsync(this.onBeginGetPDokSpDbfDelegate, new object[] {
                        lang,
                        dokSpInput,
                        pDokSpInput}, this.onEndGetPDokSpDbfDelegate, this.onGetPDokSpDbfCompletedDelegate, userState);
        }
        
        public byte[] GetPDokSpDbfV2(string lang, string pDokSpInput) {
            return base.Channel.GetPDokSpDbfV2(lang, pDokSpInput);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPDokSpDbfV2(string lang, string pDokSpInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPDokSpDbfV2(lang, pDokSpInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetPDokSpDbfV2(System.IAsyncResult result) {
            return base.Channel.EndGetPDokSpDbfV2(result);
        }
        
        private System.IAsyncResult OnBeginGetPDokSpDbfV2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lang = ((string)(inValues[0]));
            string pDokSpInput = ((string)(inValues[1]));
            return this.BeginGetPDokSpDbfV2(lang, pDokSpInput, callback, asyncState);
        }
        
        private object[] OnEndGetPDokSpDbfV2(System.IAsyncResult result) {
            byte[] retVal = this.EndGetPDokSpDbfV2(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPDokSpDbfV2Completed(object state) {
            if ((this.GetPDokSpDbfV2Completed != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPDokSpDbfV2Completed(this, new GetPDokSpDbfV2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPDokSpDbfV2Async(string lang, string pDokSpInput) {
            this.GetPDokSpDbfV2Async(lang, pDokSpInput, null);
        }
        
        public void GetPDokSpDbfV2Async(string lang, string pDokSpInput, object userState) {
            if ((this.onBeginGetPDokSpDbfV2Delegate == null)) {
                this.onBeginGetPDokSpDbfV2Delegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetPDokSpDbfV2);
            }
            if ((this.onEndGetPDokSpDbfV2Delegate == null)) {
                this.onEndGetPDokSpDbfV2Delegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetPDokSpDbfV2);
            }
            if ((this.onGetPDokSpDbfV2CompletedDelegate == null)) {
                this.onGetPDokSpDbfV2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPDokSpDbfV2Completed);
            }
            base.InvokeAsync(this.onBeginGetPDokSpDbfV2Delegate, new object[] {
                        lang,
                        pDokSpInput}, this.onEndGetPDokSpDbfV2Delegate, this.onGetPDokSpDbfV2CompletedDelegate, userState);
        }
        
        public byte[] GetDokZaPdf(string lang, string erpInput, bool printComments) {
            return base.Channel.GetDokZaPdf(lang, erpInput, printComments);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDokZaPdf(string lang, string erpInput, bool printComments, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDokZaPdf(lang, erpInput, printComments, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetDokZaPdf(System.IAsyncResult result) {
            return base.Channel.EndGetDokZaPdf(result);
        }
        
        private System.IAsyncResult OnBeginGetDokZaPdf(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lang = ((string)(inValues[0]));
            string erpInput = ((string)(inValues[1]));
            bool printComments = ((bool)(inValues[2]));
            return this.BeginGetDokZaPdf(lang, erpInput, printComments, callback, asyncState);
        }
        
        private object[] OnEndGetDokZaPdf(System.IAsyncResult result) {
            byte[] retVal = this.EndGetDokZaPdf(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDokZaPdfCompleted(object state) {
            if ((this.GetDokZaPdfCompleted != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDokZaPdfCompleted(this, new GetDokZaPdfCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDokZaPdfAsync(string lang, string erpInput, bool printComments) {
            this.GetDokZaPdfAsync(lang, erpInput, printComments, null);
        }
        
        public void GetDokZaPdfAsync(string lang, string erpInput, bool printComments, object userState) {
            if ((this.onBeginGetDokZaPdfDelegate == null)) {
                this.onBeginGetDokZaPdfDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetDokZaPdf);
            }
            if ((this.onEndGetDokZaPdfDelegate == null)) {
                this.onEndGetDokZaPdfDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetDokZaPdf);
            }
            if ((this.onGetDokZaPdfCompletedDelegate == null)) {
                this.onGetDokZaPdfCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDokZaPdfCompleted);
            }
            base.InvokeAsync(this.onBeginGetDokZaPdfDelegate, new object[] {
                        lang,
                        erpInput,
                        printComments}, this.onEndGetDokZaPdfDelegate, this.onGetDokZaPdfCompletedDelegate, userState);
        }
        
        public byte[] GetDokZaXls(string lang, string erpInput) {
            return base.Channel.GetDokZaXls(lang, erpInput);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDokZaXls(string lang, string erpInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDokZaXls(lang, erpInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetDokZaXls(System.IAsyncResult result) {
            return base.Channel.EndGetDokZaXls(result);
        }
        
        private System.IAsyncResult OnBeginGetDokZaXls(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lang = ((string)(inValues[0]));
            string erpInput = ((string)(inValues[1]));
            return this.BeginGetDokZaXls(lang, erpInput, callback, asyncState);
        }
        
        private object[] OnEndGetDokZaXls(System.IAsyncResult result) {
            byte[] retVal = this.EndGetDokZaXls(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDokZaXlsCompleted(object state) {
            if ((this.GetDokZaXlsCompleted != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDokZaXlsCompleted(this, new GetDokZaXlsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDokZaXlsAsync(string lang, string erpInput) {
            this.GetDokZaXlsAsync(lang, erpInput, null);
        }
        
        public void GetDokZaXlsAsync(string lang, string erpInput, object userState) {
            if ((this.onBeginGetDokZaXlsDelegate == null)) {
                this.onBeginGetDokZaXlsDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetDokZaXls);
            }
            if ((this.onEndGetDokZaXlsDelegate == null)) {
                this.onEndGetDokZaXlsDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetDokZaXls);
            }
            if ((this.onGetDokZaXlsCompletedDelegate == null)) {
                this.onGetDokZaXlsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDokZaXlsCompleted);
            }
            base.InvokeAsync(this.onBeginGetDokZaXlsDelegate, new object[] {
                        lang,
                        erpInput}, this.onEndGetDokZaXlsDelegate, this.onGetDokZaXlsCompletedDelegate, userState);
        }
        
        public byte[] GetPDokZaPdf(string lang, string pDokZaInput, string datW, string nr, string nrZew, string khNaz, string walKod) {
            return base.Channel.GetPDokZaPdf(lang, pDokZaInput, datW, nr, nrZew, khNaz, walKod);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPDokZaPdf(string lang, string pDokZaInput, string datW, string nr, string nrZew, string khNaz, string walKod, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPDokZaPdf(lang, pDokZaInput, datW, nr, nrZew, khNaz, walKod, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetPDokZaPdf(System.IAsyncResult result) {
            return base.Channel.EndGetPDokZaPdf(result);
        }
        
        private System.IAsyncResult OnBeginGetPDokZaPdf(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lang = ((string)(inValues[0]));
            string pDokZaInput = ((string)(inValues[1]));
            string datW = ((string)(inValues[2]));
            string nr = ((string)(inValues[3]));
            string nrZew = ((string)(inValues[4]));
            string khNaz = ((string)(inValues[5]));
            string walKod = ((string)(inValues[6]));
            return this.BeginGetPDokZaPdf(lang, pDokZaInput, datW, nr, nrZew, khNaz, walKod, callback, asyncState);
        }
        
        private object[] OnEndGetPDokZaPdf(System.IAsyncResult result) {
            byte[] retVal = this.EndGetPDokZaPdf(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPDokZaPdfCompleted(object state) {
            if ((this.GetPDokZaPdfCompleted != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPDokZaPdfCompleted(this, new GetPDokZaPdfCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPDokZaPdfAsync(string lang, string pDokZaInput, string datW, string nr, string nrZew, string khNaz, string walKod) {
            this.GetPDokZaPdfAsync(lang, pDokZaInput, datW, nr, nrZew, khNaz, walKod, null);
        }
        
        public void GetPDokZaPdfAsync(string lang, string pDokZaInput, string datW, string nr, string nrZew, string khNaz, string walKod, object userState) {
            if ((this.onBeginGetPDokZaPdfDelegate == null)) {
                this.onBeginGetPDokZaPdfDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetPDokZaPdf);
            }
            if ((this.onEndGetPDokZaPdfDelegate == null)) {
                this.onEndGetPDokZaPdfDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetPDokZaPdf);
            }
            if ((this.onGetPDokZaPdfCompletedDelegate == null)) {
                this.onGetPDokZaPdfCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPDokZaPdfCompleted);
            }
            base.InvokeAsync(this.onBeginGetPDokZaPdfDelegate, new object[] {
                        lang,
                        pDokZaInput,
                        datW,
                        nr,
                        nrZew,
                        khNaz,
                        walKod}, this.onEndGetPDokZaPdfDelegate, this.onGetPDokZaPdfCompletedDelegate, userState);
        }
        
        public byte[] GetPDokZaXls(string lang, string pDokZaInput, string datW, string nr, string nrZew, string khNaz, string walKod) {
            return base.Channel.GetPDokZaXls(lang, pDokZaInput, datW, nr, nrZew, khNaz, walKod);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPDokZaXls(string lang, string pDokZaInput, string datW, string nr, string nrZew, string khNaz, string walKod, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPDokZaXls(lang, pDokZaInput, datW, nr, nrZew, khNaz, walKod, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetPDokZaXls(System.IAsyncResult result) {
            return base.Channel.EndGetPDokZaXls(result);
        }
        
        private System.IAsyncResult OnBeginGetPDokZaXls(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lang = ((string)(inValues[0]));
            string pDokZaInput = ((string)(inValues[1]));
            string datW = ((string)(inValues[2]));
            string nr = ((string)(inValues[3]));
            string nrZew = ((string)(inValues[4]));
            string khNaz = ((string)(inValues[5]));
            string walKod = ((string)(inValues[6]));
            return this.BeginGetPDokZaXls(lang, pDokZaInput, datW, nr, nrZew, khNaz, walKod, callback, asyncState);
        }
        
        private object[] OnEndGetPDokZaXls(System.IAsyncResult result) {
            byte[] retVal = this.EndGetPDokZaXls(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPDokZaXlsCompleted(object state) {
            if ((this.GetPDokZaXlsCompleted != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPDokZaXlsCompleted(this, new GetPDokZaXlsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPDokZaXlsAsync(string lang, string pDokZaInput, string datW, string nr, string nrZew, string khNaz, string walKod) {
            this.GetPDokZaXlsAsync(lang, pDokZaInput, datW, nr, nrZew, khNaz, walKod, null);
        }
        
        public void GetPDokZaXlsAsync(string lang, string pDokZaInput, string datW, string nr, string nrZew, string khNaz, string walKod, object userState) {
            if ((this.onBeginGetPDokZaXlsDelegate == null)) {
                this.onBeginGetPDokZaXlsDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetPDokZaXls);
            }
            if ((this.onEndGetPDokZaXlsDelegate == null)) {
                this.onEndGetPDokZaXlsDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetPDokZaXls);
            }
            if ((this.onGetPDokZaXlsCompletedDelegate == null)) {
                this.onGetPDokZaXlsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPDokZaXlsCompleted);
            }
            base.InvokeAsync(this.onBeginGetPDokZaXlsDelegate, new object[] {
                        lang,
                        pDokZaInput,
                        datW,
                        nr,
                        nrZew,
                        khNaz,
                        walKod}, this.onEndGetPDokZaXlsDelegate, this.onGetPDokZaXlsCompletedDelegate, userState);
        }
        
        public byte[] GetPDokZaXml(string lang, string pDokZaInput, string datW, string nr, string nrZew, string khNaz, string walKod, string dokZaJson) {
            return base.Channel.GetPDokZaXml(lang, pDokZaInput, datW, nr, nrZew, khNaz, walKod, dokZaJson);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPDokZaXml(string lang, string pDokZaInput, string datW, string nr, string nrZew, string khNaz, string walKod, string dokZaJson, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPDokZaXml(lang, pDokZaInput, datW, nr, nrZew, khNaz, walKod, dokZaJson, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetPDokZaXml(System.IAsyncResult result) {
            return base.Channel.EndGetPDokZaXml(result);
        }
        
        private System.IAsyncResult OnBeginGetPDokZaXml(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lang = ((string)(inValues[0]));
            string pDokZaInput = ((string)(inValues[1]));
            string datW = ((string)(inValues[2]));
            string nr = ((string)(inValues[3]));
            string nrZew = ((string)(inValues[4]));
            string khNaz = ((string)(inValues[5]));
            string walKod = ((string)(inValues[6]));
            string dokZaJson = ((string)(inValues[7]));
            return this.BeginGetPDokZaXml(lang, pDokZaInput, datW, nr, nrZew, khNaz, walKod, dokZaJson, callback, asyncState);
        }
        
        private object[] OnEndGetPDokZaXml(System.IAsyncResult result) {
            byte[] retVal = this.EndGetPDokZaXml(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPDokZaXmlCompleted(object state) {
            if ((this.GetPDokZaXmlCompleted != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPDokZaXmlCompleted(this, new GetPDokZaXmlCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPDokZaXmlAsync(string lang, string pDokZaInput, string datW, string nr, string nrZew, string khNaz, string walKod, string dokZaJson) {
            this.GetPDokZaXmlAsync(lang, pDokZaInput, datW, nr, nrZew, khNaz, walKod, dokZaJson, null);
        }
        
        public void GetPDokZaXmlAsync(string lang, string pDokZaInput, string datW, string nr, string nrZew, string khNaz, string walKod, string dokZaJson, object userState) {
            if ((this.onBeginGetPDokZaXmlDelegate == null)) {
                this.onBeginGetPDokZaXmlDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetPDokZaXml);
            }
            if ((this.onEndGetPDokZaXmlDelegate == null)) {
                this.onEndGetPDokZaXmlDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetPDokZaXml);
            }
            if ((this.onGetPDokZaXmlCompletedDelegate == null)) {
                this.onGetPDokZaXmlCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPDokZaXmlCompleted);
            }
            base.InvokeAsync(this.onBeginGetPDokZaXmlDelegate, new object[] {
                        lang,
                        pDokZaInput,
                        datW,
                        nr,
                        nrZew,
                        khNaz,
                        walKod,
                        dokZaJson}, this.onEndGetPDokZaXmlDelegate, this.onGetPDokZaXmlCompletedDelegate, userState);
        }
        
        public byte[] GetPDokZaDbf(string lang, string pDokZaInput) {
            return base.Channel.GetPDokZaDbf(lang, pDokZaInput);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPDokZaDbf(string lang, string pDokZaInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPDokZaDbf(lang, pDokZaInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetPDokZaDbf(System.IAsyncResult result) {
            return base.Channel.EndGetPDokZaDbf(result);
        }
        
        private System.IAsyncResult OnBeginGetPDokZaDbf(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lang = ((string)(inValues[0]));
            string pDokZaInput = ((string)(inValues[1]));
            return this.BeginGetPDokZaDbf(lang, pDokZaInput, callback, asyncState);
        }
        
        private object[] OnEndGetPDokZaDbf(System.IAsyncResult result) {
            byte[] retVal = this.EndGetPDokZaDbf(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPDokZaDbfCompleted(object state) {
            if ((this.GetPDokZaDbfCompleted != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPDokZaDbfCompleted(this, new GetPDokZaDbfCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPDokZaDbfAsync(string lang, string pDokZaInput) {
            this.GetPDokZaDbfAsync(lang, pDokZaInput, null);
        }
        
        public void GetPDokZaDbfAsync(string lang, string pDokZaInput, object userState) {
            if ((this.onBeginGetPDokZaDbfDelegate == null)) {
                this.onBeginGetPDokZaDbfDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetPDokZaDbf);
            }
            if ((this.onEndGetPDokZaDbfDelegate == null)) {
                this.onEndGetPDokZaDbfDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetPDokZaDbf);
            }
            if ((this.onGetPDokZaDbfCompletedDelegate == null)) {
                this.onGetPDokZaDbfCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPDokZaDbfCompleted);
            }
            base.InvokeAsync(this.onBeginGetPDokZaDbfDelegate, new object[] {
                        lang,
                        pDokZaInput}, this.onEndGetPDokZaDbfDelegate, this.onGetPDokZaDbfCompletedDelegate, userState);
        }
        
        public byte[] GetPDokZaTxt(string lang, string pDokZaInput) {
            return base.Channel.GetPDokZaTxt(lang, pDokZaInput);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPDokZaTxt(string lang, string pDokZaInput, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPDokZaTxt(lang, pDokZaInput, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetPDokZaTxt(System.IAsyncResult result) {
            return base.Channel.EndGetPDokZaTxt(result);
        }
        
        private System.IAsyncResult OnBeginGetPDokZaTxt(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lang = ((string)(inValues[0]));
            string pDokZaInput = ((string)(inValues[1]));
            return this.BeginGetPDokZaTxt(lang, pDokZaInput, callback, asyncState);
        }
        
        private object[] OnEndGetPDokZaTxt(System.IAsyncResult result) {
            byte[] retVal = this.EndGetPDokZaTxt(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPDokZaTxtCompleted(object state) {
            if ((this.GetPDokZaTxtCompleted != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPDokZaTxtCompleted(this, new GetPDokZaTxtCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPDokZaTxtAsync(string lang, string pDokZaInput) {
            this.GetPDokZaTxtAsync(lang, pDokZaInput, null);
        }
        
        public void GetPDokZaTxtAsync(string lang, string pDokZaInput, object userState) {
            if ((this.onBeginGetPDokZaTxtDelegate == null)) {
                this.onBeginGetPDokZaTxtDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetPDokZaTxt);
            }
            if ((this.onEndGetPDokZaTxtDelegate == null)) {
                this.onEndGetPDokZaTxtDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetPDokZaTxt);
            }
            if ((this.onGetPDokZaTxtCompletedDelegate == null)) {
                this.onGetPDokZaTxtCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPDokZaTxtCompleted);
            }
            base.InvokeAsync(this.onBeginGetPDokZaTxtDelegate, new object[] {
                        lang,
                        pDokZaInput}, this.onEndGetPDokZaTxtDelegate, this.onGetPDokZaTxtCompletedDelegate, userState);
        }
        
        public byte[] GetProtokolPrzyjeciaPdfStream(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik) {
            return base.Channel.GetProtokolPrzyjeciaPdfStream(lang, zlen, zalogowanyUzytkownik);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProtokolPrzyjeciaPdfStream(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProtokolPrzyjeciaPdfStream(lang, zlen, zalogowanyUzytkownik, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetProtokolPrzyjeciaPdfStream(System.IAsyncResult result) {
            return base.Channel.EndGetProtokolPrzyjeciaPdfStream(result);
        }
        
        private System.IAsyncResult OnBeginGetProtokolPrzyjeciaPdfStream(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lang = ((string)(inValues[0]));
            System.Nullable<long> zlen = ((System.Nullable<long>)(inValues[1]));
            string zalogowanyUzytkownik = ((string)(inValues[2]));
            return this.BeginGetProtokolPrzyjeciaPdfStream(lang, zlen, zalogowanyUzytkownik, callback, asyncState);
        }
        
        private object[] OnEndGetProtokolPrzyjeciaPdfStream(System.IAsyncResult result) {
            byte[] retVal = this.EndGetProtokolPrzyjeciaPdfStream(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetProtokolPrzyjeciaPdfStreamCompleted(object state) {
            if ((this.GetProtokolPrzyjeciaPdfStreamCompleted != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProtokolPrzyjeciaPdfStreamCompleted(this, new GetProtokolPrzyjeciaPdfStreamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProtokolPrzyjeciaPdfStreamAsync(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik) {
            this.GetProtokolPrzyjeciaPdfStreamAsync(lang, zlen, zalogowanyUzytkownik, null);
        }
        
        public void GetProtokolPrzyjeciaPdfStreamAsync(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik, object userState) {
            if ((this.onBeginGetProtokolPrzyjeciaPdfStreamDelegate == null)) {
                this.onBeginGetProtokolPrzyjeciaPdfStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetProtokolPrzyjeciaPdfStream);
            }
            if ((this.onEndGetProtokolPrzyjeciaPdfStreamDelegate == null)) {
                this.onEndGetProtokolPrzyjeciaPdfStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetProtokolPrzyjeciaPdfStream);
            }
            if ((this.onGetProtokolPrzyjeciaPdfStreamCompletedDelegate == null)) {
                this.onGetProtokolPrzyjeciaPdfStreamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProtokolPrzyjeciaPdfStreamCompleted);
            }
            base.InvokeAsync(this.onBeginGetProtokolPrzyjeciaPdfStreamDelegate, new object[] {
                        lang,
                        zlen,
                        zalogowanyUzytkownik}, this.onEndGetProtokolPrzyjeciaPdfStreamDelegate, this.onGetProtokolPrzyjeciaPdfStreamCompletedDelegate, userState);
        }
        
        public byte[] GetProtokolOdbioruPdfStream(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik, string khKod) {
            return base.Channel.GetProtokolOdbioruPdfStream(lang, zlen, zalogowanyUzytkownik, khKod);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProtokolOdbioruPdfStream(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik, string khKod, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProtokolOdbioruPdfStream(lang, zlen, zalogowanyUzytkownik, khKod, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetProtokolOdbioruPdfStream(System.IAsyncResult result) {
            return base.Channel.EndGetProtokolOdbioruPdfStream(result);
        }
        
        private System.IAsyncResult OnBeginGetProtokolOdbioruPdfStream(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lang = ((string)(inValues[0]));
            System.Nullable<long> zlen = ((System.Nullable<long>)(inValues[1]));
            string zalogowanyUzytkownik = ((string)(inValues[2]));
            string khKod = ((string)(inValues[3]));
            return this.BeginGetProtokolOdbioruPdfStream(lang, zlen, zalogowanyUzytkownik, khKod, callback, asyncState);
        }
        
        private object[] OnEndGetProtokolOdbioruPdfStream(System.IAsyncResult result) {
            byte[] retVal = this.EndGetProtokolOdbioruPdfStream(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetProtokolOdbioruPdfStreamCompleted(object state) {
            if ((this.GetProtokolOdbioruPdfStreamCompleted != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProtokolOdbioruPdfStreamCompleted(this, new GetProtokolOdbioruPdfStreamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProtokolOdbioruPdfStreamAsync(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik, string khKod) {
            this.GetProtokolOdbioruPdfStreamAsync(lang, zlen, zalogowanyUzytkownik, khKod, null);
        }
        
        public void GetProtokolOdbioruPdfStreamAsync(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik, string khKod, object userState) {
            if ((this.onBeginGetProtokolOdbioruPdfStreamDelegate == null)) {
                this.onBeginGetProtokolOdbioruPdfStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetProtokolOdbioruPdfStream);
            }
            if ((this.onEndGetProtokolOdbioruPdfStreamDelegate == null)) {
                this.onEndGetProtokolOdbioruPdfStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetProtokolOdbioruPdfStream);
            }
            if ((this.onGetProtokolOdbioruPdfStreamCompletedDelegate == null)) {
                this.onGetProtokolOdbioruPdfStreamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProtokolOdbioruPdfStreamCompleted);
            }
            base.InvokeAsync(this.onBeginGetProtokolOdbioruPdfStreamDelegate, new object[] {
                        lang,
                        zlen,
                        zalogowanyUzytkownik,
                        khKod}, this.onEndGetProtokolOdbioruPdfStreamDelegate, this.onGetProtokolOdbioruPdfStreamCompletedDelegate, userState);
        }
        
        public byte[] GetProtokolZwrotuTowaruPdfStream(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik) {
            return base.Channel.GetProtokolZwrotuTowaruPdfStream(lang, zlen, zalogowanyUzytkownik);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProtokolZwrotuTowaruPdfStream(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProtokolZwrotuTowaruPdfStream(lang, zlen, zalogowanyUzytkownik, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetProtokolZwrotuTowaruPdfStream(System.IAsyncResult result) {
            return base.Channel.EndGetProtokolZwrotuTowaruPdfStream(result);
        }
        
        private System.IAsyncResult OnBeginGetProtokolZwrotuTowaruPdfStream(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lang = ((string)(inValues[0]));
            System.Nullable<long> zlen = ((System.Nullable<long>)(inValues[1]));
            string zalogowanyUzytkownik = ((string)(inValues[2]));
            return this.BeginGetProtokolZwrotuTowaruPdfStream(lang, zlen, zalogowanyUzytkownik, callback, asyncState);
        }
        
        private object[] OnEndGetProtokolZwrotuTowaruPdfStream(System.IAsyncResult result) {
            byte[] retVal = this.EndGetProtokolZwrotuTowaruPdfStream(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetProtokolZwrotuTowaruPdfStreamCompleted(object state) {
            if ((this.GetProtokolZwrotuTowaruPdfStreamCompleted != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProtokolZwrotuTowaruPdfStreamCompleted(this, new GetProtokolZwrotuTowaruPdfStreamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProtokolZwrotuTowaruPdfStreamAsync(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik) {
            this.GetProtokolZwrotuTowaruPdfStreamAsync(lang, zlen, zalogowanyUzytkownik, null);
        }
        
        public void GetProtokolZwrotuTowaruPdfStreamAsync(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik, object userState) {
            if ((this.onBeginGetProtokolZwrotuTowaruPdfStreamDelegate == null)) {
                this.onBeginGetProtokolZwrotuTowaruPdfStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetProtokolZwrotuTowaruPdfStream);
            }
            if ((this.onEndGetProtokolZwrotuTowaruPdfStreamDelegate == null)) {
                this.onEndGetProtokolZwrotuTowaruPdfStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetProtokolZwrotuTowaruPdfStream);
            }
            if ((this.onGetProtokolZwrotuTowaruPdfStreamCompletedDelegate == null)) {
                this.onGetProtokolZwrotuTowaruPdfStreamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProtokolZwrotuTowaruPdfStreamCompleted);
            }
            base.InvokeAsync(this.onBeginGetProtokolZwrotuTowaruPdfStreamDelegate, new object[] {
                        lang,
                        zlen,
                        zalogowanyUzytkownik}, this.onEndGetProtokolZwrotuTowaruPdfStreamDelegate, this.onGetProtokolZwrotuTowaruPdfStreamCompletedDelegate, userState);
        }
        
        public byte[] GetProtokolZwrotuRdzeniaStream(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik) {
            return base.Channel.GetProtokolZwrotuRdzeniaStream(lang, zlen, zalogowanyUzytkownik);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProtokolZwrotuRdzeniaStream(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProtokolZwrotuRdzeniaStream(lang, zlen, zalogowanyUzytkownik, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetProtokolZwrotuRdzeniaStream(System.IAsyncResult result) {
            return base.Channel.EndGetProtokolZwrotuRdzeniaStream(result);
        }
        
        private System.IAsyncResult OnBeginGetProtokolZwrotuRdzeniaStream(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lang = ((string)(inValues[0]));
            System.Nullable<long> zlen = ((System.Nullable<long>)(inValues[1]));
            string zalogowanyUzytkownik = ((string)(inValues[2]));
            return this.BeginGetProtokolZwrotuRdzeniaStream(lang, zlen, zalogowanyUzytkownik, callback, asyncState);
        }
        
        private object[] OnEndGetProtokolZwrotuRdzeniaStream(System.IAsyncResult result) {
            byte[] retVal = this.EndGetProtokolZwrotuRdzeniaStream(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetProtokolZwrotuRdzeniaStreamCompleted(object state) {
            if ((this.GetProtokolZwrotuRdzeniaStreamCompleted != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProtokolZwrotuRdzeniaStreamCompleted(this, new GetProtokolZwrotuRdzeniaStreamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProtokolZwrotuRdzeniaStreamAsync(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik) {
            this.GetProtokolZwrotuRdzeniaStreamAsync(lang, zlen, zalogowanyUzytkownik, null);
        }
        
        public void GetProtokolZwrotuRdzeniaStreamAsync(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik, object userState) {
            if ((this.onBeginGetProtokolZwrotuRdzeniaStreamDelegate == null)) {
                this.onBeginGetProtokolZwrotuRdzeniaStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetProtokolZwrotuRdzeniaStream);
            }
            if ((this.onEndGetProtokolZwrotuRdzeniaStreamDelegate == null)) {
                this.onEndGetProtokolZwrotuRdzeniaStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetProtokolZwrotuRdzeniaStream);
            }
            if ((this.onGetProtokolZwrotuRdzeniaStreamCompletedDelegate == null)) {
                this.onGetProtokolZwrotuRdzeniaStreamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProtokolZwrotuRdzeniaStreamCompleted);
            }
            base.InvokeAsync(this.onBeginGetProtokolZwrotuRdzeniaStreamDelegate, new object[] {
                        lang,
                        zlen,
                        zalogowanyUzytkownik}, this.onEndGetProtokolZwrotuRdzeniaStreamDelegate, this.onGetProtokolZwrotuRdzeniaStreamCompletedDelegate, userState);
        }
        
        public byte[] GetZestawienieNaleznosciWarsztatuStream(string lang, System.Nullable<long> rzw, string zalogowanyUzytkownik) {
            return base.Channel.GetZestawienieNaleznosciWarsztatuStream(lang, rzw, zalogowanyUzytkownik);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetZestawienieNaleznosciWarsztatuStream(string lang, System.Nullable<long> rzw, string zalogowanyUzytkownik, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetZestawienieNaleznosciWarsztatuStream(lang, rzw, zalogowanyUzytkownik, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetZestawienieNaleznosciWarsztatuStream(System.IAsyncResult result) {
            return base.Channel.EndGetZestawienieNaleznosciWarsztatuStream(result);
        }
        
        private System.IAsyncResult OnBeginGetZestawienieNaleznosciWarsztatuStream(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lang = ((string)(inValues[0]));
            System.Nullable<long> rzw = ((System.Nullable<long>)(inValues[1]));
            string zalogowanyUzytkownik = ((string)(inValues[2]));
            return this.BeginGetZestawienieNaleznosciWarsztatuStream(lang, rzw, zalogowanyUzytkownik, callback, asyncState);
        }
        
        private object[] OnEndGetZestawienieNaleznosciWarsztatuStream(System.IAsyncResult result) {
            byte[] retVal = this.EndGetZestawienieNaleznosciWarsztatuStream(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetZestawienieNaleznosciWarsztatuStreamCompleted(object state) {
            if ((this.GetZestawienieNaleznosciWarsztatuStreamCompleted != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetZestawienieNaleznosciWarsztatuStreamCompleted(this, new GetZestawienieNaleznosciWarsztatuStreamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetZestawienieNaleznosciWarsztatuStreamAsync(string lang, System.Nullable<long> rzw, string zalogowanyUzytkownik) {
            this.GetZestawienieNaleznosciWarsztatuStreamAsync(lang, rzw, zalogowanyUzytkownik, null);
        }
        
        public void GetZestawienieNaleznosciWarsztatuStreamAsync(string lang, System.Nullable<long> rzw, string zalogowanyUzytkownik, object userState) {
            if ((this.onBeginGetZestawienieNaleznosciWarsztatuStreamDelegate == null)) {
                this.onBeginGetZestawienieNaleznosciWarsztatuStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetZestawienieNaleznosciWarsztatuStream);
            }
            if ((this.onEndGetZestawienieNaleznosciWarsztatuStreamDelegate == null)) {
                this.onEndGetZestawienieNaleznosciWarsztatuStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetZestawienieNaleznosciWarsztatuStream);
            }
            if ((this.onGetZestawienieNaleznosciWarsztatuStreamCompletedDelegate == null)) {
                this.onGetZestawienieNaleznosciWarsztatuStreamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetZestawienieNaleznosciWarsztatuStreamCompleted);
            }
            base.InvokeAsync(this.onBeginGetZestawienieNaleznosciWarsztatuStreamDelegate, new object[] {
                        lang,
                        rzw,
                        zalogowanyUzytkownik}, this.onEndGetZestawienieNaleznosciWarsztatuStreamDelegate, this.onGetZestawienieNaleznosciWarsztatuStreamCompletedDelegate, userState);
        }
        
        public byte[] GetZestawienieNaleznosciOdbiorcyStream(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik) {
            return base.Channel.GetZestawienieNaleznosciOdbiorcyStream(lang, rzo, zalogowanyUzytkownik);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetZestawienieNaleznosciOdbiorcyStream(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetZestawienieNaleznosciOdbiorcyStream(lang, rzo, zalogowanyUzytkownik, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetZestawienieNaleznosciOdbiorcyStream(System.IAsyncResult result) {
            return base.Channel.EndGetZestawienieNaleznosciOdbiorcyStream(result);
        }
        
        private System.IAsyncResult OnBeginGetZestawienieNaleznosciOdbiorcyStream(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lang = ((string)(inValues[0]));
            System.Nullable<long> rzo = ((System.Nullable<long>)(inValues[1]));
            string zalogowanyUzytkownik = ((string)(inValues[2]));
            return this.BeginGetZestawienieNaleznosciOdbiorcyStream(lang, rzo, zalogowanyUzytkownik, callback, asyncState);
        }
        
        private object[] OnEndGetZestawienieNaleznosciOdbiorcyStream(System.IAsyncResult result) {
            byte[] retVal = this.EndGetZestawienieNaleznosciOdbiorcyStream(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetZestawienieNaleznosciOdbiorcyStreamCompleted(object state) {
            if ((this.GetZestawienieNaleznosciOdbiorcyStreamCompleted != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetZestawienieNaleznosciOdbiorcyStreamCompleted(this, new GetZestawienieNaleznosciOdbiorcyStreamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetZestawienieNaleznosciOdbiorcyStreamAsync(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik) {
            this.GetZestawienieNaleznosciOdbiorcyStreamAsync(lang, rzo, zalogowanyUzytkownik, null);
        }
        
        public void GetZestawienieNaleznosciOdbiorcyStreamAsync(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik, object userState) {
            if ((this.onBeginGetZestawienieNaleznosciOdbiorcyStreamDelegate == null)) {
                this.onBeginGetZestawienieNaleznosciOdbiorcyStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetZestawienieNaleznosciOdbiorcyStream);
            }
            if ((this.onEndGetZestawienieNaleznosciOdbiorcyStreamDelegate == null)) {
                this.onEndGetZestawienieNaleznosciOdbiorcyStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetZestawienieNaleznosciOdbiorcyStream);
            }
            if ((this.onGetZestawienieNaleznosciOdbiorcyStreamCompletedDelegate == null)) {
                this.onGetZestawienieNaleznosciOdbiorcyStreamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetZestawienieNaleznosciOdbiorcyStreamCompleted);
            }
            base.InvokeAsync(this.onBeginGetZestawienieNaleznosciOdbiorcyStreamDelegate, new object[] {
                        lang,
                        rzo,
                        zalogowanyUzytkownik}, this.onEndGetZestawienieNaleznosciOdbiorcyStreamDelegate, this.onGetZestawienieNaleznosciOdbiorcyStreamCompletedDelegate, userState);
        }
        
        public byte[] GetZestawienieNaleznosciOdbiorcyXlsStream(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik) {
            return base.Channel.GetZestawienieNaleznosciOdbiorcyXlsStream(lang, rzo, zalogowanyUzytkownik);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetZestawienieNaleznosciOdbiorcyXlsStream(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetZestawienieNaleznosciOdbiorcyXlsStream(lang, rzo, zalogowanyUzytkownik, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetZestawienieNaleznosciOdbiorcyXlsStream(System.IAsyncResult result) {
            return base.Channel.EndGetZestawienieNaleznosciOdbiorcyXlsStream(result);
        }
        
        private System.IAsyncResult OnBeginGetZestawienieNaleznosciOdbiorcyXlsStream(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lang = ((string)(inValues[0]));
            System.Nullable<long> rzo = ((System.Nullable<long>)(inValues[1]));
            string zalogowanyUzytkownik = ((string)(inValues[2]));
            return this.BeginGetZestawienieNaleznosciOdbiorcyXlsStream(lang, rzo, zalogowanyUzytkownik, callback, asyncState);
        }
        
        private object[] OnEndGetZestawienieNaleznosciOdbiorcyXlsStream(System.IAsyncResult result) {
            byte[] retVal = this.EndGetZestawienieNaleznosciOdbiorcyXlsStream(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetZestawienieNaleznosciOdbiorcyXlsStreamCompleted(object state) {
            if ((this.GetZestawienieNaleznosciOdbiorcyXlsStreamCompleted != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetZestawienieNaleznosciOdbiorcyXlsStreamCompleted(this, new GetZestawienieNaleznosciOdbiorcyXlsStreamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetZestawienieNaleznosciOdbiorcyXlsStreamAsync(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik) {
            this.GetZestawienieNaleznosciOdbiorcyXlsStreamAsync(lang, rzo, zalogowanyUzytkownik, null);
        }
        
        public void GetZestawienieNaleznosciOdbiorcyXlsStreamAsync(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik, object userState) {
            if ((this.onBeginGetZestawienieNaleznosciOdbiorcyXlsStreamDelegate == null)) {
                this.onBeginGetZestawienieNaleznosciOdbiorcyXlsStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetZestawienieNaleznosciOdbiorcyXlsStream);
            }
            if ((this.onEndGetZestawienieNaleznosciOdbiorcyXlsStreamDelegate == null)) {
                this.onEndGetZestawienieNaleznosciOdbiorcyXlsStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetZestawienieNaleznosciOdbiorcyXlsStream);
            }
            if ((this.onGetZestawienieNaleznosciOdbiorcyXlsStreamCompletedDelegate == null)) {
                this.onGetZestawienieNaleznosciOdbiorcyXlsStreamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetZestawienieNaleznosciOdbiorcyXlsStreamCompleted);
            }
            base.InvokeAsync(this.onBeginGetZestawienieNaleznosciOdbiorcyXlsStreamDelegate, new object[] {
                        lang,
                        rzo,
                        zalogowanyUzytkownik}, this.onEndGetZestawienieNaleznosciOdbiorcyXlsStreamDelegate, this.onGetZestawienieNaleznosciOdbiorcyXlsStreamCompletedDelegate, userState);
        }
        
        public byte[] GetZestawienieRozliczeniaOdbiorcyPojazdyStream(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik) {
            return base.Channel.GetZestawienieRozliczeniaOdbiorcyPojazdyStream(lang, rzo, zalogowanyUzytkownik);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetZestawienieRozliczeniaOdbiorcyPojazdyStream(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetZestawienieRozliczeniaOdbiorcyPojazdyStream(lang, rzo, zalogowanyUzytkownik, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetZestawienieRozliczeniaOdbiorcyPojazdyStream(System.IAsyncResult result) {
            return base.Channel.EndGetZestawienieRozliczeniaOdbiorcyPojazdyStream(result);
        }
        
        private System.IAsyncResult OnBeginGetZestawienieRozliczeniaOdbiorcyPojazdyStream(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lang = ((string)(inValues[0]));
            System.Nullable<long> rzo = ((System.Nullable<long>)(inValues[1]));
            string zalogowanyUzytkownik = ((string)(inValues[2]));
            return this.BeginGetZestawienieRozliczeniaOdbiorcyPojazdyStream(lang, rzo, zalogowanyUzytkownik, callback, asyncState);
        }
        
        private object[] OnEndGetZestawienieRozliczeniaOdbiorcyPojazdyStream(System.IAsyncResult result) {
            byte[] retVal = this.EndGetZestawienieRozliczeniaOdbiorcyPojazdyStream(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetZestawienieRozliczeniaOdbiorcyPojazdyStreamCompleted(object state) {
            if ((this.GetZestawienieRozliczeniaOdbiorcyPojazdyStreamCompleted != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetZestawienieRozliczeniaOdbiorcyPojazdyStreamCompleted(this, new GetZestawienieRozliczeniaOdbiorcyPojazdyStreamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetZestawienieRozliczeniaOdbiorcyPojazdyStreamAsync(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik) {
            this.GetZestawienieRozliczeniaOdbiorcyPojazdyStreamAsync(lang, rzo, zalogowanyUzytkownik, null);
        }
        
        public void GetZestawienieRozliczeniaOdbiorcyPojazdyStreamAsync(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik, object userState) {
            if ((this.onBeginGetZestawienieRozliczeniaOdbiorcyPojazdyStreamDelegate == null)) {
                this.onBeginGetZestawienieRozliczeniaOdbiorcyPojazdyStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetZestawienieRozliczeniaOdbiorcyPojazdyStream);
            }
            if ((this.onEndGetZestawienieRozliczeniaOdbiorcyPojazdyStreamDelegate == null)) {
                this.onEndGetZestawienieRozliczeniaOdbiorcyPojazdyStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetZestawienieRozliczeniaOdbiorcyPojazdyStream);
            }
            if ((this.onGetZestawienieRozliczeniaOdbiorcyPojazdyStreamCompletedDelegate == null)) {
                this.onGetZestawienieRozliczeniaOdbiorcyPojazdyStreamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetZestawienieRozliczeniaOdbiorcyPojazdyStreamCompleted);
            }
            base.InvokeAsync(this.onBeginGetZestawienieRozliczeniaOdbiorcyPojazdyStreamDelegate, new object[] {
                        lang,
                        rzo,
                        zalogowanyUzytkownik}, this.onEndGetZestawienieRozliczeniaOdbiorcyPojazdyStreamDelegate, this.onGetZestawienieRozliczeniaOdbiorcyPojazdyStreamCompletedDelegate, userState);
        }
        
        public byte[] GetZestawienieRozliczeniaOdbiorcyPojazdyXlsStream(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik) {
            return base.Channel.GetZestawienieRozliczeniaOdbiorcyPojazdyXlsStream(lang, rzo, zalogowanyUzytkownik);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetZestawienieRozliczeniaOdbiorcyPojazdyXlsStream(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetZestawienieRozliczeniaOdbiorcyPojazdyXlsStream(lang, rzo, zalogowanyUzytkownik, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetZestawienieRozliczeniaOdbiorcyPojazdyXlsStream(System.IAsyncResult result) {
            return base.Channel.EndGetZestawienieRozliczeniaOdbiorcyPojazdyXlsStream(result);
        }
        
        private System.IAsyncResult OnBeginGetZestawienieRozliczeniaOdbiorcyPojazdyXlsStream(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lang = ((string)(inValues[0]));
            System.Nullable<long> rzo = ((System.Nullable<long>)(inValues[1]));
            string zalogowanyUzytkownik = ((string)(inValues[2]));
            return this.BeginGetZestawienieRozliczeniaOdbiorcyPojazdyXlsStream(lang, rzo, zalogowanyUzytkownik, callback, asyncState);
        }
        
        private object[] OnEndGetZestawienieRozliczeniaOdbiorcyPojazdyXlsStream(System.IAsyncResult result) {
            byte[] retVal = this.EndGetZestawienieRozliczeniaOdbiorcyPojazdyXlsStream(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetZestawienieRozliczeniaOdbiorcyPojazdyXlsStreamCompleted(object state) {
            if ((this.GetZestawienieRozliczeniaOdbiorcyPojazdyXlsStreamCompleted != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetZestawienieRozliczeniaOdbiorcyPojazdyXlsStreamCompleted(this, new GetZestawienieRozliczeniaOdbiorcyPojazdyXlsStreamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetZestawienieRozliczeniaOdbiorcyPojazdyXlsStreamAsync(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik) {
            this.GetZestawienieRozliczeniaOdbiorcyPojazdyXlsStreamAsync(lang, rzo, zalogowanyUzytkownik, null);
        }
        
        public void GetZestawienieRozliczeniaOdbiorcyPojazdyXlsStreamAsync(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik, object userState) {
            if ((this.onBeginGetZestawienieRozliczeniaOdbiorcyPojazdyXlsStreamDelegate == null)) {
                this.onBeginGetZestawienieRozliczeniaOdbiorcyPojazdyXlsStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetZestawienieRozliczeniaOdbiorcyPojazdyXlsStream);
            }
            if ((this.onEndGetZestawienieRozliczeniaOdbiorcyPojazdyXlsStreamDelegate == null)) {
                this.onEndGetZestawienieRozliczeniaOdbiorcyPojazdyXlsStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetZestawienieRozliczeniaOdbiorcyPojazdyXlsStream);
            }
            if ((this.onGetZestawienieRozliczeniaOdbiorcyPojazdyXlsStreamCompletedDelegate == null)) {
                this.onGetZestawienieRozliczeniaOdbiorcyPojazdyXlsStreamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetZestawienieRozliczeniaOdbiorcyPojazdyXlsStreamCompleted);
            }
            base.InvokeAsync(this.onBeginGetZestawienieRozliczeniaOdbiorcyPojazdyXlsStreamDelegate, new object[] {
                        lang,
                        rzo,
                        zalogowanyUzytkownik}, this.onEndGetZestawienieRozliczeniaOdbiorcyPojazdyXlsStreamDelegate, this.onGetZestawienieRozliczeniaOdbiorcyPojazdyXlsStreamCompletedDelegate, userState);
        }
        
        public byte[] GetRozliczenieOdbiorcyEksportStream(System.Nullable<long> rzo, string rodzaj) {
            return base.Channel.GetRozliczenieOdbiorcyEksportStream(rzo, rodzaj);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetRozliczenieOdbiorcyEksportStream(System.Nullable<long> rzo, string rodzaj, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRozliczenieOdbiorcyEksportStream(rzo, rodzaj, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetRozliczenieOdbiorcyEksportStream(System.IAsyncResult result) {
            return base.Channel.EndGetRozliczenieOdbiorcyEksportStream(result);
        }
        
        private System.IAsyncResult OnBeginGetRozliczenieOdbiorcyEksportStream(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<long> rzo = ((System.Nullable<long>)(inValues[0]));
            string rodzaj = ((string)(inValues[1]));
            return this.BeginGetRozliczenieOdbiorcyEksportStream(rzo, rodzaj, callback, asyncState);
        }
        
        private object[] OnEndGetRozliczenieOdbiorcyEksportStream(System.IAsyncResult result) {
            byte[] retVal = this.EndGetRozliczenieOdbiorcyEksportStream(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRozliczenieOdbiorcyEksportStreamCompleted(object state) {
            if ((this.GetRozliczenieOdbiorcyEksportStreamCompleted != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRozliczenieOdbiorcyEksportStreamCompleted(this, new GetRozliczenieOdbiorcyEksportStreamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRozliczenieOdbiorcyEksportStreamAsync(System.Nullable<long> rzo, string rodzaj) {
            this.GetRozliczenieOdbiorcyEksportStreamAsync(rzo, rodzaj, null);
        }
        
        public void GetRozliczenieOdbiorcyEksportStreamAsync(System.Nullable<long> rzo, string rodzaj, object userState) {
            if ((this.onBeginGetRozliczenieOdbiorcyEksportStreamDelegate == null)) {
                this.onBeginGetRozliczenieOdbiorcyEksportStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetRozliczenieOdbiorcyEksportStream);
            }
            if ((this.onEndGetRozliczenieOdbiorcyEksportStreamDelegate == null)) {
                this.onEndGetRozliczenieOdbiorcyEksportStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetRozliczenieOdbiorcyEksportStream);
            }
            if ((this.onGetRozliczenieOdbiorcyEksportStreamCompletedDelegate == null)) {
                this.onGetRozliczenieOdbiorcyEksportStreamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRozliczenieOdbiorcyEksportStreamCompleted);
            }
            base.InvokeAsync(this.onBeginGetRozliczenieOdbiorcyEksportStreamDelegate, new object[] {
                        rzo,
                        rodzaj}, this.onEndGetRozliczenieOdbiorcyEksportStreamDelegate, this.onGetRozliczenieOdbiorcyEksportStreamCompletedDelegate, userState);
        }
        
        public byte[] GetKalendarzWarsztatuStream(string lang, string wrsKhKod, System.Nullable<System.DateTime> data, string zalogowanyUzytkownik) {
            return base.Channel.GetKalendarzWarsztatuStream(lang, wrsKhKod, data, zalogowanyUzytkownik);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetKalendarzWarsztatuStream(string lang, string wrsKhKod, System.Nullable<System.DateTime> data, string zalogowanyUzytkownik, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetKalendarzWarsztatuStream(lang, wrsKhKod, data, zalogowanyUzytkownik, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetKalendarzWarsztatuStream(System.IAsyncResult result) {
            return base.Channel.EndGetKalendarzWarsztatuStream(result);
        }
        
        private System.IAsyncResult OnBeginGetKalendarzWarsztatuStream(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lang = ((string)(inValues[0]));
            string wrsKhKod = ((string)(inValues[1]));
            System.Nullable<System.DateTime> data = ((System.Nullable<System.DateTime>)(inValues[2]));
            string zalogowanyUzytkownik = ((string)(inValues[3]));
            return this.BeginGetKalendarzWarsztatuStream(lang, wrsKhKod, data, zalogowanyUzytkownik, callback, asyncState);
        }
        
        private object[] OnEndGetKalendarzWarsztatuStream(System.IAsyncResult result) {
            byte[] retVal = this.EndGetKalendarzWarsztatuStream(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetKalendarzWarsztatuStreamCompleted(object state) {
            if ((this.GetKalendarzWarsztatuStreamCompleted != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetKalendarzWarsztatuStreamCompleted(this, new GetKalendarzWarsztatuStreamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetKalendarzWarsztatuStreamAsync(string lang, string wrsKhKod, System.Nullable<System.DateTime> data, string zalogowanyUzytkownik) {
            this.GetKalendarzWarsztatuStreamAsync(lang, wrsKhKod, data, zalogowanyUzytkownik, null);
        }
        
        public void GetKalendarzWarsztatuStreamAsync(string lang, string wrsKhKod, System.Nullable<System.DateTime> data, string zalogowanyUzytkownik, object userState) {
            if ((this.onBeginGetKalendarzWarsztatuStreamDelegate == null)) {
                this.onBeginGetKalendarzWarsztatuStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetKalendarzWarsztatuStream);
            }
            if ((this.onEndGetKalendarzWarsztatuStreamDelegate == null)) {
                this.onEndGetKalendarzWarsztatuStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetKalendarzWarsztatuStream);
            }
            if ((this.onGetKalendarzWarsztatuStreamCompletedDelegate == null)) {
                this.onGetKalendarzWarsztatuStreamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetKalendarzWarsztatuStreamCompleted);
            }
            base.InvokeAsync(this.onBeginGetKalendarzWarsztatuStreamDelegate, new object[] {
                        lang,
                        wrsKhKod,
                        data,
                        zalogowanyUzytkownik}, this.onEndGetKalendarzWarsztatuStreamDelegate, this.onGetKalendarzWarsztatuStreamCompletedDelegate, userState);
        }

        public byte[] GetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStream(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik)
        {
            return base.Channel.GetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStream(lang, zlen, zalogowanyUzytkownik);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStream(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStream(lang, zlen, zalogowanyUzytkownik, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStream(System.IAsyncResult result)
        {
            return base.Channel.EndGetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStream(result);
        }

        private System.IAsyncResult OnBeginGetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStream(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string lang = ((string)(inValues[0]));
            System.Nullable<long> zlen = ((System.Nullable<long>)(inValues[1]));
            string zalogowanyUzytkownik = ((string)(inValues[2]));
            return this.BeginGetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStream(lang, zlen, zalogowanyUzytkownik, callback, asyncState);
        }

        private object[] OnEndGetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStream(System.IAsyncResult result)
        {
            byte[] retVal = this.EndGetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStream(result);
            return new object[] {
                    retVal};
        }

        private void OnGetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStreamCompleted(object state)
        {
            if ((this.GetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStreamCompleted != null))
            {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStreamCompleted(this, new GetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStreamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStreamAsync(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik)
        {
            this.GetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStreamAsync(lang, zlen, zalogowanyUzytkownik, null);
        }

        public void GetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStreamAsync(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik, object userState)
        {
            if ((this.onBeginGetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStreamDelegate == null))
            {
                this.onBeginGetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStream);
            }
            if ((this.onEndGetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStreamDelegate == null))
            {
                this.onEndGetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStream);
            }
            if ((this.onGetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStreamCompletedDelegate == null))
            {
                this.onGetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStreamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStreamCompleted);
            }
            base.InvokeAsync(this.onBeginGetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStreamDelegate, new object[] {
                        lang,
                        zlen,
                        zalogowanyUzytkownik}, this.onEndGetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStreamDelegate, this.onGetPotwierdzenieWykonaniaZleceniaDlaWarsztatuStreamCompletedDelegate, userState);
        }

        public byte[] GetKosztorysUslugiDlaOdbiorcyStream(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik)
        {
            return base.Channel.GetKosztorysUslugiDlaOdbiorcyStream(lang, zlen, zalogowanyUzytkownik);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetKosztorysUslugiDlaOdbiorcyStream(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetKosztorysUslugiDlaOdbiorcyStream(lang, zlen, zalogowanyUzytkownik, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetKosztorysUslugiDlaOdbiorcyStream(System.IAsyncResult result) {
            return base.Channel.EndGetKosztorysUslugiDlaOdbiorcyStream(result);
        }
        
        private System.IAsyncResult OnBeginGetKosztorysUslugiDlaOdbiorcyStream(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lang = ((string)(inValues[0]));
            System.Nullable<long> zlen = ((System.Nullable<long>)(inValues[1]));
            string zalogowanyUzytkownik = ((string)(inValues[2]));
            return this.BeginGetKosztorysUslugiDlaOdbiorcyStream(lang, zlen, zalogowanyUzytkownik, callback, asyncState);
        }
        
        private object[] OnEndGetKosztorysUslugiDlaOdbiorcyStream(System.IAsyncResult result) {
            byte[] retVal = this.EndGetKosztorysUslugiDlaOdbiorcyStream(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetKosztorysUslugiDlaOdbiorcyStreamCompleted(object state) {
            if ((this.GetKosztorysUslugiDlaOdbiorcyStreamCompleted != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetKosztorysUslugiDlaOdbiorcyStreamCompleted(this, new GetKosztorysUslugiDlaOdbiorcyStreamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetKosztorysUslugiDlaOdbiorcyStreamAsync(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik) {
            this.GetKosztorysUslugiDlaOdbiorcyStreamAsync(lang, zlen, zalogowanyUzytkownik, null);
        }
        
        public void GetKosztorysUslugiDlaOdbiorcyStreamAsync(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik, object userState) {
            if ((this.onBeginGetKosztorysUslugiDlaOdbiorcyStreamDelegate == null)) {
                this.onBeginGetKosztorysUslugiDlaOdbiorcyStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetKosztorysUslugiDlaOdbiorcyStream);
            }
            if ((this.onEndGetKosztorysUslugiDlaOdbiorcyStreamDelegate == null)) {
                this.onEndGetKosztorysUslugiDlaOdbiorcyStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetKosztorysUslugiDlaOdbiorcyStream);
            }
            if ((this.onGetKosztorysUslugiDlaOdbiorcyStreamCompletedDelegate == null)) {
                this.onGetKosztorysUslugiDlaOdbiorcyStreamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetKosztorysUslugiDlaOdbiorcyStreamCompleted);
            }
            base.InvokeAsync(this.onBeginGetKosztorysUslugiDlaOdbiorcyStreamDelegate, new object[] {
                        lang,
                        zlen,
                        zalogowanyUzytkownik}, this.onEndGetKosztorysUslugiDlaOdbiorcyStreamDelegate, this.onGetKosztorysUslugiDlaOdbiorcyStreamCompletedDelegate, userState);
        }
        
        public byte[] GetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStream(string lang, System.Nullable<long> spr, string zalogowanyUzytkownik)
        {
            return base.Channel.GetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStream(lang, spr, zalogowanyUzytkownik);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStream(string lang, System.Nullable<long> spr, string zalogowanyUzytkownik, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStream(lang, spr, zalogowanyUzytkownik, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStream(System.IAsyncResult result)
        {
            return base.Channel.EndGetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStream(result);
        }

        private System.IAsyncResult OnBeginGetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStream(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string lang = ((string)(inValues[0]));
            System.Nullable<long> spr = ((System.Nullable<long>)(inValues[1]));
            string zalogowanyUzytkownik = ((string)(inValues[2]));
            return this.BeginGetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStream(lang, spr, zalogowanyUzytkownik, callback, asyncState);
        }

        private object[] OnEndGetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStream(System.IAsyncResult result)
        {
            byte[] retVal = this.EndGetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStream(result);
            return new object[] {
                    retVal};
        }

        private void OnGetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStreamCompleted(object state)
        {
            if ((this.GetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStreamCompleted != null))
            {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStreamCompleted(this, new GetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStreamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStreamAsync(string lang, System.Nullable<long> spr, string zalogowanyUzytkownik)
        {
            this.GetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStreamAsync(lang, spr, zalogowanyUzytkownik, null);
        }

        public void GetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStreamAsync(string lang, System.Nullable<long> spr, string zalogowanyUzytkownik, object userState)
        {
            if ((this.onBeginGetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStreamDelegate == null))
            {
                this.onBeginGetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStream);
            }
            if ((this.onEndGetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStreamDelegate == null))
            {
                this.onEndGetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStream);
            }
            if ((this.onGetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStreamCompletedDelegate == null))
            {
                this.onGetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStreamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStreamCompleted);
            }
            base.InvokeAsync(this.onBeginGetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStreamDelegate, new object[] {
                        lang,
                        spr,
                        zalogowanyUzytkownik}, this.onEndGetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStreamDelegate, this.onGetSpecyfikacjaWykonaniaNaprawyDlaOdbiorcyStreamCompletedDelegate, userState);
        }

        public byte[] GetSpecyfikacjaZleceniaDlaMechanikaStream(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik)
        {
            return base.Channel.GetSpecyfikacjaZleceniaDlaMechanikaStream(lang, zlen, zalogowanyUzytkownik);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSpecyfikacjaZleceniaDlaMechanikaStream(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetSpecyfikacjaZleceniaDlaMechanikaStream(lang, zlen, zalogowanyUzytkownik, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetSpecyfikacjaZleceniaDlaMechanikaStream(System.IAsyncResult result)
        {
            return base.Channel.EndGetSpecyfikacjaZleceniaDlaMechanikaStream(result);
        }

        private System.IAsyncResult OnBeginGetSpecyfikacjaZleceniaDlaMechanikaStream(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string lang = ((string)(inValues[0]));
            System.Nullable<long> zlen = ((System.Nullable<long>)(inValues[1]));
            string zalogowanyUzytkownik = ((string)(inValues[2]));
            return this.BeginGetSpecyfikacjaZleceniaDlaMechanikaStream(lang, zlen, zalogowanyUzytkownik, callback, asyncState);
        }

        private object[] OnEndGetSpecyfikacjaZleceniaDlaMechanikaStream(System.IAsyncResult result)
        {
            byte[] retVal = this.EndGetSpecyfikacjaZleceniaDlaMechanikaStream(result);
            return new object[] {
                    retVal};
        }

        private void OnGetSpecyfikacjaZleceniaDlaMechanikaStreamCompleted(object state)
        {
            if ((this.GetSpecyfikacjaZleceniaDlaMechanikaStreamCompleted != null))
            {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSpecyfikacjaZleceniaDlaMechanikaStreamCompleted(this, new GetSpecyfikacjaZleceniaDlaMechanikaStreamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetSpecyfikacjaZleceniaDlaMechanikaStreamAsync(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik)
        {
            this.GetSpecyfikacjaZleceniaDlaMechanikaStreamAsync(lang, zlen, zalogowanyUzytkownik, null);
        }

        public void GetSpecyfikacjaZleceniaDlaMechanikaStreamAsync(string lang, System.Nullable<long> zlen, string zalogowanyUzytkownik, object userState)
        {
            if ((this.onBeginGetSpecyfikacjaZleceniaDlaMechanikaStreamDelegate == null))
            {
                this.onBeginGetSpecyfikacjaZleceniaDlaMechanikaStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetSpecyfikacjaZleceniaDlaMechanikaStream);
            }
            if ((this.onEndGetSpecyfikacjaZleceniaDlaMechanikaStreamDelegate == null))
            {
                this.onEndGetSpecyfikacjaZleceniaDlaMechanikaStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetSpecyfikacjaZleceniaDlaMechanikaStream);
            }
            if ((this.onGetSpecyfikacjaZleceniaDlaMechanikaStreamCompletedDelegate == null))
            {
                this.onGetSpecyfikacjaZleceniaDlaMechanikaStreamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSpecyfikacjaZleceniaDlaMechanikaStreamCompleted);
            }
            base.InvokeAsync(this.onBeginGetSpecyfikacjaZleceniaDlaMechanikaStreamDelegate, new object[] {
                        lang,
                        zlen,
                        zalogowanyUzytkownik}, this.onEndGetSpecyfikacjaZleceniaDlaMechanikaStreamDelegate, this.onGetSpecyfikacjaZleceniaDlaMechanikaStreamCompletedDelegate, userState);
        }

        public byte[] GetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStream(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik)
        {
            return base.Channel.GetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStream(lang, rzo, zalogowanyUzytkownik);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStream(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStream(lang, rzo, zalogowanyUzytkownik, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStream(System.IAsyncResult result)
        {
            return base.Channel.EndGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStream(result);
        }

        private System.IAsyncResult OnBeginGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStream(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string lang = ((string)(inValues[0]));
            System.Nullable<long> rzo = ((System.Nullable<long>)(inValues[1]));
            string zalogowanyUzytkownik = ((string)(inValues[2]));
            return this.BeginGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStream(lang, rzo, zalogowanyUzytkownik, callback, asyncState);
        }

        private object[] OnEndGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStream(System.IAsyncResult result)
        {
            byte[] retVal = this.EndGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStream(result);
            return new object[] {
                    retVal};
        }

        private void OnGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStreamCompleted(object state)
        {
            if ((this.GetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStreamCompleted != null))
            {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStreamCompleted(this, new GetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStreamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStreamAsync(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik)
        {
            this.GetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStreamAsync(lang, rzo, zalogowanyUzytkownik, null);
        }

        public void GetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStreamAsync(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik, object userState)
        {
            if ((this.onBeginGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStreamDelegate == null))
            {
                this.onBeginGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStream);
            }
            if ((this.onEndGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStreamDelegate == null))
            {
                this.onEndGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStream);
            }
            if ((this.onGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStreamCompletedDelegate == null))
            {
                this.onGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStreamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStreamCompleted);
            }
            base.InvokeAsync(this.onBeginGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStreamDelegate, new object[] {
                        lang,
                        rzo,
                        zalogowanyUzytkownik}, this.onEndGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStreamDelegate, this.onGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyStreamCompletedDelegate, userState);
        }

        public byte[] GetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStream(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik)
        {
            return base.Channel.GetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStream(lang, rzo, zalogowanyUzytkownik);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStream(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStream(lang, rzo, zalogowanyUzytkownik, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStream(System.IAsyncResult result)
        {
            return base.Channel.EndGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStream(result);
        }

        private System.IAsyncResult OnBeginGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStream(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string lang = ((string)(inValues[0]));
            System.Nullable<long> rzo = ((System.Nullable<long>)(inValues[1]));
            string zalogowanyUzytkownik = ((string)(inValues[2]));
            return this.BeginGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStream(lang, rzo, zalogowanyUzytkownik, callback, asyncState);
        }

        private object[] OnEndGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStream(System.IAsyncResult result)
        {
            byte[] retVal = this.EndGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStream(result);
            return new object[] {
                    retVal};
        }

        private void OnGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStreamCompleted(object state)
        {
            if ((this.GetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStreamCompleted != null))
            {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStreamCompleted(this, new GetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStreamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStreamAsync(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik)
        {
            this.GetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStreamAsync(lang, rzo, zalogowanyUzytkownik, null);
        }

        public void GetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStreamAsync(string lang, System.Nullable<long> rzo, string zalogowanyUzytkownik, object userState)
        {
            if ((this.onBeginGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStreamDelegate == null))
            {
                this.onBeginGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStream);
            }
            if ((this.onEndGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStreamDelegate == null))
            {
                this.onEndGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStream);
            }
            if ((this.onGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStreamCompletedDelegate == null))
            {
                this.onGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStreamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStreamCompleted);
            }
            base.InvokeAsync(this.onBeginGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStreamDelegate, new object[] {
                        lang,
                        rzo,
                        zalogowanyUzytkownik}, this.onEndGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStreamDelegate, this.onGetSpecyfikacjaRozliczeniaOdbiorcyPojazdyXlsStreamCompletedDelegate, userState);
        }
        
        public byte[] GetOfferPdfStream(string lang, string khNaz, string khKod, int ofen, bool opisTech, System.Nullable<ReportPriceColumnType> firstColumn, System.Nullable<ReportPriceColumnType> secondColumn, bool kom, bool dla, float netWsp, float grossWsp) {
            return base.Channel.GetOfferPdfStream(lang, khNaz, khKod, ofen, opisTech, firstColumn, secondColumn, kom, dla, netWsp, grossWsp);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetOfferPdfStream(string lang, string khNaz, string khKod, int ofen, bool opisTech, System.Nullable<ReportPriceColumnType> firstColumn, System.Nullable<ReportPriceColumnType> secondColumn, bool kom, bool dla, float netWsp, float grossWsp, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetOfferPdfStream(lang, khNaz, khKod, ofen, opisTech, firstColumn, secondColumn, kom, dla, netWsp, grossWsp, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetOfferPdfStream(System.IAsyncResult result) {
            return base.Channel.EndGetOfferPdfStream(result);
        }
        
        private System.IAsyncResult OnBeginGetOfferPdfStream(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lang = ((string)(inValues[0]));
            string khNaz = ((string)(inValues[1]));
            string khKod = ((string)(inValues[2]));
            int ofen = ((int)(inValues[3]));
            bool opisTech = ((bool)(inValues[4]));
            System.Nullable<ReportPriceColumnType> firstColumn = ((System.Nullable<ReportPriceColumnType>)(inValues[5]));
            System.Nullable<ReportPriceColumnType> secondColumn = ((System.Nullable<ReportPriceColumnType>)(inValues[6]));
            bool kom = ((bool)(inValues[7]));
            bool dla = ((bool)(inValues[8]));
            float netWsp = ((float)(inValues[9]));
            float grossWsp = ((float)(inValues[10]));
            return this.BeginGetOfferPdfStream(lang, khNaz, khKod, ofen, opisTech, firstColumn, secondColumn, kom, dla, netWsp, grossWsp, callback, asyncState);
        }
        
        private object[] OnEndGetOfferPdfStream(System.IAsyncResult result) {
            byte[] retVal = this.EndGetOfferPdfStream(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetOfferPdfStreamCompleted(object state) {
            if ((this.GetOfferPdfStreamCompleted != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetOfferPdfStreamCompleted(this, new GetOfferPdfStreamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetOfferPdfStreamAsync(string lang, string khNaz, string khKod, int ofen, bool opisTech, System.Nullable<ReportPriceColumnType> firstColumn, System.Nullable<ReportPriceColumnType> secondColumn, bool kom, bool dla, float netWsp, float grossWsp) {
            this.GetOfferPdfStreamAsync(lang, khNaz, khKod, ofen, opisTech, firstColumn, secondColumn, kom, dla, netWsp, grossWsp, null);
        }
        
        public void GetOfferPdfStreamAsync(string lang, string khNaz, string khKod, int ofen, bool opisTech, System.Nullable<ReportPriceColumnType> firstColumn, System.Nullable<ReportPriceColumnType> secondColumn, bool kom, bool dla, float netWsp, float grossWsp, object userState) {
            if ((this.onBeginGetOfferPdfStreamDelegate == null)) {
                this.onBeginGetOfferPdfStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetOfferPdfStream);
            }
            if ((this.onEndGetOfferPdfStreamDelegate == null)) {
                this.onEndGetOfferPdfStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetOfferPdfStream);
            }
            if ((this.onGetOfferPdfStreamCompletedDelegate == null)) {
                this.onGetOfferPdfStreamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOfferPdfStreamCompleted);
            }
            base.InvokeAsync(this.onBeginGetOfferPdfStreamDelegate, new object[] {
                        lang,
                        khNaz,
                        khKod,
                        ofen,
                        opisTech,
                        firstColumn,
                        secondColumn,
                        kom,
                        dla,
                        netWsp,
                        grossWsp}, this.onEndGetOfferPdfStreamDelegate, this.onGetOfferPdfStreamCompletedDelegate, userState);
        }
        
        public byte[] GetEstimatePdfStream(string lang, string khKod, string khNaz, string email, string adres, string tel, long wycn, bool printIndex, bool useKhInfo, bool hideComponentActivities, bool hideComments) {
            return base.Channel.GetEstimatePdfStream(lang, khKod, khNaz, email, adres, tel, wycn, printIndex, useKhInfo, hideComponentActivities, hideComments);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetEstimatePdfStream(string lang, string khKod, string khNaz, string email, string adres, string tel, long wycn, bool printIndex, bool useKhInfo, bool hideComponentActivities, bool hideComments, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEstimatePdfStream(lang, khKod, khNaz, email, adres, tel, wycn, printIndex, useKhInfo, hideComponentActivities, hideComments, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetEstimatePdfStream(System.IAsyncResult result) {
            return base.Channel.EndGetEstimatePdfStream(result);
        }
        
        private System.IAsyncResult OnBeginGetEstimatePdfStream(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string lang = ((string)(inValues[0]));
            string khKod = ((string)(inValues[1]));
            string khNaz = ((string)(inValues[2]));
            string email = ((string)(inValues[3]));
            string adres = ((string)(inValues[4]));
            string tel = ((string)(inValues[5]));
            long wycn = ((long)(inValues[6]));
            bool printIndex = ((bool)(inValues[7]));
            bool useKhInfo = ((bool)(inValues[8]));
            bool hideComponentActivities = ((bool)(inValues[9]));
            bool hideComments = ((bool)(inValues[10]));
            return this.BeginGetEstimatePdfStream(lang, khKod, khNaz, email, adres, tel, wycn, printIndex, useKhInfo, hideComponentActivities, hideComments, callback, asyncState);
        }
        
        private object[] OnEndGetEstimatePdfStream(System.IAsyncResult result) {
            byte[] retVal = this.EndGetEstimatePdfStream(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEstimatePdfStreamCompleted(object state) {
            if ((this.GetEstimatePdfStreamCompleted != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEstimatePdfStreamCompleted(this, new GetEstimatePdfStreamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEstimatePdfStreamAsync(string lang, string khKod, string khNaz, string email, string adres, string tel, long wycn, bool printIndex, bool useKhInfo, bool hideComponentActivities, bool hideComments) {
            this.GetEstimatePdfStreamAsync(lang, khKod, khNaz, email, adres, tel, wycn, printIndex, useKhInfo, hideComponentActivities, hideComments, null);
        }
        
        public void GetEstimatePdfStreamAsync(string lang, string khKod, string khNaz, string email, string adres, string tel, long wycn, bool printIndex, bool useKhInfo, bool hideComponentActivities, bool hideComments, object userState) {
            if ((this.onBeginGetEstimatePdfStreamDelegate == null)) {
                this.onBeginGetEstimatePdfStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetEstimatePdfStream);
            }
            if ((this.onEndGetEstimatePdfStreamDelegate == null)) {
                this.onEndGetEstimatePdfStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetEstimatePdfStream);
            }
            if ((this.onGetEstimatePdfStreamCompletedDelegate == null)) {
                this.onGetEstimatePdfStreamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEstimatePdfStreamCompleted);
            }
            base.InvokeAsync(this.onBeginGetEstimatePdfStreamDelegate, new object[] {
                        lang,
                        khKod,
                        khNaz,
                        email,
                        adres,
                        tel,
                        wycn,
                        printIndex,
                        useKhInfo,
                        hideComponentActivities,
                        hideComments}, this.onEndGetEstimatePdfStreamDelegate, this.onGetEstimatePdfStreamCompletedDelegate, userState);
        }
        
        public byte[] GetPaymentsPdfStream(string inputPayments, string inputPaymentsTransactionsStatus, string lang) {
            return base.Channel.GetPaymentsPdfStream(inputPayments, inputPaymentsTransactionsStatus, lang);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPaymentsPdfStream(string inputPayments, string inputPaymentsTransactionsStatus, string lang, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPaymentsPdfStream(inputPayments, inputPaymentsTransactionsStatus, lang, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGetPaymentsPdfStream(System.IAsyncResult result) {
            return base.Channel.EndGetPaymentsPdfStream(result);
        }
        
        private System.IAsyncResult OnBeginGetPaymentsPdfStream(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string inputPayments = ((string)(inValues[0]));
            string inputPaymentsTransactionsStatus = ((string)(inValues[1]));
            string lang = ((string)(inValues[2]));
            return this.BeginGetPaymentsPdfStream(inputPayments, inputPaymentsTransactionsStatus, lang, callback, asyncState);
        }
        
        private object[] OnEndGetPaymentsPdfStream(System.IAsyncResult result) {
            byte[] retVal = this.EndGetPaymentsPdfStream(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPaymentsPdfStreamCompleted(object state) {
            if ((this.GetPaymentsPdfStreamCompleted != null)) {
                System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPrintService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPaymentsPdfStreamCompleted(this, new GetPaymentsPdfStreamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPaymentsPdfStreamAsync(string inputPayments, string inputPaymentsTransactionsStatus, string lang) {
            this.GetPaymentsPdfStreamAsync(inputPayments, inputPaymentsTransactionsStatus, lang, null);
        }
        
        public void GetPaymentsPdfStreamAsync(string inputPayments, string inputPaymentsTransactionsStatus, string lang, object userState) {
            if ((this.onBeginGetPaymentsPdfStreamDelegate == null)) {
                this.onBeginGetPaymentsPdfStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.BeginOperationDelegate(this.OnBeginGetPaymentsPdfStream);
            }
            if ((this.onEndGetPaymentsPdfStreamDelegate == null)) {
                this.onEndGetPaymentsPdfStreamDelegate = new System.ServiceModel.ClientBase<IPrintService>.EndOperationDelegate(this.OnEndGetPaymentsPdfStream);
            }
            if ((this.onGetPaymentsPdfStreamCompletedDelegate == null)) {
                this.onGetPaymentsPdfStreamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPaymentsPdfStreamCompleted);
            }
            base.InvokeAsync(this.onBeginGetPaymentsPdfStreamDelegate, new object[] {
                        inputPayments,
                        inputPaymentsTransactionsStatus,
                        lang}, this.onEndGetPaymentsPdfStreamDelegate, this.onGetPaymentsPdfStreamCompletedDelegate, userState);
        }
    }
}
