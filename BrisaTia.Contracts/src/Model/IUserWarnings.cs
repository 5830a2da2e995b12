using System;

namespace BrisaTia.Contracts.Model
{
    public interface IUserWarnings
    {
        bool UnpayedInvoicesOverDate { get; set; }
        event EventHandler UnpayedInvoicesOverDateCompleted;
        void OnUnpayedInvoicesOverDateCompleted();
    }
}
