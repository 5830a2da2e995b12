using System;
using System.Runtime.Serialization;

namespace BrisaTia.Repositories.PrintService
{
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/BrisaTia.REST.PrintServerModel.RequestIdentity.PDokSp", Name = "GetPDokSpXlsWithHeaderInput")]
    [Serializable]
    public class GetPDokSpXlsWithHeaderInput : GetPDokSpXlsInput
    {
        [OptionalField()]
        private string DokSpInputField;

        [DataMember()]
        public string DokSpInput
        {
            get
            {
                return this.DokSpInputField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DokSpInputField, value) != true))
                {
                    this.DokSpInputField = value;
                    this.RaisePropertyChanged("DokSpInput");
                }
            }
        }
    }
}
