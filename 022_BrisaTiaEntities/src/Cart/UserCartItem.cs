/*
 * Adds an image, a row-updating flag and its own checked flag to the SyroZa cart item, and each
 * setter calls NotifyPropertyChanged with its property name.
 */
using System.Windows.Media.Imaging;

namespace BrisaTia.Entities.Cart
{
  public class UserCartItem : SyroZa.Entities.Cart.UserCartItem
  {
    public UserCartItem()
    { }

    public UserCartItem(SyroZa.Entities.Estimate.WycenaP estimatePosition)
      : base(estimatePosition)
    { }

    private BitmapImage image;

    public BitmapImage Image
    {
      get { return image; }
      set
      {
        image = value;
        NotifyPropertyChanged("Image");
      }
    }

    bool rowUpdating;

    public bool RowUpdating {
      get { return rowUpdating; }
      set {
        rowUpdating = value;
        NotifyPropertyChanged("RowUpdating");
      }
    }

    /// <summary>
    /// The flag starts true, so a new item is checked. Because new hides the base IsChecked, code
    /// typed as the base class reads the base member instead of this one.
    /// </summary>
    bool isChecked = true;
    public new bool IsChecked {
      get { return isChecked; }
      set {
        isChecked = value;
        NotifyPropertyChanged("IsChecked");
      }
    }
  }
}
