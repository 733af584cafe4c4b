/*
 * Deep-copies binding lists by passing each element through binary serialization and back, so the
 * copies are new objects rather than shared references. It also reads an XML element's text
 * without throwing when the element is null.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;

namespace PullPlanner.Controllers
{
    static class Extensions
    {
        public static BindingList<T> CopyList<T>(this BindingList<T> lst)
        {
            BindingList<T> lstOut = new BindingList<T>();

            // Each item gets its own stream and formatter. The item's type must be serializable,
            // or Serialize throws and no list is returned.
            foreach (T item in lst)
            {
                using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
                {
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    formatter.Serialize(stream, item);
                    // Rewinds the stream so Deserialize reads the bytes just written; left at the
                    // end, there would be nothing to read.
                    stream.Position = 0;
                    lstOut.Add((T)formatter.Deserialize(stream));
                }
            }
            return lstOut;
        }
        /// <summary>
        /// Makes the same per-item copy as CopyList, but is called as an ordinary static method
        /// rather than an extension.
        /// </summary>
        public static BindingList<T> CopySeg<T>(BindingList<T> segFrom)
        {
            BindingList<T> blLstSegs = new BindingList<T>();
            foreach (var item in segFrom)
            {
                using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
                {
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    formatter.Serialize(stream, item);
                    stream.Position = 0;
                    blLstSegs.Add((T)formatter.Deserialize(stream));
                }
            }
            return blLstSegs;
        }
        /// <summary>
        /// The element's text; a null element yields an empty string instead of throwing.
        /// </summary>
        public static string ElementValueNull(this XmlElement element)
        {
            if (element != null) return element.InnerText;
            return "";
        }
    }
}
