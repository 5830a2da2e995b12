namespace PririRix.Enums
{
    public enum IPv4Part
    {
       A, B,C, D
    }
}
