/*
 * Bindable entity with FirKod, FirNaz and Order. Each setter stores the value and then calls
 * OnPropertyChanged with the property's literal name, even when the value is unchanged.
 */
namespace SyroZa.Entities.User
{
    public class KhFir : BaseEntity
    {
        private string firKod;
        private string firNaz;
        private int order;

        public string FirKod
        {
            get
            {
                return firKod;
            }
            set
            {
                firKod = value;
                // The compiler does not check this string, so renaming the property means updating
                // it by hand. The same applies to FirNaz and Order.
                OnPropertyChanged("FirKod");
            }
        }
        public string FirNaz
        {
            get
            {
                return firNaz;
            }
            set
            {
                firNaz = value;
                OnPropertyChanged("FirNaz");
            }
        }

        public int Order
        {
            get
            {
                return order;
            }
            set
            {
                order = value;
                OnPropertyChanged("Order");
            }
        }
    }
}
