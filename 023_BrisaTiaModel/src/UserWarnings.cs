using BrisaTia.Contracts.Model;
using System;

namespace BrisaTia.Model
{
    /// <summary>
    /// Flag for unpaid overdue invoices, plus an event raised when that check completes.
    /// </summary>
    public class UserWarnings : IUserWarnings
    {
        private bool unpayedInvoicesOverDate;
        public event EventHandler UnpayedInvoicesOverDateCompleted;

        /// <summary>
        /// Wskazuje czy użytkownik posiada nieuregulowane faktury po terminie zapłaty, TRUE :mam co najmniej jedną, false - nie mam
        /// </summary>
        public bool UnpayedInvoicesOverDate
        {
            get
            {
                return unpayedInvoicesOverDate;
            }

            set
            {
                unpayedInvoicesOverDate = value;
            }
        }

        /// <summary>
        /// The handler is called with a null sender. Setting the flag does not raise the event, so
        /// this must be called separately.
        /// </summary>
        public void OnUnpayedInvoicesOverDateCompleted()
        {
            if (UnpayedInvoicesOverDateCompleted != null) UnpayedInvoicesOverDateCompleted(null, EventArgs.Empty);
        }
    }
}
