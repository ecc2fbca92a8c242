/*
 * Pairs a System.Version with a URL string as a plain, settable data holder.
 */
namespace Kontraktor.Data.Ulotne {
    using System;
    
    
    public class FileVersionInformation {
        
        public Version Version {
            get;
            set;
        }
        
        public string URL {
            get;
            set;
        }
    }
}
