/*
 * Defines a built-in set of product editions and ways to read it. GetProductSet builds a fresh
 * collection of seven Product entries on each call. CreateProductSet writes that set to
 * FeatureSet.xml in the startup folder only when the file is absent, and GetProductSetFromFile
 * reads the file back. GetSettingProduct matches the configured product type against the built-in
 * set, not the file. The methods here never read or write the static Product properties.
 */
#region

using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

#endregion

namespace DMS.Shared
{
    [ComVisible(false)]
    [Guid("36421515-C851-4DA8-B31F-9170A66F3627")]
    [ClassInterface(ClassInterfaceType.None)]
    [Serializable]
    public sealed class FeatureManager
    {
        #region Public Static Properties

        public static Product Pocket { get; set; }

        public static Product PersonalPlus { get; set; }

        public static Product Workgroup { get; set; }

        public static Product SmallBusiness { get; set; }

        public static Product Business { get; set; }

        public static Product BusinessInfinity { get; set; }

        public static Product Online { get; set; }

        public static Product OnlineSimple { get; set; }

        public static Product Develper { get; set; }

        #endregion

        #region Confi FIle
        /// <summary>
        /// Returns whatever FeatureSet.xml holds, so edits to the file show up here but not in
        /// GetProductSet or GetSettingProduct.
        /// </summary>
        public static Collection<Product> GetProductSetFromFile()
        {
            string productfile = Path.Combine(Application.StartupPath, "FeatureSet.xml");
            return XMLSerializer.ReadXML<Collection<Product>>(productfile);
        }
        #endregion
        #region Public Static Functions

        public static void CreateProductSet()
        {
            string productfile = Path.Combine(Application.StartupPath, "FeatureSet.xml");
            // An existing file is never overwritten, so a changed built-in set does not reach a
            // machine that already has the file.
            if (File.Exists(productfile))
                return;
            XMLSerializer.SaveXML<Collection<Product>>(GetProductSet(), productfile);
        }

        public static Product GetSettingProduct()
        {
            // Compares the string form of the configured product type with each entry's
            // ProductType; for example a setting of Workgroup matches the third entry.
            foreach (var t in GetProductSet())
                if (t.ProductType == ProductSettings.ProductType.ToString())
                    return t;
            // When nothing matches, the set is rebuilt and the first entry, Pocket, is returned.
            return GetProductSet()[0];
        }

        public static Collection<Product> GetProductSet()
        {
            var products = new Collection<Product>();

            // Entry order matters because the first entry is the fallback in GetSettingProduct.
            var pocket = new Product(1, 999, 999, 999, 1)
                {
                    ProductType = ProductType.Pocket.ToString()
                };

            var personalplus = new Product(1, 999, 999, 999, 1)
                {
                    ProductType = ProductType.Personal_Plus.ToString()
                };

            var workgroup = new Product(3, 999, 999, 999, 3)
                {
                    ProductType = ProductType.Workgroup.ToString()
                };

            var smallbuss = new Product(5, 999, 999, 999, 5)
                {
                    ProductType = ProductType.Small_Business.ToString()
                };
            var buss = new Product(999, 999, 999, 999, 10)
            {
                ProductType = ProductType.Business.ToString()
            };

            var infinity = new Product(999, 999, 999, 999, 999)
                {
                    ProductType = ProductType.Business_Infinity.ToString()
                };

            var online = new Product(999, 999, 999, 999, 999)
            {
                ProductType = ProductType.Online.ToString()
            };

            // Seven entries are added; none corresponds to OnlineSimple or Develper.
            products.Add(pocket);
            products.Add(personalplus);
            products.Add(workgroup);
            products.Add(smallbuss);
            products.Add(buss);
            products.Add(infinity);
            products.Add(online);

            return products;
        }

        #endregion
    }
}
