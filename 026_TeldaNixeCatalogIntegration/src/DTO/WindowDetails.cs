/*
 * Process id and window handle string nested inside ECatRoot.
 */
namespace TeldaNix.eCatalogIntegration.DTO
{
    public class WindowDetails
    {
        public int pid { get; set; }
        public string hwnd { get; set; }
    }
}
