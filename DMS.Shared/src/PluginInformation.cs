/*
 * Describes a plugin: a value struct of descriptive properties, and a class that adds the host
 * path, a unique ID and the set of supported product types.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    /// <summary>
    /// Plain public fields with no validation, so every value is whatever the creator assigned,
    /// including null strings, Version or Icon.
    /// </summary>
    [ComVisible(false)]
    public struct PluginProperties
    {
        public String Author;
        public String Name;
        public Version Version;
        public String Description;
        public String Link;
        public PluginType Type;
        public Icon Image;
        public Boolean HasUI;
        public String MenuText;
        public String PassKey;
        public String GroupID;
        public String GroupName;
        public Boolean SingleInstance;

        public override string ToString()
        {
            return Name + " - " + Description;
        }

        /// <summary>
        /// Two property sets count as equal when Name, Version and Author all match; the other
        /// fields, such as Description or Type, are ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            PluginProperties props = (PluginProperties)obj;
            return (Name == props.Name && Version == props.Version && Author == props.Author);
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    [Guid("95838403-CE02-4716-A560-FB59BB552C63"),
    ClassInterface(ClassInterfaceType.None),
    ComVisible(false)]
    public class PluginInformation
    {
        private PluginProperties _pluginproperties;
        private string _hostpath;
        private string _uniqueid;
        private HashSet<ProductType> _products;

        public PluginProperties PluginProperties
        {
            get { return _pluginproperties; }
            private set { _pluginproperties = value; }
        }

        /// <summary>
        /// Publicly this property can only be written; the value can be read only from inside the
        /// class.
        /// </summary>
        public string HostStartupPath
        {
            private get { return _hostpath; }

            set { _hostpath = value; }
        }

        public string UniqueID
        {
            get { return _uniqueid; }
            private set { _uniqueid = value; }
        }

        public HashSet<ProductType> SupportedProducts
        {
            get { return _products; }
            private set { _products = value; }

        }
    }
}
