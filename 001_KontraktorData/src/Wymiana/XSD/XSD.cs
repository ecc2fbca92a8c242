namespace Kontraktor.Data.Wymiana.XSD
{
    /// <summary>
    /// Serializacje oraz deserializacje XSD w assembly
    /// </summary>
    public class XSD
    {
        /// <summary>
        /// The class holds no state.
        /// </summary>
        public XSD()
        {
        }
    }
}
