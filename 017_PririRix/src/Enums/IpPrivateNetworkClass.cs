namespace PririRix.Enums {
    public enum IpPrivateNetworkClass
    {
        A = 10, B = 172, C = 192
    }
}
