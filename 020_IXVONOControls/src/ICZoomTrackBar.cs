using System.Windows.Forms;
using DevExpress.XtraEditors;
using IXVONO.Data;

namespace IXVONO.Controls
{
    /// <summary>
    /// Kontrolka do regulacji powiększeniem obrazu
    /// </summary>
    public class ICZoomTrackBar : ZoomTrackBarControl
    {
        #region constructors

        /// <summary>
        /// Adds no behaviour of its own to the DevExpress zoom bar.
        /// </summary>
        public ICZoomTrackBar()
        {
        }

        #endregion
    }

}
