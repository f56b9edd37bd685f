using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    /// <summary>
    /// Carries either one object with an error flag or a list of arguments. Each constructor fills
    /// only its own part, and the other parts stay at their defaults.
    /// </summary>
    [Guid("64374077-9EF6-4AAA-9BDE-A46C21CE673F")]
    [ComVisibleAttribute(false)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [Serializable()]
    public class GenericObjectEventArgs : EventArgs
    {
        private bool _hasErrors;

        public bool HasErrors
        {
            get { return _hasErrors; }
            private set { _hasErrors = value; }
        }

        private object _generic;

        public object Generic
        {
            get { return _generic; }
            private set { _generic = value; }
        }

        private object[] _genericargs;

        public object[] GenericArgs
        {
            get { return _genericargs; }
            private set { _genericargs = value; }
        }

        /// <summary>
        /// Designed for when one generic is returned and no errors are present
        /// </summary>
        public GenericObjectEventArgs(bool haserrors, object generic)
        {
            HasErrors = haserrors;
            Generic = generic;
        }

        /// <summary>
        /// Copies the array, so changes the caller makes to it later do not show here. A null array
        /// throws.
        /// </summary>
        public GenericObjectEventArgs(params object[] genericargs)
        {
            GenericArgs = new object[genericargs.Length];

            Array.Copy(genericargs, GenericArgs, genericargs.Length);
        }

        /// <summary>
        /// T needs no parameterless constructor. The cast throws when Generic is not a T.
        /// </summary>
        public T GetActualObject<T>()
        {
            return (T)Generic;
        }
    }
}
