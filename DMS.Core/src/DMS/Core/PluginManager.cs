using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using DMS.Shared;

namespace DMS.Core
{
    /// <summary>
    /// Finds plug-ins: the classes of the assemblies in a folder (or of one assembly file) that implement an
    /// interface, created by reflection.
    /// </summary>
    public class PluginManager
    {
        public PluginManager()
        {
        }

        /// <summary>
        /// path: the folder of the installed plug-ins; GetPlugins is told where to look each time.
        /// </summary>
        public PluginManager(string path)
        {
        }

        /// <summary>
        /// An instance of every public class implementing the interface (full or simple name) in the assembly
        /// file at path, or in the assemblies (*.dll and modules) of the folder at path (and its sub-folders when
        /// recursive); args are passed to the constructors.
        /// </summary>
        public Collection<object> GetPlugins(string interfacename, object[] args, string path, bool recursive)
        {
            Collection<object> plugins = new Collection<object>();
            string[] files = File.Exists(path) ? new[] { path }
                : Directory.Exists(path) ? Directory.GetFiles(path, "*.*", recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly)
                    .Where(f => f.EndsWith(".dll", StringComparison.OrdinalIgnoreCase) || f.EndsWith(ProductSettings.ModuleExtension ?? ".dll", StringComparison.OrdinalIgnoreCase)).ToArray()
                : new string[0];
            foreach (string file in files)
            {
                Type[] types;
                try
                {
                    string full = Path.GetFullPath(file);
                    Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => !a.IsDynamic && a.Location == full) ?? Assembly.LoadFile(full);
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    types = ex.Types.Where(t => t != null).ToArray();
                }
                catch (Exception)
                {
                    continue;
                }
                foreach (Type type in types)
                    if (type.IsClass && type.IsPublic && !type.IsAbstract && type.GetInterface(interfacename) != null)
                        try
                        {
                            plugins.Add(Activator.CreateInstance(type, args));
                        }
                        catch (Exception ex)
                        {
                            FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
                        }
            }
            return plugins;
        }

        /// <summary>
        /// Whether the module has been activated: its UniqueID stored under "Plugins" + name and an activation
        /// key under "Plugins" + name + "Key" that passes the licence check.
        /// </summary>
        public bool IsRegistered(IPlugin plugin)
        {
            SystemSettingManager settings = new SystemSettingManager();
            string title = SystemSettingTitles.Plugins.ToString() + plugin.PluginProperties.Name;
            ISystemSetting id = settings.Get(title);
            ISystemSetting key = settings.Get(title + "Key");
            return id != null && key != null && Convert.ToString(id.Value) == plugin.UniqueID
                && LicenseManager.ValidateActivationKey(new LicenseInformation { ActivationKey = Convert.ToString(key.Value) });
        }
    }
}
