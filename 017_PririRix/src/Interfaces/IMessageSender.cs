using System.Linq;

namespace PririRix.Interfaces {
    public interface IMessageSender
    {
        void Send(string destination, string title, string message, string from = "info@catalog.example");
    }

    public interface ILogger
    {
        string Log(string obj);
    }

    public interface IPasswordPolicy
    {
        string GeneratePassword(string username);
        bool IsPasswordValid(string password, string username);
    }
}
