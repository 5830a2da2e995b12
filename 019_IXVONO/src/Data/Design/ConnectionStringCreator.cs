using System.Drawing.Design;

namespace IXVONO.Data.Design
{
    /// <summary>
    /// Kreator ConnectionString połączenia (edytor czasu projektowania).
    /// </summary>
    public class ConnectionStringCreator : UITypeEditor
    {
    }
}
