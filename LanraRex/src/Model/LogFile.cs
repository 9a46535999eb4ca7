using System.Collections.Generic;
using LanraRex.Extension;

namespace LanraRex.Model
{
    /// <summary>
    ///  Logg file class
    /// </summary>
    public class LogFile
    {
        /// <summary>
        ///  Contained filename
        /// </summary>
        public string Filename { get; set; }

        /// <summary>
        /// File Content 
        /// </summary>
        public List<sbyte> Content { get; set; }

        /// <summary>
        /// Returns an empty string for a null or empty list, so SByteTostring is only called when
        /// there is content.
        /// </summary>
        public string ContentStr {
            get
            {
                if(Content == null || Content.Count == 0)
                {
                    return string.Empty;
                }
                return Content.SByteTostring();
            }
        }
    }
}
