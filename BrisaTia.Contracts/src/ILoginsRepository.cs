using System.Collections.Generic;
using BrisaTia.Entities.LoginSaver;

namespace BrisaTia.Contracts
{
    public interface ILoginsRepository
    {
        List<Login> GetAllLogins();
        void UpdateUserNaz(string userName, string naz, string khKsk = "");
        void SaveNewLogin(string khName, string userName, string userCard, string userPass, out List<Login> loginsList);
        void SaveDefault(string userName, string appName);
        bool GetDefault(out Login login, string appName);
        void DeleteDefault(string appName);
        void DeleteLogin(string userName, string appName, out List<Login> loginsList, string userCard = "");
        void RemoveIncorrectCredentials(string khName, string userName, string userCard, string userPassword, string appName, out List<Login> loginsList);
        void ReplaceDefault(string userName, string appName);
    }
}
