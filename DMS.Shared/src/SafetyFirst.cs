#region

using System;
using System.Runtime.InteropServices;

#endregion

namespace DMS.Shared
{
    [ComVisible(false)]
    [Guid("F36F5458-5A2F-4C4C-8BF9-DA2404D86DB9")]
    [ClassInterface(ClassInterfaceType.None)]
    [Serializable]
    public class SafetyFirst
    {
        #region Static Methods

        /// <summary>
        ///     Gets the value or the default of the type.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <typeparam name="T">The target type.</typeparam>
        /// <returns>The result of the operation.</returns>
        public static T GetValueOrDefault<T>(object value)
        {
          
            // Null and DBNull both map to default(T), for example 0 for int. Otherwise the cast is
            // an exact unbox, so a boxed int read as long throws InvalidCastException.
            if (value == null || value == DBNull.Value)
                return default(T);
            
              return (T) value;
        }

        #endregion
    }
}
