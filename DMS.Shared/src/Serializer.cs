/*
 * Converts objects to and from byte arrays with BinaryFormatter, so the types involved must be
 * marked serializable. Deserialize returns a fallback value instead of throwing when the data
 * cannot be read.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;

namespace DMS.Shared
{
    [ClassInterface(ClassInterfaceType.None),
     ComVisible(false),
     Guid("46EF839E-DE18-4D04-ADED-9CFAB4E569B6"), Serializable]
    public class Serializer
    {
        /// <summary>
        /// The whole object graph reachable from obj is written into one buffer, and the buffer is
        /// copied out before the stream is disposed.
        /// </summary>
        public static byte[] Serialize<T>(T obj)
        {
            byte[] buffer = null;
            using (MemoryStream stream = new MemoryStream())
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(stream, obj);
                buffer = stream.ToArray();
                stream.Close();                 
            }

            return buffer;
        }

        /// <summary>
        /// Failures are swallowed: if the bytes cannot be deserialized or cast to T, the result is
        /// a new instance from T's parameterless constructor, or default(T) when that cannot be
        /// created.
        /// </summary>
        public static T Deserialize<T>(byte[] data)
        {
            T obj = default(T);
            try
            {
                // Builds the fallback value; the exception is ignored when T has no parameterless
                // constructor, e.g. an abstract type or an interface.
                obj = Activator.CreateInstance<T>();
            }
            catch
            {}

            // Null data also lands in the empty catch, because the MemoryStream constructor throws
            // on it.
            try
            {
                using (MemoryStream stream = new MemoryStream(data))
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    obj = (T)bf.Deserialize(stream);
                    stream.Close(); 
                }
            }
            catch
            {
            }
            return obj;
        }
    }
}
