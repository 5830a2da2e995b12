/*
 * Holds two decimal amounts and a code; Balans is always Surplus minus Charge.
 */
namespace BrisaTia.Entities.Accountancy
{
  public class AccountBalance
  {
    public decimal Surplus { get; set;}
    public decimal Charge { get; set; }
    public decimal Balans { 
      get
      {
        return Surplus - Charge;
      }
     }

    public string WalKod { get; set; }
  }
}
