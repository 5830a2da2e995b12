using System.Drawing.Design;

namespace IXVONO.Data.Design
{
    /// <summary>
    /// Edytor tekstu SQL właściwości komend (edytor czasu projektowania).
    /// </summary>
    public class SqlEditor : UITypeEditor
    {
    }
}
