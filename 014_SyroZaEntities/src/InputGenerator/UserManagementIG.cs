/*
 * Builds XML request strings for user-account operations. Each method returns a DocumentElement
 * root holding an operation name and its arguments as child elements, in the order the element
 * constructors list them rather than the parameter order. Null arguments yield empty elements,
 * since LINQ to XML ignores null content. No state is kept, so the methods are independent of one
 * another.
 */
using System;
using System.Xml.Linq;

namespace SyroZa.Entities.InputGenerator {
    [Obsolete]
    public class UserManagementIG {

        /// <summary>
        /// The address is only wrapped in an element; nothing here checks its syntax.
        /// </summary>
        public string ValidateEmailSyntax(string email) {
            XDocument document = new XDocument(
                                            new XElement("DocumentElement",
                                                new XElement("operation", "validateemailsyntax"),
                                                new XElement("email", email)));
            return document.ToString();
        }

        /// <summary>
        /// Runs synchronously and only returns the XML; it sends nothing itself. Elements are
        /// written as culture, country, email, the reverse of the parameter order.
        /// </summary>
        public string SendEmailValidationCodeAsync(string email, string country, string culture) {
            XDocument document = new XDocument(
                                            new XElement("DocumentElement",
                                                new XElement("operation", "sendemailvalidationcode"),
                                                new XElement("culture", culture),
                                                new XElement("country", country),
                                                new XElement("email", email)));
            return document.ToString();
        }

        /// <summary>
        /// Only username and email are sent. No customer code is included, unlike SetEmailValid.
        /// </summary>
        public string ValidateEmail(string username, string email) {
            XDocument document = new XDocument(
                                            new XElement("DocumentElement",
                                                new XElement("operation", "validateemail"),
                                                new XElement("username", username),
                                                new XElement("email", email)));
            return document.ToString();
        }

        /// <summary>
        /// The customer code is written under kh_kod, the snake-case name the ICPC-style requests
        /// also use.
        /// </summary>
        public string SetEmailValid(string username, string khKod, string email) {
            XDocument document = new XDocument(
                                            new XElement("DocumentElement",
                                                new XElement("operation", "setemailvalid"),
                                                new XElement("username", username),
                                                new XElement("kh_kod", khKod),
                                                new XElement("email", email)));
            return document.ToString();
        }

        /// <summary>
        /// Both passwords are written as element text, so the returned string contains them exactly
        /// as given.
        /// </summary>
        public string ChangeUserPassword(string country, string khCode, string username, string oldPassword, string newPassword) {
            XDocument document = new XDocument(
                                            new XElement("DocumentElement",
                                                new XElement("operation", "changepassword"),
                                                new XElement("country", country),
                                                new XElement("kh_kod", khCode),
                                                new XElement("username", username),
                                                new XElement("oldPassword", oldPassword),
                                                new XElement("newPassword", newPassword)));
            return document.ToString();
        }

        /// <summary>
        /// Combines country, culture, customer code, username and email in one request. Any of them
        /// may be null and then appears as an empty element.
        /// </summary>
        public string ResetUserPassword(string country, string culture, string khCode, string username, string email) {
            XDocument document = new XDocument(
                                            new XElement("DocumentElement",
                                                new XElement("operation", "resetpassword"),
                                                new XElement("country", country),
                                                new XElement("culture", culture),
                                                new XElement("kh_kod", khCode),
                                                new XElement("username", username),
                                                new XElement("email", email)));
            return document.ToString();
        }
    }
}
