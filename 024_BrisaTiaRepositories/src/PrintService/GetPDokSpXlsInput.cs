using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace BrisaTia.Repositories.PrintService
{
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/BrisaTia.REST.PrintServerModel.RequestIdentity.PDokSp", Name = "GetPDokSpXlsInput")]
    [Serializable]
    [KnownType(typeof(GetPDokSpXlsWithHeaderInput))]
    public class GetPDokSpXlsInput : INotifyPropertyChanged
    {
        [OptionalField()]
        private string langField;

        [OptionalField()]
        private string pDokSpInputField;

        [DataMember()]
        public string Lang
        {
            get
            {
                return this.langField;
            }
            set
            {
                if ((object.ReferenceEquals(this.langField, value) != true))
                {
                    this.langField = value;
                    this.RaisePropertyChanged("Lang");
                }
            }
        }

        [DataMember()]
        public string PDokSpInput
        {
            get
            {
                return this.pDokSpInputField;
            }
            set
            {
                if ((object.ReferenceEquals(this.pDokSpInputField, value) != true))
                {
                    this.pDokSpInputField = value;
                    this.RaisePropertyChanged("PDokSpInput");
                }
            }
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
