namespace PririRix.Serialization
{
    public interface ISerializer
    {
        string SerializeObject(object o);
        object DeserializeObject(string str);
    }
}
