/*
 * Wraps the ERP user-management calls that check e-mail syntax, send a validation code, check
 * whether an address is validated and mark an address as valid. Each async method builds its
 * request with UserManagementIG and sends it through a new ERPDataAccessLayer. When the call
 * completes, it fills an AsyncResultEventArgs with either a parsed result or an error and then
 * raises the matching event. ValidateEmail is the one blocking call and returns its answer
 * directly. Calls share only the request generator and the event subscribers, so several calls can
 * be in flight at once.
 */
using System;
using System.Xml.Linq;
using SyroZa.Entities.ERP;
using SyroZa.Entities.InputGenerator;
using SyroZa.Entities.User;
using IXVONO.Globalization;
using BrisaTia.Contracts.Model;
using BrisaTia.Contracts.Repositories;
using BrisaTia.Repositories.Base;
using BrisaTia.Repositories.Comunication;
using BrisaTia.Shared.Args;
using WPF.Core;

namespace BrisaTia.Repositories.Customers
{
    public class EmailValidationDAL : IEmailValidationDAL
    {
        /// <summary>
        /// Builds the XML request string for each operation; it is created once and reused by every
        /// call.
        /// </summary>
        private readonly UserManagementIG inputGenerator;

        /// <summary>
        /// The constructor takes no dependencies; each call creates its own ERPDataAccessLayer, so
        /// an instance holds no connection state.
        /// </summary>
        public EmailValidationDAL()
        {
            inputGenerator = new UserManagementIG();
        }

        #region IEmailValidationDAL Members

        #region Finish Events
        /// <summary>
        /// Each event fires once per matching async call, with Result set on success or Error set
        /// on failure.
        /// </summary>
        public event EventHandler<AsyncResultEventArgs> EmailSyntaxValidated;
        public event EventHandler<AsyncResultEventArgs> EmailValidationCodeSent;
        public event EventHandler<AsyncResultEventArgs> EmailValidated;
        public event EventHandler<AsyncResultEventArgs> EmailSetAsValid;
        #endregion
        /// <summary>
        /// Result is a bool that is true only when the service's isValid element equals T.
        /// </summary>
        public void ValidateEmailSyntaxAsync(string email)
        {
            var erpComunication = new ERPDataAccessLayer();
            // The handler is attached before CallServiceAsync, so a fast completion cannot be
            // missed.
            erpComunication.CallCompleted += (s, ea) =>
                                             {
                                                 // A fresh args object is made for each completion,
                                                 // so concurrent calls never share result state.
                                                 var args = new AsyncResultEventArgs();
                                                 try
                                                 {
                                                     if (ea.Exception != null)
                                                     {
                                                         args.Error = ea.Exception;
                                                     }
                                                     else
                                                     {
                                                         // Reached only when the transport succeeded; the
                                                         // deserializer writes Result into args.
                                                         DeserializeValidateEmailSyntaxResult(ea.Result, ref args);
                                                     }
                                                 }
                                                 catch (Exception error)
                                                 {
                                                     args.Error = error;
                                                 }
                                                 finally
                                                 {
                                                     // Runs in finally, so subscribers hear back even
                                                     // when parsing the response throws.
                                                     OnEmailSyntaxValidated(args);
                                                 }

                                             };
            // The request string comes from the generator; the reply arrives later in the
            // CallCompleted handler above.
            erpComunication.CallServiceAsync(inputGenerator.ValidateEmailSyntax(email));
        }
        /// <summary>
        /// Result is the integer found in the response's code element; the country and culture
        /// values are passed to the request generator unchanged.
        /// </summary>
        public void SendEmailValidationCodeAsync(string email,string kraj,string cultureInfo)
        {
            var erpComunication = new ERPDataAccessLayer();
            // Same completion pattern as ValidateEmailSyntaxAsync, with the code number as the
            // result.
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
                                                         DeserializeSendEmailValidationCodeResult(ea.Result, ref args);
                                                     }
                                                 }
                                                 catch (Exception error)
                                                 {
                                                     args.Error = error;
                                                 }
                                                 finally
                                                 {
                                                     OnEmailValidationCodeSent(args);
                                                 }
                                             };
            erpComunication.CallServiceAsync(inputGenerator.SendEmailValidationCodeAsync(email, kraj, cultureInfo));
        }

        /// <summary>
        /// Asynchronous form of ValidateEmail; Result is true only when isEmailValid equals T.
        /// </summary>
        public void ValidateEmailAsync(string username, string email)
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
                                                         DeserializeValidateEmailResult(ea.Result, ref args);
                                                     }
                                                 }
                                                 catch (Exception error)
                                                 {
                                                     args.Error = error;
                                                 }
                                                 finally
                                                 {
                                                     OnEmailValidated(args);
                                                 }
                                             };
            erpComunication.CallServiceAsync(inputGenerator.ValidateEmail(username, email));
        }

        /// <summary>
        /// Blocks the caller until the service answers; nothing here catches errors, so a malformed
        /// reply surfaces as an exception from XDocument.Parse.
        /// </summary>
        public bool ValidateEmail(string username, string email)
        {
            var erpComunication = new ERPDataAccessLayer();
            return PareseEmailResult(erpComunication.CallService(inputGenerator.ValidateEmail(username, email), true));
        }

        /// <summary>
        /// Completion reports only errors: the response body is never read and Result is never
        /// assigned, so the absence of an Error is the sign of success.
        /// </summary>
        public void SetEmailValidAsync(string username, string khKod, string email)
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
                                                 }
                                                 catch (Exception error)
                                                 {
                                                     args.Error = error;
                                                 }
                                                 finally
                                                 {
                                                     OnEmailSetAsValid(args);
                                                 }
                                             };
            erpComunication.CallServiceAsync(inputGenerator.SetEmailValid(username, khKod, email));
        }

        #region Firing Events OnEventName

        /// <summary>
        /// Copies the delegate to a local before the null check, so an unsubscribe on another
        /// thread between the check and the call cannot cause a NullReferenceException.
        /// </summary>
        protected virtual void OnEmailSyntaxValidated(AsyncResultEventArgs args)
        {
            EventHandler<AsyncResultEventArgs> eventHandler = EmailSyntaxValidated;
            if (eventHandler != null)
            {
                eventHandler(this, args);
            }
        }

        protected virtual void OnEmailValidationCodeSent(AsyncResultEventArgs args)
        {
            EventHandler<AsyncResultEventArgs> eventHandler = EmailValidationCodeSent;
            if (eventHandler != null)
            {
                eventHandler(this, args);
            }
        }
        protected virtual void OnEmailValidated(AsyncResultEventArgs args)
        {
            EventHandler<AsyncResultEventArgs> eventHandler = EmailValidated;
            if (eventHandler != null)
            {
                eventHandler(this, args);
            }
        }

        protected virtual void OnEmailSetAsValid(AsyncResultEventArgs args)
        {
            EventHandler<AsyncResultEventArgs> eventHandler = EmailSetAsValid;
            if (eventHandler != null)
            {
                eventHandler(this, args);
            }
        }
        #endregion
        #endregion

        #region Private Methods
        /// <summary>
        /// Takes args by ref only to set its Result; malformed XML makes XDocument.Parse throw, and
        /// the caller's catch turns that into args.Error.
        /// </summary>
        void DeserializeValidateEmailSyntaxResult(string xml, ref AsyncResultEventArgs args)
        {
            XDocument parsed = XDocument.Parse(xml);
            XElement response = parsed.Root;
            var res = response.RequiredElement<string>("isValid");
            // The comparison is exact and case-sensitive: "T" gives true, while "t" or "N" give
            // false.
            args.Result = res.Equals("T");
        }

        void DeserializeSendEmailValidationCodeResult(string xml, ref AsyncResultEventArgs args)
        {
            XDocument parsed = XDocument.Parse(xml);
            XElement response = parsed.Root;
            // The code value is read as an int, so subscribers must unbox the object Result as an
            // int.
            var res = response.RequiredElement<int>("code");
            args.Result = res;
        }

        void DeserializeValidateEmailResult(string xml, ref AsyncResultEventArgs args)
        {
            XDocument parsed = XDocument.Parse(xml);
            XElement response = parsed.Root;
            // Applies the same exact-T test as the syntax check to the isEmailValid element; any
            // other value gives false.
            var res = response.RequiredElement<string>("isEmailValid")=="T"?true:false;
            args.Result = res;
        }

        /// <summary>
        /// Synchronous twin of DeserializeValidateEmailResult that returns the bool instead of
        /// storing it in event args.
        /// </summary>
        bool PareseEmailResult(string xml)
        {
            XDocument parsed = XDocument.Parse(xml);
            XElement response = parsed.Root;
            // Any value other than T, including an empty element, returns false.
            return response.RequiredElement<string>("isEmailValid") == "T" ? true : false;
           
        }
        #endregion        
    }
}
