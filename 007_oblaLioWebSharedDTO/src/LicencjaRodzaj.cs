/*
 * Enumerates license kinds; UnSet is zero, so it is the default value.
 */
namespace oblaLio.Web.Shared.DTO
{

    public enum LicencjaRodzaj
    {        
        UnSet = 0,           
        Demo,
        Czasowa,
        Bezterminowa,
        Subskrypcja,
    }
}
