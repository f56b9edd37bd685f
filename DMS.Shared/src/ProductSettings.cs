/*
 * Holds the product's identity, web addresses, file extensions, feature flags and limits as
 * process-wide static values that callers read. Initialize fills them from literals in one pass,
 * and some of its steps depend on values set earlier in that pass. The computed properties
 * ProductTitle, DMSTitle, LimitCheckString and SystemIDLength work out their results from the
 * stored values on each read. Callers need Initialize to have run before they read anything, and
 * calling it again just reassigns the same values.
 */
using System;
using System.Runtime.InteropServices;
using System.Globalization;

namespace DMS.Shared
{
    /// <summary>
    /// Every property below has a private setter, so Initialize is the only place values are
    /// assigned. Until it runs, strings are null, flags are false and enums hold their zero value.
    /// </summary>
    [ComVisible(false)]
    [Guid("26653AA2-8514-42BD-A88A-F26E5BCAF3F8")]
    [ClassInterface(ClassInterfaceType.None)]
    public static class ProductSettings
    {
        #region GUIDs

        /// <summary>
        /// Being const, these strings are copied into every assembly that references them at
        /// compile time, so changing one means rebuilding those callers. Initialize uses
        /// JET_MODULE_ID as the default data host.
        /// </summary>
        public const string JET_MODULE_ID = "{C9546EA4-C171-4589-8A1B-178A3487FC39}";
        public const string CDB_MODULE_ID = "{A6E55416-3ABD-4b67-B348-AE2CB0885A52}";

        #endregion GUIDs

        #region Private Variables

        private static string _product_name;
        private static string _general_extn;
        private static string _config_extn;
        private static string _module_extn;
        private static string _product_name_version;
        private static string _company_name;
        private static string _product_version;
        private static string _product_url;
        private static string _product_update_url;
        private static string _product_plugin_url;
        private static string _product_support_url;
        private static string _product_feedback_url;
        private static string _product_author;
        private static string _default_dataset_id;
        private static string _image_suffix;

        private static bool _hideinbuiltuser;
        private static bool _inputscanning;
        private static bool _is_in_production;
        private static bool _uselocalid;
        private static bool _show_cabinet_lock_on_cabinet;
        private static bool _show_export_to_cabinet_in_viewer;
        private static bool _usebothdb;
        private static bool _use_win_controls;
        private static bool _can_change_startup_image;
        /// <summary>
        /// Written out as false, the same value the other flags get by default; Initialize later
        /// sets it to true.
        /// </summary>
        private static bool _use_rdi = false;
        private static bool _Use_Fixed_Value_CabinetField_Type;
        private static bool _Use_Updatable_Value_CabinetField_Type;
        private static bool _Create_MyDocuments_Cabinet;
        private static bool _IsSingleUserProductType;

        /// <summary>
        /// _startupinfodelay backs StartupInfoDelay and _scansizecheck backs ScanCheck; Initialize
        /// is the only code that assigns them.
        /// </summary>
        private static int _startupinfodelay;

        private static SettingType _product_setting_type;
        private static ProductType _product_type;
        private static CheckType _limitcheck;
        private static InstallationType _installationtype;
        private static int _scansizecheck;

        #endregion Private variables

        /// <summary>
        /// Runs from top to bottom with no step that can fail, and its only conditional tests the
        /// company literal. The steps that read earlier results, ProductUpdateURL and ImageSuffix,
        /// come after the assignments they need.
        /// </summary>
        public static void Initialize()
        {
            // This lowercased form is used only to build the web addresses. The mixed-case company
            // name is what appears in the UI.
            string product = "Zaltatia".ToLowerInvariant();
            // This value feeds ProductName and also the branch below that chooses
            // ProductSettingType, so changing it can change ImageSuffix from "_c" to "_g".
            string company = "Zaltatia";
            
            // ProductName, ProductCompany and ProductAuthor all receive the same mixed-case
            // company string.
            ProductName = company;
            
            // The version shown here is typed separately from ProductVersion below, so the two
            // must be kept in step by hand; so must the assemblies' version in SharedAssemblyInfo.cs.
            ProductNameAndVersion = ProductName + " | 5";
            ProductCompany = company;
            ProductVersion = "5.1";
            ProductAuthor = company;
            


            
            // Each web address below puts the lowercased product string into the host name. The
            // extra ToLowerInvariant calls on it change nothing, because it is already lowercase.
            DefaultDataHostID = JET_MODULE_ID;
            ProductURL = string.Format(CultureInfo.InvariantCulture, "http://www.{0}.example/", product.ToLowerInvariant());
            ProductPluginURL = string.Format(CultureInfo.InvariantCulture, "http://www.{0}.example/modules/", product.ToLowerInvariant());
            // ProductType must be set here, before ProductUpdateURL is built, because that address
            // reads it; ProductTitle also reads it on each access.
            ProductType = ProductType.Personal_Plus;
            // The product type name has underscores and spaces removed before it is appended. For
            // example, Personal_Plus becomes "PersonalPlus", giving ".../update/PersonalPlus/".
            ProductUpdateURL = string.Format(CultureInfo.InvariantCulture, "http://www.{0}.example/update/", product.ToLowerInvariant()) + ProductType.ToString().Replace("_", "").Replace(" ", "") + "/".ToLowerInvariant();
            ProductSupportURL = string.Format(CultureInfo.InvariantCulture, "http://www.{0}.example/support/", product.ToLowerInvariant());
            ProductFeedbackURL = string.Format(CultureInfo.InvariantCulture, "http://www.{0}.example/feedback/", product.ToLowerInvariant());

            // Both branches set the same extensions and differ only in ProductSettingType.
            // ImageSuffix depends on that difference.
            if (company.ToLowerInvariant() == "zaltatia")
            {
                ProductSettingType = SettingType.Custom;
                GeneralExtension = ".MGF";
                ConfigExtension = ".MFN";
                ModuleExtension = ".MGP";
            }
            else
            {
                ProductSettingType = SettingType.Generic;
                GeneralExtension = ".MGF";
                ConfigExtension = ".MFN";
                ModuleExtension = ".MGP";
            }

            // This must run after ProductSettingType is assigned. It takes the first letter of the
            // enum name, so Custom gives "_c" and Generic gives "_g".
            ImageSuffix = "_" + ProductSettingType.ToString().Substring(0, 1).ToLowerInvariant();


            // With RecordCount set here, LimitCheckString returns "Limited Saves".
            IsSingleUserProductType = true;
            LimitCheck = CheckType.RecordCount;
            
            

            HideInbuiltUser = true;
            EnableInsertFromScannerInViewer = true;

            // The namespace prefix makes InstallationType refer to the enum type rather than to
            // the property of the same name that this line assigns.
            InstallationType = DMS.Shared.InstallationType.Demo;

            UseLicensePlugin = true;
            UseRDI = true;

            ShowExportToCabinetInDocumentViewer = true;
            StartupInfoDelay = 1000;
            UseWinControls = true;

            CreateMyDocumentsCabinet = true;
            // Flags this method never assigns, namely UseBoth, EnableStartupImageChange,
            // UseLocalIDGenerationForNetworkKindSetup, ShowCabinetLockMenuOnCabinetForm and the
            // two cabinet field type flags, keep their false default, since their private setters
            // are used nowhere else.
            ScanCheck = 25;
        }

        public static string ProductName
        {
            get { return ProductSettings._product_name; }
            private set { ProductSettings._product_name = value; }
        }

        /// <summary>
        /// Underscores in the product type become spaces. For example, "Zaltatia" with Personal_Plus
        /// gives "Zaltatia Personal Plus".
        /// </summary>
        public static string ProductTitle
        {
            get
            {
                // Computed on each read, not stored. Before Initialize runs, ProductName is null,
                // which string concatenation treats as empty, so the result starts with a space
                // followed by the text of ProductType's zero value.
                return ProductName + " " + ProductType.ToString().Replace("_", " ");
            }
        }

        /// <summary>
        /// The same text as ProductTitle.
        /// </summary>
        public static string DMSTitle
        {
            get { return ProductTitle; }
        }

        /// <summary>
        /// Each extension includes its leading dot, as in ".MGF", so a value can be appended to a
        /// base name as it stands.
        /// </summary>
        public static string GeneralExtension
        {
            get { return ProductSettings._general_extn; }
            private set { ProductSettings._general_extn = value; }
        }

        public static string ConfigExtension
        {
            get { return ProductSettings._config_extn; }
            private set { ProductSettings._config_extn = value; }
        }

        public static string ModuleExtension
        {
            get { return ProductSettings._module_extn; }
            private set { ProductSettings._module_extn = value; }
        }

        public static string ProductNameAndVersion
        {
            get { return ProductSettings._product_name_version; }
            private set { ProductSettings._product_name_version = value; }
        }

        public static string ProductCompany
        {
            get { return ProductSettings._company_name; }
            private set { ProductSettings._company_name = value; }
        }

        public static string ProductVersion
        {
            get { return ProductSettings._product_version; }
            private set { ProductSettings._product_version = value; }
        }

        public static string ProductURL
        {
            get { return ProductSettings._product_url; }
            private set { ProductSettings._product_url = value; }
        }

        public static string ProductUpdateURL
        {
            get { return ProductSettings._product_update_url; }
            private set { ProductSettings._product_update_url = value; }
        }

        public static string ProductPluginURL
        {
            get { return ProductSettings._product_plugin_url; }
            private set { ProductSettings._product_plugin_url = value; }
        }

        public static string ProductSupportURL
        {
            get { return ProductSettings._product_support_url; }
            private set { ProductSettings._product_support_url = value; }
        }

        public static string ProductFeedbackURL
        {
            get { return ProductSettings._product_feedback_url; }
            private set { ProductSettings._product_feedback_url = value; }
        }

        public static string ProductAuthor
        {
            get { return ProductSettings._product_author; }
            private set { ProductSettings._product_author = value; }
        }

        /// <summary>
        /// Holds a module ID string, not a web address: Initialize copies JET_MODULE_ID into it,
        /// braces included.
        /// </summary>
        public static string DefaultDataHostID
        {
            get { return ProductSettings._default_dataset_id; }
            private set { ProductSettings._default_dataset_id = value; }
        }

        public static string ImageSuffix
        {
            get { return ProductSettings._image_suffix; }
            private set { ProductSettings._image_suffix = value; }
        }

        /// <summary>
        /// Maps the limit mode to its UI label. Any value not listed falls back to "Limited Saves",
        /// the same label as RecordCount.
        /// </summary>
        public static string LimitCheckString
        {
            get
            {
                // The switch tests numeric values, so the CheckType aliases reach the same cases:
                // Count gives "Limited Saves" and Date gives "Limited Days". The default is
                // reached only by a value outside 0 to 3, such as an int cast to CheckType.
                switch (LimitCheck)
                {
                    case CheckType.DateRange:
                        return "Limited Days";
                    case CheckType.RecordCount:
                        return "Limited Saves";
                    case CheckType.UserCount:
                        return "Limited Users";
                    case CheckType.WorkstationCount:
                        return "Limited Workstations";
                    default:
                        return "Limited Saves";
                }
            }
        }

        public static bool HideInbuiltUser
        {
            get { return ProductSettings._hideinbuiltuser; }
            private set { ProductSettings._hideinbuiltuser = value; }
        }

        public static bool EnableInsertFromScannerInViewer
        {
            get { return ProductSettings._inputscanning; }
            private set { ProductSettings._inputscanning = value; }
        }


        /// <summary>
        /// Backed by the field _is_in_production rather than by a field with a matching name;
        /// Initialize sets it to true.
        /// </summary>
        public static bool UseLicensePlugin
        {
            get { return ProductSettings._is_in_production; }
            private set { ProductSettings._is_in_production = value; }
        }

        public static bool UseLocalIDGenerationForNetworkKindSetup
        {
            get { return ProductSettings._uselocalid; }
            private set { ProductSettings._uselocalid = value; }
        }

        public static bool ShowCabinetLockMenuOnCabinetForm
        {
            get { return ProductSettings._show_cabinet_lock_on_cabinet; }
            private set { ProductSettings._show_cabinet_lock_on_cabinet = value; }
        }

        public static bool ShowExportToCabinetInDocumentViewer
        {
            get { return ProductSettings._show_export_to_cabinet_in_viewer; }
            private set { ProductSettings._show_export_to_cabinet_in_viewer = value; }
        }

        public static bool UseBoth
        {
            get { return ProductSettings._usebothdb; }
            private set { ProductSettings._usebothdb = value; }
        }

        public static bool UseWinControls
        {
            get { return ProductSettings._use_win_controls; }
            private set { ProductSettings._use_win_controls = value; }
        }

        public static bool EnableStartupImageChange
        {
            get { return ProductSettings._can_change_startup_image; }
            private set { ProductSettings._can_change_startup_image = value; }
        }

        public static bool UseRDI
        {
            get { return ProductSettings._use_rdi; }
            private set { ProductSettings._use_rdi = value; }
        }

        public static bool UseFixedValueCabinetFieldType
        {
            get { return ProductSettings._Use_Fixed_Value_CabinetField_Type; }
            private set { ProductSettings._Use_Fixed_Value_CabinetField_Type = value; }
        }

        public static bool UseUpdatableValueCabinetFieldType
        {
            get { return ProductSettings._Use_Updatable_Value_CabinetField_Type; }
            private set { ProductSettings._Use_Updatable_Value_CabinetField_Type = value; }
        }

        public static bool CreateMyDocumentsCabinet
        {
            get { return ProductSettings._Create_MyDocuments_Cabinet; }
            private set { ProductSettings._Create_MyDocuments_Cabinet = value; }
        }

        public static bool IsSingleUserProductType
        {
            get { return ProductSettings._IsSingleUserProductType; }
            private set { ProductSettings._IsSingleUserProductType = value; }
        }
        
        /// <summary>
        /// Local ID generation uses longer IDs: 50 characters instead of 20. Storage sized for
        /// these IDs must allow for the larger value.
        /// </summary>
        public static int SystemIDLength
        {
            get
            {
                // Initialize never assigns the local ID flag, so under the current settings it
                // stays false and this returns 20.
                if (UseLocalIDGenerationForNetworkKindSetup)
                    return 50;
                else
                    return 20;
            }
        }

        /// <summary>
        /// Set to 1000 in Initialize.
        /// </summary>
        public static int StartupInfoDelay
        {
            get { return ProductSettings._startupinfodelay; }
            private set { ProductSettings._startupinfodelay = value; }
        }

        /// <summary>
        /// Initialize reads this itself to build ImageSuffix, after choosing it from the company
        /// name; it is Custom under the current literal.
        /// </summary>
        public static SettingType ProductSettingType
        {
            get { return ProductSettings._product_setting_type; }
            private set { ProductSettings._product_setting_type = value; }
        }

        /// <summary>
        /// The enum member's name feeds two strings: ProductUpdateURL strips underscores and spaces
        /// from it, while ProductTitle turns underscores into spaces.
        /// </summary>
        public static ProductType ProductType
        {
            get { return ProductSettings._product_type; }
            private set { ProductSettings._product_type = value; }
        }

        public static CheckType LimitCheck
        {
            get { return ProductSettings._limitcheck; }
            private set { ProductSettings._limitcheck = value; }
        }

        public static InstallationType InstallationType
        {
            get { return ProductSettings._installationtype; }
            private set { ProductSettings._installationtype = value; }
        }

        /// <summary>
        /// Set to 25 in Initialize.
        /// </summary>
        public static int ScanCheck
        {
            get { return ProductSettings._scansizecheck; }
            private set { ProductSettings._scansizecheck = value; }
        }

        #region Enumerators

        /// <summary>
        /// RecordCount is 0, so it is also the value LimitCheck holds before Initialize runs.
        /// </summary>
        [ComVisible(false)]
        public enum CheckType
        {
            /// <summary>
            /// Values run from 0 to 3 in declaration order, and LimitCheckString has a case for
            /// each.
            /// </summary>
            RecordCount = 0,
            UserCount,
            WorkstationCount,
            DateRange,
            /// <summary>
            /// The forms' names of RecordCount and DateRange.
            /// </summary>
            Count = RecordCount,
            /// <summary>
            /// Because these aliases share values, CheckType.Date == CheckType.DateRange is true,
            /// and turning either one back into text may give either name.
            /// </summary>
            Date = DateRange
        }

        #endregion Enumerators
    }
}
