/*
 * Describes the limits of one product edition (users, records, cabinets, days, joins) and how
 * often it dials home, with a fixed-layout text form for display. The limit constructors force
 * every limit to at least 1, and every constructor goes through the parameterless one, which sets
 * the dial-home frequency to 30.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    [ClassInterface(ClassInterfaceType.None),
     ComVisible(false),
     Guid("19CF17A2-7FCC-48FC-B4AF-3BAB4CB9C701"), Serializable]
    public sealed class Product : IFormattable
    {
        private string _producttype;
        private int _maximum_Users;
        private int _maximum_Records;
        private int _maximum_Cabinets;
        private int _maximum_Days;
        private int _max_joins;
        private int _dhFrequency;

        /// <summary>
        /// Fallback dial-home frequency, used when no frequency is given or a non-positive one is
        /// passed.
        /// </summary>
        private readonly int _dhf = 30;

        /// <summary>
        /// Every other constructor chains here, so Dial_Home_Frequency starts at 30 unless a later
        /// step replaces it.
        /// </summary>
        public Product()
        {
            Dial_Home_Frequency = _dhf;
        }

        /// <summary>
        /// Stores the enum's name as text; the limits stay 0 because this path never reaches the
        /// limit constructor.
        /// </summary>
        public Product(ProductType producyttype)
            : this()
        {
            ProductType = producyttype.ToString();
        }

        /// <summary>
        /// Any value of 0 or below becomes 1, so max_users of -5 or 0 yields 1 and 25 stays 25;
        /// ProductType is not set on this path.
        /// </summary>
        public Product(int max_users, int max_records, int max_cabinets, int max_days, int max_joins)
            : this()
        {
            Maximum_Users = max_users > 0 ? max_users : 1;
            Maximum_Records = max_records > 0 ? max_records : 1;
            Maximum_Cabinets = max_cabinets > 0 ? max_cabinets : 1;
            Maximum_Days = max_days > 0 ? max_days : 1;
            Maximum_Joins = max_joins > 0 ? max_joins : 1;
        }

        /// <summary>
        /// The limits are clamped first by the chained constructor, then a frequency of 0 or below
        /// falls back to 30 (0 gives 30, 7 gives 7).
        /// </summary>
        public Product(int max_users, int max_records, int max_cabinets, int max_days, int max_joins, int dial_home_frequency)
            : this(max_users, max_records, max_cabinets, max_days, max_joins)
        {
            Dial_Home_Frequency = dial_home_frequency > 0 ? dial_home_frequency : _dhf;
        }

        public string ProductType
        {
            get { return _producttype; }

            set { _producttype = value; }
        }

        /// <summary>
        /// Reads ProductType, so it depends on ProductType having been set; underscores become
        /// spaces, e.g. "A_B" gives "A B".
        /// </summary>
        public string Name
        {
            get { return ProductType.ToString().Replace("_", " "); }
        }

        public int Maximum_Users
        {
            get { return _maximum_Users; }

            set { _maximum_Users = value; }
        }

        public int Maximum_Records
        {
            get { return _maximum_Records; }

            set { _maximum_Records = value; }
        }

        public int Maximum_Cabinets
        {
            get { return _maximum_Cabinets; }

            set { _maximum_Cabinets = value; }
        }

        public int Maximum_Days
        {
            get { return _maximum_Days; }

            set { _maximum_Days = value; }
        }

        public int Maximum_Joins
        {
            get { return _max_joins; }

            set { _max_joins = value; }
        }

        public int Dial_Home_Frequency
        {
            get { return _dhFrequency; }

            set { _dhFrequency = value; }
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Only the "pf" format produces the multi-line breakdown, formatted with the invariant
        /// culture; any other format, including null, returns Name.
        /// </summary>
        public string ToString(string format, IFormatProvider formatProvider)
        {
            // With a provider and no format this returns at once; without a provider a null format
            // reaches the switch, matches no case and ends with the same ToString().
            if (formatProvider != null) if (format == null) return ToString();

            switch (format)
            {
                // Writes one "label <tab>: value" line per field, including ProductType and the
                // dial-home frequency, each ending in a newline character.
                case "pf":
                    return String.Format(CultureInfo.InvariantCulture,
                                            "Type          \t: {0}\n"
                                            + "Cabinets      \t: {1}\n"
                                            + "Records       \t: {2}\n"
                                            + "Days          \t: {3}\n"
                                            + "Users         \t: {4}\n"
                                            + "Joins         \t: {5}\n"
                                            + "DHF           \t: {6}\n",
                                            ProductType,
                                            Maximum_Cabinets,
                                            Maximum_Records,
                                            Maximum_Days,
                                            Maximum_Users,
                                            Maximum_Joins,
                                            Dial_Home_Frequency);
            }
            return ToString();
        }
    }
}
