namespace Kontraktor.Logika
{
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Zamienia obiekt klasy pliku wymiany (XmlSerializer) na dokument XML i z powrotem.
    /// </summary>
    internal class XmlCreator<T>
    {
        #region pola klasy

        private readonly XmlSerializer serializer = new XmlSerializer(typeof(T));
        private readonly bool pominDeklaracjeXml;
        #endregion

        #region metody publiczne klasy

        /// <param name="pominDeklaracjeXml">true: dokument tworzony przez Create(T) nie ma deklaracji &lt;?xml?&gt;</param>
        public XmlCreator(bool pominDeklaracjeXml)
        {
            this.pominDeklaracjeXml = pominDeklaracjeXml;
        }

        public XmlDocument Create(T obiekt)
        {
            var strumien = new MemoryStream();
            // UTF8Encoding(false) writes no byte order mark at the start of the stream.
            var ustawienia = new XmlWriterSettings { Encoding = new UTF8Encoding(false), OmitXmlDeclaration = pominDeklaracjeXml };
            using (var pisarz = XmlWriter.Create(strumien, ustawienia))
                serializer.Serialize(pisarz, obiekt);

            var xml = new XmlDocument();
            xml.XmlResolver = null;
            // The writer is already disposed, so everything is flushed. Rewinding is needed, or
            // Load would start at the end of the stream.
            strumien.Position = 0;
            xml.Load(strumien);
            return xml;
        }

        public T Create(XmlDocument xml)
        {
            // Deserialises straight from the DOM without writing the document out to text first.
            using (var czytnik = new XmlNodeReader(xml))
                return (T)serializer.Deserialize(czytnik);
        }
        #endregion
    }
}
