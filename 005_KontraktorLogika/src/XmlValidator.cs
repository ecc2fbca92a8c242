/*
 * Checks an XmlDocument against a named XSD schema resolved through a ResourcesXmlResolver built
 * from the XSD type. Only messages of error severity are collected, and the list is cleared at the
 * start of each call.
 */
namespace Kontraktor.Logika
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Schema;
    using Kontraktor.Data.Wymiana.XSD;

    internal class XmlValidator
    {
        #region pola klasy

        private List<string> xmlValidationErrorList = new List<string>();
        #endregion

        #region metody publiczne klasy

        public string[] Validate(XmlDocument xml, string schemaFile)
        {
            xmlValidationErrorList.Clear();

            XmlSchemaSet schemaSet = new XmlSchemaSet();
            schemaSet.XmlResolver = new ResourcesXmlResolver(typeof(XSD));

            // A null target namespace makes the set use the schema's own targetNamespace.
            schemaSet.Add(null, schemaFile);

            xml.Schemas = schemaSet;
            xml.Validate(XmlReaderSettings_ValidationEventHandler);

            return xmlValidationErrorList.ToArray();
        }
        #endregion

        #region metody prywatne klasy

        private void XmlReaderSettings_ValidationEventHandler(object sender, ValidationEventArgs e)
        {
            // Warnings are dropped, so a document with only warnings yields an empty array.
            if (e.Severity == XmlSeverityType.Error)
            {
                xmlValidationErrorList.Add(e.Message);
            }
        }
        #endregion
    }
}
