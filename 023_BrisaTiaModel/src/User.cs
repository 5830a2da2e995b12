/*
 * Holds a user name and role list. Fill(AadUser) takes the username and Fill(KhInfo) uses KhKod as
 * the name; neither touches the roles and neither checks its argument for null. Reset clears the
 * role list in place, so a list given through the setter is emptied for its owner too.
 */
using SyroZa.Entities.ERP;
using SyroZa.Entities.Fleet;
using SyroZa.Entities.User;
using PririRix.Utils;
using BrisaTia.Contracts.Model;
using System.Collections.Generic;

namespace BrisaTia.Model
{
    public class User : IUser
    {
        private string userName = string.Empty;

        public string UserName
        {
            get
            {
                return userName;
            }

            set
            {
                userName = value;
            }
        }

        private List<string> userRoles = new List<string>();

        public List<string> UserRoles
        {
            get
            {
                return userRoles;
            }

            set
            {
                userRoles = value;
            }
        }

        public void Reset()
        {
            this.UserName = string.Empty;
            this.UserRoles.Clear();
        }

        public void Fill(AadUser user)
        {
            this.UserName = user.Username;
        }

        public void Fill(KhInfo kh)
        {
            this.UserName = kh.KhKod;
        }
    }
}
