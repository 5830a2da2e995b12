using System.Collections.Generic;
using SyroZa.Entities.ERP;
using SyroZa.Entities.User;

namespace BrisaTia.Contracts.Model
{
    public interface IUser
    {
        string UserName { get; set; }
        List<string> UserRoles { get; set; }

        void Reset();
        void Fill(AadUser user);
        void Fill(KhInfo kh);
    }
}
