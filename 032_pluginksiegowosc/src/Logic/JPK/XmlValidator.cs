/*
 * Checks an XML file against an XSD schema in two ways. The instance method validates a document
 * loaded once in the constructor and reports only pass or fail. The static method streams the file
 * through a validating reader and returns every message as an XmlError.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;

namespace plugin_ksiegowosc.Logic.JPK
{
    public class XmlValidator
    {
        private readonly XDocument _xml;

        public XmlValidator(string pathXml)
        {
            // The whole document is parsed here, so a missing or malformed file fails at
            // construction rather than during validation.
            _xml = XDocument.Load(pathXml);
        }

        public bool ValidateXsd(string xsd, string targetNamespace = "http://crd.gov.pl/wzor/2021/12/27/11148/")
        {
            var schemaSet = new XmlSchemaSet();
            schemaSet.Add(targetNamespace, XmlReader.Create(new StreamReader(xsd, Encoding.UTF8)));

            bool errors = false;
            // The handler runs once per validation event; any call marks the document invalid and
            // writes its message to the console.
            _xml.Validate(schemaSet, (o, e) =>
            {
                Exception ex = e.Exception;
                Console.WriteLine(e.Message);
                var msg = e.Message;
                errors = true;
            });

            return !errors;
        }

        /// <summary>
        /// Returns an empty list when the file conforms. Warnings are reported too, so a non-empty
        /// list can hold warnings as well as errors. FileMode.Open throws if xmlPath does not
        /// exist.
        /// </summary>
        public static List<XmlError> Validate(string xmlPath, string xsdPath, string xsdNamespace = null)
        {
            // find the file on the file system
            using (FileStream fs = new FileStream(xmlPath, FileMode.Open))
            {
                // track errors
                List<XmlError> log = new List<XmlError>();

                // set up the validation settings
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.ValidationType = ValidationType.Schema;
                settings.ValidationFlags |= XmlSchemaValidationFlags.ProcessInlineSchema;
                settings.ValidationFlags |= XmlSchemaValidationFlags.ProcessSchemaLocation;
                settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
                settings.Schemas.Add(xsdNamespace, xsdPath);
                // The line number comes from the event's exception, or is 0 when there is none.
                settings.ValidationEventHandler += (o, e) => log.Add(new XmlError(e.Exception?.LineNumber ?? 0, e.Message));

                // rewind file stream
                fs.Seek(0, SeekOrigin.Begin);

                // create a validated XML document
                XmlReader vreader = XmlReader.Create(fs, settings);

                // read all elements and validate
                while (vreader.Read())
                {
                }

                return log;
            }

        }


    }
}
