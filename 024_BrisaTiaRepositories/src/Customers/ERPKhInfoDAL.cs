/*
 * Fetches customer information from the ERP service by sending a small XML request, either
 * synchronously or with a completion callback that fills the Odbiorcy collection. The async path
 * stores the result or any failure in the inherited state and then signals through OnDataLoaded,
 * so callers read Odbiorcy or Exception only after that signal. Full requests ask the service for
 * related records, and each record's StaPl code is rewritten into a translated label.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using SyroZa.Entities.ERP;
using BrisaTia.Repositories.Base;
using BrisaTia.Repositories.Comunication;
using BrisaTia.Shared.Args;
using System.Linq;
using IXVONO.Globalization;
using WPF.Core;

namespace BrisaTia.Repositories.Customers
{
    public class ERPKhInfoDAL : ERPBase
    {
        /// <summary>
        /// Null until the first successful GetFullKhInfoAsync completion; each later completion
        /// replaces it with a new collection.
        /// </summary>
        private ObservableCollection<KhInfo> odbiorcy;

        private readonly ITranslator translator;

        public ERPKhInfoDAL(ITranslator translator)
        {
            this.translator = translator;
        }

        public ObservableCollection<KhInfo> Odbiorcy
        {
            get { return odbiorcy; }
        }


        public KhInfo GetSingleKhInfo(string khKod, string khKsk)
        {
            var erpComunication = new ERPDataAccessLayer();
            // Passes false for the odb_pla flag, so only the single record is requested.
            var result = erpComunication.CallService(GenerateInput(khKod, khKsk, false));
            return new KhInfo().SerializeSingleWebserviceResult(result);
        }

        public void GetFullKhInfoAsync(string khKod, string khKsk)
        {
            var erpComunication = new ERPDataAccessLayer();

            erpComunication.CallCompleted += (s, ea) =>
            {
                try
                {
                    if (ea.Exception != null)
                    {
                        // Rethrown so the catch below handles service errors and deserialization
                        // errors in the same way.
                        throw ea.Exception;
                    }
                    else
                    {
                        var deserialized = DeserializeKhInfo(ea.Result);
                        odbiorcy = new ObservableCollection<KhInfo>(deserialized);
                        OnDataLoaded();
                    }
                }
                catch (Exception ex)
                {
                    // OnDataLoaded is raised in both branches, so listeners must check Exception
                    // to tell success from failure.
                    Exception = ex;
                    OnDataLoaded();
                }
            };
            erpComunication.CallServiceAsync(GenerateInput(khKod, khKsk, true));
        }

        private IEnumerable<KhInfo> DeserializeKhInfo(string erpResult)
        {
            IEnumerable<KhInfo> deserialized = new KhInfo().SerializeWebserviceResult(erpResult);
            foreach (var khInfo in deserialized)
            {
                // Only the first character of StaPl is used; for example, "O" becomes the
                // translation of Odbiorca.
                khInfo.StaPl = DeserializeKhType(khInfo.StaPl.First());
            }

            return deserialized;
        }

        public IEnumerable<KhInfo> GetFullKhInfo(string khKod, string khKsk)
        {
            var erpComunication = new ERPDataAccessLayer();
            var error = erpComunication.CallService(GenerateInput(khKod, khKsk, true));

            return DeserializeKhInfo(error);
        }

        /// <summary>
        /// Builds the request by plain concatenation; for example, ("123", "A", true) yields
        /// &lt;DocumentElement&gt;&lt;operation&gt;khinfo&lt;/operation&gt;&lt;khinfo&gt;&lt;kh_kod&gt;123&lt;/kh_kod&gt;&lt;kh_ksk&gt;A&lt;/kh_ksk&gt;&lt;odb_pla&gt;T&lt;/odb_pla&gt;&lt;/khinfo&gt;&lt;/DocumentElement&gt;.
        /// </summary>
        private string GenerateInput(string khKod, string khKsk, bool odbPla)
        {
            var requestString = new StringBuilder();
            requestString.Append("<DocumentElement>");
            requestString.Append("<operation>khinfo</operation>");
            requestString.Append("<khinfo>");
            requestString.AppendFormat("<kh_kod>{0}</kh_kod>", khKod);
            requestString.AppendFormat("<kh_ksk>{0}</kh_ksk>", khKsk);
            requestString.AppendFormat("<odb_pla>{0}</odb_pla>", (odbPla ? "T" : "N"));            
            requestString.Append("</khinfo>");            
            requestString.Append("</DocumentElement>");

            return requestString.ToString();
        }

        private string DeserializeKhType(char input)
        {
            switch (input)
            {
                case 'O':
                    return translator.GetTranslation("Odbiorca");
                case 'P':
                    return translator.GetTranslation("Platnik");
            }

            // Any code other than O or P maps to the Nieznany translation.
            return translator.GetTranslation("Nieznany");
        }
    }
}
