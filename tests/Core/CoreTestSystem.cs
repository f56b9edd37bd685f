using System;
using System.IO;
using DMS.Core;
using DMS.Shared;

namespace DMS.Tests.Core
{
    /// <summary>
    /// A new system for one test: a temporary program folder holding the data-host plug-in, a data folder,
    /// and its database set up by the plug-in, started through CoreGlobals.InitializeSystem.
    /// </summary>
    internal static class CoreTestSystem
    {
        public static void Start(TempFolder folder)
        {
            string startup = folder.File("program");
            string data = folder.File("data");
            Directory.CreateDirectory(startup);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DMS.MsJET.dll"), Path.Combine(startup, "DMS.MsJET.dll"));
            CoreSingletonManager.CoreGlobals.Current_User = null;
            CoreSingletonManager.CoreGlobals.Custom_Authentication = new DataHostAuthentication { Database = Path.Combine(data, "DMS", "Localhost"), Username = "Admin", Password = "" };
            CoreSingletonManager.CoreGlobals.InitializeSystem(startup, data, ProductSettings.JET_MODULE_ID);
            CoreSingletonManager.CoreGlobals.Current_Host.SetupHost();
        }
    }
}
