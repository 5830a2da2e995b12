using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace BrisaTia.Repositories.PrintService
{
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/BrisaTia.REST.PrintServerModel.RequestIdentity.PDokSp", Name = "GetPDokSpPdfInput")]
    [Serializable]
    public class GetPDokSpPdfInput : GetPDokSpXlsWithHeaderInput
    {
        [OptionalField()]
        private string korDokSpByIdInputField;

        [OptionalField()]
        private bool showTechnicalDescriptionField;

        [DataMember()]
        public string KorDokSpByIdInput
        {
            get
            {
                return this.korDokSpByIdInputField;
            }
            set
            {
                if ((object.ReferenceEquals(this.korDokSpByIdInputField, value) != true))
                {
                    this.korDokSpByIdInputField = value;
                    this.RaisePropertyChanged("KorDokSpByIdInput");
                }
            }
        }

        [DataMember()]
        public bool ShowTechnicalDescription
        {
            get
            {
                return this.showTechnicalDescriptionField;
            }
            set
            {
                if ((this.showTechnicalDescriptionField.Equals(value) != true))
                {
                    this.showTechnicalDescriptionField = value;
                    this.RaisePropertyChanged("ShowTechnicalDescription");
                }
            }
        }
    }
}
