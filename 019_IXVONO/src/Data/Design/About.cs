using System.Drawing.Design;

namespace IXVONO.Data.Design
{
    /// <summary>
    /// Okno "About" właściwości Copyright (edytor czasu projektowania).
    /// </summary>
    public class About : UITypeEditor
    {
    }
}
