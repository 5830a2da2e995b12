namespace SyroZa.Entities.Contacts
{
    /// <summary>
    /// Opening hours of a branch (ERPFir.OpeningHours); no member is read by the client.
    /// </summary>
    public class OpeningHours
    {
    }
}
