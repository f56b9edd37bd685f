/*
 * Saves objects to XML files and reads them back with XmlSerializer, taking the serializer type
 * from a new instance of T. Every read path ends in the byte-array overload, which disables DTDs
 * and external resolution. File and stream input are read into a byte array, and an XML string is
 * encoded as UTF-8 first.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace DMS.Shared
{
    [ClassInterface(ClassInterfaceType.None),
     ComVisible(false),
     Guid("75E35801-52DD-4A17-9BC8-4B289B850AF2"), Serializable]
    public class XMLSerializer
    {
        /// <summary>
        /// FileMode.Create replaces an existing file, and FileShare.Delete lets another process
        /// delete the file while it is open for writing.
        /// </summary>
        public static void SaveXML<T>(object @object, string filename)
        {
            using (FileStream fileWriter = new FileStream(filename, FileMode.Create, FileAccess.ReadWrite,
                                                          FileShare.Delete))
            {
                using (StreamWriter xmlWriter = new StreamWriter(fileWriter))
                {
                    // An instance is made only to obtain T's runtime type, so T needs a public
                    // parameterless constructor.
                    T obj = Activator.CreateInstance<T>();

                    XmlSerializer xs = new XmlSerializer(obj.GetType());
                    xs.Serialize(xmlWriter, @object);

                    xmlWriter.Close();
                }
            }
        }

        /// <summary>
        /// Any failure, such as a missing file or invalid XML, is swallowed and returns default(T);
        /// a string argument resolves to this overload, so XML text must be passed as object to
        /// reach the string-parsing overload.
        /// </summary>
        public static T ReadXML<T>(string filename)
        {
            try
            {
                using (FileStream fileReader = new FileStream(filename, FileMode.Open, FileAccess.Read,
                                                              FileShare.ReadWrite | FileShare.Delete))
                {
                    return ReadXML<T>(fileReader);
                }
            }
            catch
            {}

            return default(T);
        }

        /// <summary>
        /// StreamReader detects the encoding from a byte-order mark and otherwise assumes UTF-8.
        /// </summary>
        public static T ReadXML<T>(byte[] data)
        {
            using (MemoryStream ms = new MemoryStream(data))
            {
                using (TextReader textReader = new StreamReader(ms))
                {
                    T obj = Activator.CreateInstance<T>();

                    XmlSerializer xs = new XmlSerializer(obj.GetType());
                    XmlReaderSettings settings = new XmlReaderSettings();
                    // With DTDs prohibited and no resolver, a document that contains a DOCTYPE
                    // makes the read throw, and no external entity is fetched.
                    settings.DtdProcessing = DtdProcessing.Prohibit;
                    settings.XmlResolver = null;
                    using (XmlReader reader = XmlReader.Create(textReader, settings))
                    {
                        obj = (T)xs.Deserialize(reader);
                    }

                    textReader.Close();

                    return obj;
                }
            }
        }

        /// <summary>
        /// The buffer is sized from stream.Length and filled from the current position, so the
        /// stream must support Length.
        /// </summary>
        public static T ReadXML<T>(Stream stream)
        {
            byte[] buffer = new byte[stream.Length];
            stream.Read(buffer, 0, buffer.Length);

            return ReadXML<T>(buffer);
        }

        /// <summary>
        /// The argument's ToString() text is encoded as UTF-8 without a byte-order mark, which
        /// matches what the byte-array overload assumes.
        /// </summary>
        public static T ReadXML<T>(object xmldatastring)
        {
            UTF8Encoding encoding = new UTF8Encoding();

            byte[] stringBuffer = encoding.GetBytes(xmldatastring.ToString());

            return ReadXML<T>(stringBuffer);
        }
    }
}
