/*
 * Pairs a field with a count and shows the field's display name as its text. Two helpers, or a
 * helper and a field, count as equal when their fields match on ID, Name, Type and DataType.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    [ComVisibleAttribute(false)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [Guid("01792C31-FC74-463B-8E38-9B4856753436")]
    [Serializable()]
    public class FieldGroupingHelper
    {
        public Shared.IField Field;

        /// <summary>
        /// Stored as given; nothing in this class reads it.
        /// </summary>
        public int Count;


        public FieldGroupingHelper(int count, Shared.IField field)
        {
            this.Field = field;
            this.Count = count;
        }
        public override string ToString()
        {
            // Throws if Field is null.
            return this.Field.DisplayName;
        }

        /// <summary>
        /// The argument may be another FieldGroupingHelper or an IField; any other argument,
        /// including null, compares unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            Shared.IField fld = obj is FieldGroupingHelper ? ((FieldGroupingHelper)obj).Field : obj as Shared.IField;
            if (fld == null)
                return false;

            // DisplayName is not compared, so fields that differ only in their display name still
            // match.
            if (this.Field.ID == fld.ID && this.Field.Name == fld.Name && this.Field.Type == fld.Type && this.Field.DataType == fld.DataType)
            {
                return true;
            }
            else
                return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
