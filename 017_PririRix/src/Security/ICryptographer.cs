namespace PririRix.Security {
    public interface ICryptographer
    {
        byte[] Encrypt(byte[] data);
        byte[] Decrypt(byte[] data);
    }
}
