/*
 * Handles ERP user account operations: resetting and changing passwords, loading a user's roles,
 * and updating an AadUser through the aad REST endpoint. Password reset and the AadUser update
 * return their result directly or as a Task. Password change and role loading answer later,
 * through the PasswordChanged event or through the inherited OnDataLoaded signal with Exception
 * set on failure. The country and customer code for a password change come from the ICustomer that
 * InstanceFactory supplies at call time.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Linq;
using SyroZa.Entities.InputGenerator;
using IXVONO.Globalization;
using BrisaTia.Contracts.Model;
using BrisaTia.Repositories.Base;
using BrisaTia.Repositories.Comunication;
using WPF.Core;
using System.Linq;
using BrisaTia.Shared.Args;
using Newtonsoft.Json;
using BrisaTia.Repositories.Helpers;

namespace BrisaTia.Repositories.Customers
{
    public class UsersManagmentDAL : ERPBase
    {
        readonly UserManagementIG inputGenerator;
   
        readonly ITranslator translator;

        /// <summary>
        /// Starts empty; GetUserRoles swaps in a new collection rather than editing this one, so
        /// callers should read UserRoles again after OnDataLoaded.
        /// </summary>
        ObservableCollection<string> userRoles = new ObservableCollection<string>();
        
        public UsersManagmentDAL(ITranslator translator)
        {
            this.translator = translator;
            inputGenerator = new UserManagementIG();
        }

        public ObservableCollection<string> UserRoles
        {
            get { return userRoles; }
        }

        #region Events
        public event EventHandler<AsyncResultEventArgs> PasswordChanged;

        public event EventHandler<AsyncResultEventArgs> PasswordReseted;
        #endregion

        protected virtual void OnPasswordReseted(AsyncResultEventArgs args)
        {
            var handler = PasswordReseted;
            if (handler != null) handler(this, args);
        }
        protected virtual void OnPasswordChanged(AsyncResultEventArgs args)
        {
            var handler = PasswordChanged;
            if (handler != null) handler(this, args);
        }
        public bool ResetPassword(string country,string culture,string username, string email, string khCode)
        {
            var erpComunication = new ERPDataAccessLayer();
            try
            {
                // Blocks until the ERP reply arrives; parse failures are rethrown to the caller.
                var response = XDocument.Parse(erpComunication.CallService(inputGenerator.ResetUserPassword(country,culture, khCode, username, email), true)).Root;
                var res = response.RequiredElement<string>("result");
                // True only for the exact text OK in the result element; any other reply gives
                // false.
                return res == "OK" ? true : false;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public void ChangeUserPassword(string userName, string oldPassword, string newPassword)
        {
            var erpComunication = new ERPDataAccessLayer();
            erpComunication.CallCompleted += (s, ea) =>
            {
                var args = new AsyncResultEventArgs();
                try
                {
                    if (ea.Exception != null)
                    {
                        args.Error = ea.Exception;
                    }
                    else
                    {
                        var result = XDocument.Parse(ea.Result);
                        // Result is true only when the result element reads OK.
                        args.Result = result.Root.RequiredElement<string>("result") == "OK";
                    }
                }
                catch (Exception error)
                {
                    args.Error = error;
                }
                finally
                {
                    OnPasswordChanged(args);
                }

            };
            // Country and customer code are taken from the current ICustomer, so one must be
            // registered with InstanceFactory before this is called.
            erpComunication.CallServiceAsync(inputGenerator.ChangeUserPassword(InstanceFactory.GetInstance<ICustomer>().Kraj,InstanceFactory.GetInstance<ICustomer>().KhKod,userName, oldPassword, newPassword));
        }

        public void GetUserRoles(string kh_kod)
        {
            var invoicesRequest = new System.Text.StringBuilder();
            invoicesRequest.Append("<DocumentElement>");
            invoicesRequest.Append("<operation>getuserroles</operation>");
            // The kh_kod argument is sent as the username element; for example, "123" gives
            // <username>123</username>.
            invoicesRequest.Append("<username>" + kh_kod + "</username>");
            invoicesRequest.Append("</DocumentElement>");
            var erpComunication = new ERPDataAccessLayer();

            erpComunication.CallCompleted += (s, ea) =>
            {
                try
                {
                    if (ea.Exception != null)
                    {
                        // Communication errors are wrapped with a translated message and then land
                        // in Exception through the catch below.
                        throw new Exception(translator.GetTranslation("BladKomunikacjiZSystememErp"), ea.Exception);
                    }
                    else
                    {
                        var result = XDocument.Parse(ea.Result);
                        // Only the first result element is used, and its text is split on commas;
                        // for example, "Admin,ERPTestMode" gives two roles. With no result
                        // element, the previous roles stay in place.
                        foreach (XElement currentSetting in result.Root.Elements("result"))
                        {
                            string vawlue = currentSetting.Value;
                            var split=vawlue.Split(',');

                            userRoles = new ObservableCollection<string>(split);
                            break;
                        }

                        // Raised after a successful parse and also from the catch, so listeners
                        // check Exception to tell the two cases apart.
                        OnDataLoaded();
                    }
                }
                catch (Exception ex)
                {
                    Exception = ex;
                    OnDataLoaded();
                }
            };
            erpComunication.CallServiceAsync(invoicesRequest.ToString());
        }

        public System.Threading.Tasks.Task<SyroZa.Entities.User.AadUser> UpdateUserInAadAsync(SyroZa.Entities.User.AadUser user)
        {
            return System.Threading.Tasks.Task.Factory.StartNew(new Func<SyroZa.Entities.User.AadUser>(() =>
            {
                // With no parameters this yields the relative path aad/updateuser/.
                var url = ApiUrlFactory.Create("aad", "UpdateUser", null);
                var dl = new RESTDataAccessLayer();
                var resultStr = dl.Post(url, user);

                // The two converters give Json.NET concrete AadUser and FleetUser instances to
                // populate while it reads the reply.
                return JsonConvert.DeserializeObject<SyroZa.Entities.User.AadUser>(resultStr, new IAadConverter(), new IFleetUserConverter());
            }));
        }
    }
}
