/*
 * Keeps saved logins and per-application default logins in one XML file, Credentials.xml in the
 * common folder, stored as a single string made by SimpleAES with settings.MachineGuid. The public
 * methods load and decrypt the whole file, either directly or through GetAllLogins and
 * GetNewDefaultLogins, edit the XmlDocument in memory and hand it back to SaveLoginsNewFile to be
 * encrypted and written. GetNewLoginsFilePath is called before each read and creates an empty
 * encrypted <logins> document when the file is missing. Login passwords, and both fields of
 * default entries, are encrypted a second time field by field; login usernames, cards and naz are
 * plain text inside the encrypted file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using PririRix;
using PririRix.Errors;
using BrisaTia.Contracts;
using BrisaTia.Contracts.Model;
using BrisaTia.Contracts.Storage;
using BrisaTia.Entities.LoginSaver;
using BrisaTia.Shared;
using WPF.Core;

namespace BrisaTia.Repositories
{
    public class LoginsRepository : ILoginsRepository
    {
        /// <summary>
        /// Static, so all instances share it. Every constructor sets it again to the same path
        /// taken from the directories manager.
        /// </summary>
        private static string credentialsFilePath;
        /// <summary>
        /// Always true here, so GetAllLogins, UpdateUserNaz and SaveNewLogin take their encrypted
        /// branch. The other methods decrypt without checking this flag.
        /// </summary>
        private readonly bool shouldEncryptAndDecryptCredentialsFile = true;
        /// <summary>
        /// Used for per-field password work. Several methods declare a local SimpleAES of the same
        /// name that hides this field.
        /// </summary>
        private SimpleAES cryptography = new SimpleAES();
        private IDirectoriesManager appDataFolderPaths;
        private ISettings settings;

        public LoginsRepository(ISettings settings, IDirectoriesManager directoriesManager)
        {
            this.settings = settings;
            appDataFolderPaths = directoriesManager;
            // The path exists only after construction, so the private helpers depend on an
            // instance having been built first.
            credentialsFilePath = Path.Combine(appDataFolderPaths.GetCommonFolderPath, "Credentials.xml");
        }

        /// <summary>
        /// This method loads the credentials file into List of Login objects,
        /// if file is broken, it calls method RecreateLoginsFile that moves aside broken file and creates new empty one
        /// </summary>
        /// <returns></returns>
        public List<Login> GetAllLogins()
        {
            List<Login> itemsList = new List<Login>();
            XmlDocument doc = new XmlDocument();
            // Creates the empty encrypted file first if it is missing, so ReadAllText below finds
            // a file on first use.
            string xmlFilePath = GetNewLoginsFilePath();
            if (shouldEncryptAndDecryptCredentialsFile)
            {
                SimpleAES cryptography = new SimpleAES();
                string encryptedXmlFileContent = File.ReadAllText(xmlFilePath);
                encryptedXmlFileContent = cryptography.DecryptString(encryptedXmlFileContent, settings.MachineGuid);
                // LoadXml runs before the try block, so only XmlExceptions raised while reading
                // nodes below reach the recreate handler.
                doc.LoadXml(encryptedXmlFileContent);

            }
            else
            {
                doc.Load(xmlFilePath);
            }

            try
            {
                // Only the root's direct <login> children are read. The <default> entries in the
                // same file are read by GetNewDefaultLogins.
                foreach (XmlNode node in doc.SelectNodes("/logins/login"))
                {
                    Login item = new Login();

                    // InnerXml returns text in escaped form, so a stored name containing "&" comes
                    // back as "&amp;".
                    item.UserName = node["username"].InnerXml;

                    item.UserCard = node["usercard"].InnerXml;

                    // The password field was encrypted on its own when saved, so it needs a second
                    // decryption after the whole file was decrypted.
                    item.UserPassword = cryptography.DecryptString(node["userpassword"].InnerXml,settings.MachineGuid);
                    // naz is optional, and entries written without it keep Naz at its default
                    // value.
                    if (node.SelectSingleNode("naz") != null)
                    {
                        item.Naz = node["naz"].InnerXml;
                    }

                    itemsList.Add(item);
                }
            }
            catch (XmlException)
            {
                // The broken file is renamed and a fresh empty one created before the error is
                // thrown, so the next call reads an empty list.
                RecreateLoginsFile();
                throw new DalroBex(ErrorCodes.LoginsSaver.LoginsFileBroken);
            }

            return itemsList;
        }

        public void UpdateUserNaz(string userName, string naz, string khKsk = "")
        {
            var xmlDoc = new XmlDocument();
            if (shouldEncryptAndDecryptCredentialsFile)
            {
                SimpleAES cryptography = new SimpleAES();
                string encryptedXmlFileContent = File.ReadAllText(GetNewLoginsFilePath());

                xmlDoc.LoadXml(cryptography.DecryptString(encryptedXmlFileContent, settings.MachineGuid));

            }
            else
            {
                xmlDoc.Load(GetNewLoginsFilePath());
            }
            XmlElement root = xmlDoc.DocumentElement;

            // Only the exact empty string is rejected here; a null userName passes this check.
            if (userName == string.Empty)
            {
                throw new DalroBex(ErrorCodes.LoginsSaver.UsernameMissing);
            }
            // IfNewLoginExists reads and decrypts the file again through GetAllLogins. When no
            // login matches both name and card, nothing is written.
            if (this.IfNewLoginExists(userName, khKsk))
            {
                foreach (XmlElement item in xmlDoc.SelectNodes("logins"))
                {
                    foreach (XmlElement item1 in item)
                    {
                        // The match here uses the username alone. break ends the scan after the
                        // first matching login has been updated and saved.
                        if (item1.Name == "login" && item1.SelectSingleNode("username").InnerXml == userName)
                        {
                            var naztag = xmlDoc.CreateElement("naz");
                            // The stored naz text comes from the current ICustomer instance.
                            naztag.InnerText = InstanceFactory.GetInstance<ICustomer>().Naz;
                            try
                            {
                                // ReplaceChild throws when the login has no naz child, because
                                // SelectSingleNode then returns null. The catch appends the new
                                // element instead.
                                item1.ReplaceChild(naztag, item1.SelectSingleNode("naz"));
                            }
                            catch (Exception e)
                            {
                                item1.AppendChild(naztag);
                            }

                            SaveLoginsNewFile(xmlDoc, true);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates the password and card of an existing login, or appends a new login, then saves
        /// and returns the list re-read from disk through the out parameter.
        /// </summary>
        public void SaveNewLogin(string khName, string userName, string userCard, string userPass, out List<Login> loginsList)
        {
            var xmlDoc = new XmlDocument();
            if (shouldEncryptAndDecryptCredentialsFile)
            {
                SimpleAES cryptography = new SimpleAES();
                string encryptedXmlFileContent = File.ReadAllText(GetNewLoginsFilePath());

                xmlDoc.LoadXml(cryptography.DecryptString(encryptedXmlFileContent, settings.MachineGuid));

            }
            else
            {
                xmlDoc.Load(GetNewLoginsFilePath());
            }
            var root = xmlDoc.DocumentElement;

            // Unlike UpdateUserNaz, this rejects both null and empty names, after the file has
            // already been loaded.
            if (string.IsNullOrEmpty(userName))
            {
                throw new DalroBex(ErrorCodes.LoginsSaver.UsernameMissing);
            }

            // Counts as existing only when a stored login has this card and a name equal to
            // userName or userName + userCard (see IfNewLoginExists).
            if (IfNewLoginExists(userName,userCard))
            {
           
                foreach (XmlElement item in xmlDoc.SelectNodes("logins"))
                {
                    // This loop has no break, so every login element with this exact username gets
                    // the checks below.
                    foreach (XmlElement item1 in item)
                    {
                        if (item1.Name == "login" && item1.SelectSingleNode("username").InnerXml == userName)
                        {
                            // The stored password is decrypted and compared, so the field is
                            // rewritten only when the value differs.
                            if (cryptography.DecryptString(item1.SelectSingleNode("userpassword").InnerXml, settings.MachineGuid) != userPass)
                            {
                                var passToSave = xmlDoc.CreateElement("userpassword");

                                if (!string.IsNullOrEmpty(userPass))
                                {
                                    passToSave.InnerText = cryptography.EncryptToString(userPass, settings.MachineGuid);
                                }
                                else
                                {
                                    // An empty password is written as-is, without encryption.
                                    passToSave.InnerText = userPass;
                                }
                                item1.ReplaceChild(passToSave, item1.SelectSingleNode("userpassword"));

                            }
                            if (item1.SelectSingleNode("usercard").InnerText != userCard)
                            {
                                var newUserCard = xmlDoc.CreateElement("usercard");
                                newUserCard.InnerText = userCard;
                                item1.ReplaceChild(newUserCard, item1.SelectSingleNode("usercard"));
                            }


                        }
                    }
                }
            }
            else
            {
                // New entries are written in the order username, naz (from khName), usercard, then
                // userpassword, which is encrypted even when empty.
                var login = xmlDoc.CreateElement("login");
                var username = xmlDoc.CreateElement("username");
                XmlText textUsername = xmlDoc.CreateTextNode(userName);
                login.AppendChild(username);
                username.AppendChild(textUsername);
                // naz
                var nazEle = xmlDoc.CreateElement("naz");
                XmlText nazText = xmlDoc.CreateTextNode(khName);
                login.AppendChild(nazEle);
                nazEle.AppendChild(nazText);

                var userCardEle = xmlDoc.CreateElement("usercard");
                XmlText textUserCard = xmlDoc.CreateTextNode(userCard);
                login.AppendChild(userCardEle);
                userCardEle.AppendChild(textUserCard);

                var password = xmlDoc.CreateElement("userpassword");
                XmlText textPassword = xmlDoc.CreateTextNode(cryptography.EncryptToString(userPass,settings.MachineGuid));
                login.AppendChild(password);
                password.AppendChild(textPassword);

                root.AppendChild(login);
                xmlDoc.AppendChild(root);
            }
            // Saves on both paths, even when the update path changed nothing.
            SaveLoginsNewFile(xmlDoc, true);
            // Re-reading from disk makes the list show what was actually written. If
            // SaveLoginsNewFile skipped a locked file, the list shows the previous content.
            loginsList = GetAllLogins();
        }

        /// <summary>
        /// Stores, per application, which username is the default. Both username and app are
        /// encrypted inside a &lt;default&gt; element.
        /// </summary>
        public void SaveDefault(string userName, string appName)
        {
            SimpleAES cryptography = new SimpleAES();
            XmlDocument xmlDoc = new XmlDocument();

            XmlElement root;


            // Checked before the empty-argument checks below. IfNewDefaultExists compares only the
            // app.
            bool isDefaultExist = IfNewDefaultExists(userName, appName);

            // Decrypts without looking at shouldEncryptAndDecryptCredentialsFile.
            string encryptedXmlFileContent = File.ReadAllText(GetNewLoginsFilePath());

            xmlDoc.LoadXml(cryptography.DecryptString(encryptedXmlFileContent, settings.MachineGuid));
            root = xmlDoc.DocumentElement;

            if (userName == string.Empty)
            {
                throw new DalroBex(ErrorCodes.LoginsSaver.UsernameMissing);
            }
            if (appName == string.Empty)
            {
                throw new DalroBex(ErrorCodes.LoginsSaver.AppNameMissing);
            }
            if (!isDefaultExist)
            {

                XmlElement element2 = xmlDoc.CreateElement("default");
                // username
                XmlElement element21 = xmlDoc.CreateElement("username");
                XmlText text21 = xmlDoc.CreateTextNode(cryptography.EncryptToString(userName, settings.MachineGuid));
                element2.AppendChild(element21);
                element21.AppendChild(text21);
                //app
                XmlElement element22 = xmlDoc.CreateElement("app");
                XmlText text22 = xmlDoc.CreateTextNode(cryptography.EncryptToString(appName, settings.MachineGuid));
                element2.AppendChild(element22);
                element22.AppendChild(text22);

                root.AppendChild(element2);
                xmlDoc.AppendChild(root);

                SaveLoginsNewFile(xmlDoc, true);
            }
            else if (isDefaultExist)
            {
                // An existing entry for the app is updated by ReplaceDefault, which loads the file
                // again and replaces only the username.
                ReplaceDefault(userName, appName);
            }
        }

        /// <summary>
        /// Finds the default entry for appName, then the first saved login whose username appears
        /// anywhere inside the default's decrypted username. On success the card is appended to the
        /// returned UserName; for example, name "AB1234" with card "77" becomes "AB123477".
        /// </summary>
        public bool GetDefault(out Login login,string appName)
        {
            bool isDefault = false;
            login = null;
            try
            {
                List<Default> defaultLogins = GetNewDefaultLogins();
                Default defaultLogin = defaultLogins.Find((Default def) => { return def.App == appName; });
                if (defaultLogin != null)
                {
                    List<Login> loginsList = new List<Login>(GetAllLogins());
                    login = loginsList.Find((Login log) =>
                    {
                        // A substring test, so a login named "AB" also matches a default stored as
                        // "AB1234" if it comes first in the list.
                        return defaultLogin.UserName.Contains(log.UserName);
                    });
                    login.UserName += login.UserCard;
                    if (login != null)
                    {
                        isDefault = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // A decryption failure that reports "Security Error" renames the file with the
                // date and a violation marker before its extension, then rethrows a plain Exception. Other exceptions
                // are swallowed and false is returned.
                if (ex.Message.Contains("Security Error"))
                {

                    if (File.Exists(credentialsFilePath))
                    {
                        // Replace acts on every ".xml" in the full path. The yyyy-MM-dd date and
                        // the marker go right before the extension with no separator.
                        var patckWithVio = credentialsFilePath.Replace(".xml", DateTime.Now.ToString("yyyy-MM-dd") + "_violation_of_safety_rules.xml");
                        File.Move(credentialsFilePath, patckWithVio);
                    }
                    throw new Exception("Violation of safety rules with logins file");
                }
            }
            return isDefault;
        }

        /// <summary>
        /// Removes every &lt;default&gt; whose decrypted app equals appName and saves after each
        /// removal. When none match, the file is not written.
        /// </summary>
        public void DeleteDefault(string appName)
        {
            string xmlFilePath = GetNewLoginsFilePath();

            XmlDocument doc = new XmlDocument();
            SimpleAES cryptography = new SimpleAES();

            string encryptedXmlFileContent = File.ReadAllText(xmlFilePath);

            doc.LoadXml(cryptography.DecryptString(encryptedXmlFileContent, settings.MachineGuid));



            XmlNodeList nodeList = doc.SelectNodes("/logins/default");
            for (int i = 0; i < nodeList.Count; i++)
            {
                if (cryptography.DecryptString(nodeList[i].SelectSingleNode("app").InnerText, settings.MachineGuid) == appName)
                {
                    nodeList[i].ParentNode.RemoveChild(nodeList[i]);
                    SaveLoginsNewFile(doc, true);
                }
            }


        }
        /// <summary>
        /// Deletes the logins that match userName (and userCard when given), clears the app default
        /// if it points at this user, and returns the list re-read from disk.
        /// </summary>
        public void DeleteLogin(string userName, string appName, out List<Login> loginsList, string userCard = "")
        {
            if (!String.IsNullOrEmpty(userName))
            {
                string xmlFilePath = GetNewLoginsFilePath();

                XmlDocument doc = new XmlDocument();
                SimpleAES cryptography = new SimpleAES();

                string encryptedXmlFileContent = File.ReadAllText(xmlFilePath);

                doc.LoadXml(cryptography.DecryptString(encryptedXmlFileContent, settings.MachineGuid));

                Login defaultLogin = new Login();

                // GetDefault appends the card to the name, so the default is cleared only when
                // userName already includes the card.
                if (GetDefault(out defaultLogin, appName) && defaultLogin.UserName == userName)
                {
                    DeleteDefault(appName);
                }
                // SelectNodes is evaluated again on each access, so indexes refer to the document
                // as it is after earlier removals.
                for (int i = 0; i < doc.SelectNodes("/logins/login").Count; i++)
                {
                    if (string.IsNullOrEmpty(userCard))
                    {
                        // Without a card, a login matches when its stored name equals userName,
                        // equals userName's first six characters, or has first six characters
                        // equal to userName. Each Substring(0, 6) that is reached needs a string
                        // of at least six characters, or it throws ArgumentOutOfRangeException.
                        if (doc.SelectNodes("/logins/login")[i].SelectSingleNode("username").InnerXml == userName || doc.SelectNodes("/logins/login")[i].SelectSingleNode("username").InnerText == userName.Substring(0, 6) || doc.SelectNodes("/logins/login")[i].SelectSingleNode("username").InnerXml.ToString().Substring(0,6) == userName)
                        {
                            doc.SelectNodes("/logins/login")[i].ParentNode.RemoveChild(doc.SelectNodes("/logins/login")[i]);
                            SaveLoginsNewFile(doc, true);
                        }
                    }
                    else
                    {
                        // && binds tighter than ||, so an exact username match deletes the login
                        // whatever its card. The card is compared only in the case where the name
                        // equals userName's first six characters.
                        if (doc.SelectNodes("/logins/login")[i].SelectSingleNode("username").InnerXml == userName || doc.SelectNodes("/logins/login")[i].SelectSingleNode("username").InnerXml.ToString() == userName.Substring(0,6)  && doc.SelectNodes("/logins/login")[i].SelectSingleNode("usercard").InnerXml.ToString() == userCard)
                        {
                            doc.SelectNodes("/logins/login")[i].ParentNode.RemoveChild(doc.SelectNodes("/logins/login")[i]);
                            SaveLoginsNewFile(doc, true);
                        }
                    }
                }
            }
            else
            {
                throw new DalroBex(ErrorCodes.LoginsSaver.UsernameMissing);
            }
            loginsList = GetAllLogins();
        }

        /// <summary>
        /// If a login with exactly this username exists, SaveNewLogin rewrites its password and
        /// card and supplies loginsList. The app's default is then removed if it points at this
        /// user.
        /// </summary>
        public void RemoveIncorrectCredentials(string khName, string userName, string userCard, string userPassword, string appName,
            out List<Login> loginsList)
        {
            loginsList = GetAllLogins();
            if (loginsList.Find((Login log) => { return log.UserName == userName; }) != null)
            {
                SaveNewLogin(khName, userName, userCard, userPassword, out loginsList);
            }
            Login login = new Login();
            GetDefault(out login, appName);
            // GetDefault leaves login null when there is no default, and it appends the card to
            // the name, so this equality needs userName to include the card.
            if (login != null && login.UserName == userName)
            {
                DeleteDefault(appName);
            }
        }

        /// <summary>
        /// Replaces the encrypted username in each &lt;default&gt; whose decrypted app equals
        /// appName and saves after each match. The app field is left as it was.
        /// </summary>
        public void ReplaceDefault(string userName, string appName)
        {
            XmlDocument xmlDoc = new XmlDocument();

            SimpleAES cryptography = new SimpleAES();
            string encryptedXmlFileContent = File.ReadAllText(GetNewLoginsFilePath());

            xmlDoc.LoadXml(cryptography.DecryptString(encryptedXmlFileContent, settings.MachineGuid));


            foreach (XmlElement item in xmlDoc.SelectNodes("logins"))
            {
                foreach (XmlElement item1 in item)
                {
                    if (item1.Name == "default" && cryptography.DecryptString(item1.SelectSingleNode("app").InnerText, settings.MachineGuid) == appName)
                    {

                        var userNameToSave = xmlDoc.CreateElement("username");
                        userNameToSave.InnerText = cryptography.EncryptToString(userName, settings.MachineGuid);
                        item1.ReplaceChild(userNameToSave, item1.SelectSingleNode("username"));
                        SaveLoginsNewFile(xmlDoc, true);
                    }
                }
            }
        }


        /// <summary>
        /// returns file path, creates an empty encrypted file if it does not exist
        /// </summary>
        /// <returns></returns>
        private string GetNewLoginsFilePath()
        {
            FileInfo oFileInfo = new FileInfo(credentialsFilePath);
            XmlDocument xmlDoc = new XmlDocument();

            SimpleAES cryptography = new SimpleAES();
            if (!oFileInfo.Exists)
            {
                XmlDeclaration xmldecl;
                xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
                xmlDoc.AppendChild(xmldecl);
                XmlElement root = xmlDoc.CreateElement("logins");
                xmlDoc.AppendChild(root);

                // The document's InnerXml includes the XML declaration, so the decrypted text
                // starts with it, which LoadXml accepts.
                File.WriteAllText(credentialsFilePath,
                    cryptography.EncryptToString(xmlDoc.InnerXml.ToString(),
                        settings.MachineGuid));


            }
            return credentialsFilePath;
        }

        /// <summary>
        /// With encrypt, the document's InnerXml is encrypted as one string and written. The
        /// XmlWriter settings apply only to the unencrypted branch.
        /// </summary>
        private void SaveLoginsNewFile(XmlDocument xmlDocument, bool encrypt = false)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.NewLineOnAttributes = true;
            settings.Encoding = Encoding.UTF8;
            if (encrypt)
            {

                // When IsFileLocked returns true, nothing is written and no error is raised, so
                // the changes stay only in memory.
                if (!IsFileLocked(new FileInfo(credentialsFilePath)))
                {
                    SimpleAES cryptography = new SimpleAES();
                    // this.settings is needed because the local XmlWriterSettings named settings
                    // hides the field.
                    File.WriteAllText(credentialsFilePath, cryptography.EncryptToString(xmlDocument.InnerXml.ToString(), this.settings.MachineGuid));
                }
            }
            else
            {
                using (XmlWriter writer = XmlWriter.Create(credentialsFilePath, settings))
                {
                    xmlDocument.Save(writer);
                }
            }
        }

        /// <summary>
        /// True when a login has card khKsk and a name equal to userName or userName + khKsk. For
        /// example, userName "AB" with khKsk "12" matches stored "AB12"/"12" or "AB"/"12". With the
        /// default empty khKsk, only logins with an empty card match.
        /// </summary>
        private bool IfNewLoginExists(string userName, string khKsk = "")
        {
            var newLogins = GetAllLogins();
            foreach (Login current in newLogins)
            {
                if (current.UserName == (userName + khKsk) && current.UserCard == khKsk ||
                    current.UserName == userName && current.UserCard == khKsk)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Matches on the decrypted app alone. As long as writes go through SaveDefault, this keeps
        /// one default per app.
        /// </summary>
        private bool IfNewDefaultExists(string userName, string appName)
        {
            var newLogins = GetNewDefaultLogins();
            foreach (Default current in newLogins)
            {
                if (current.App == appName)
                {
                    return true;
                }
            }
            return false;
        }

        private List<Default> GetNewDefaultLogins()
        {
            List<Default> itemsList = new List<Default>();

            SimpleAES cryptography = new SimpleAES();
            string xmlFilePath = GetNewLoginsFilePath();
            try
            {
                string encryptedXmlFileContent = File.ReadAllText(xmlFilePath);
                XmlDocument doc = new XmlDocument();

                // Unlike in GetAllLogins, LoadXml runs inside the try here, so a malformed
                // decrypted document also leads to recreation.
                doc.LoadXml(cryptography.DecryptString(encryptedXmlFileContent, settings.MachineGuid));
                foreach (XmlNode node in doc.SelectNodes("/logins/default"))
                {

                    Default defaultLogin = new Default()
                    {
                        App = cryptography.DecryptString(node["app"].InnerText, settings.MachineGuid),
                        UserName = cryptography.DecryptString(node["username"].InnerText, settings.MachineGuid)
                    };

                    itemsList.Add(defaultLogin);
                }
            }
            catch (XmlException)
            {
                RecreateLoginsFile();
                throw new DalroBex(ErrorCodes.LoginsSaver.LoginsFileBroken);
            }

            return itemsList;
        }

        private void RecreateLoginsFile()
        {
            string filePath = this.GetNewLoginsFilePath();
            // For example, "...\Credentials.xml" becomes "...\Credentials_" plus the current
            // DateTime.Ticks plus ".xml", so repeated recreations get distinct names.
            string movedFilePath = string.Format("{0}_{1}.xml", filePath.Replace(".xml", string.Empty), DateTime.Now.Ticks.ToString());
            File.Move(filePath, movedFilePath);
            // The old file has already been moved, so this call writes a new empty encrypted
            // document at the original path.
            filePath = this.GetNewLoginsFilePath();
        }

        bool IsFileLocked(FileInfo file)
        {
            FileStream stream = null;
            try
            {
                // Opening ReadWrite with FileShare.None fails while any other handle is open. The
                // probe stream is closed again in finally, so no handle stays open for the write
                // that follows.
                stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException)
            {
                //The file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }

            //file is not locked
            return false;
        }

    }
}
