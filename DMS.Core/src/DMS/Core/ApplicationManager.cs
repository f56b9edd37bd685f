using System;
using System.Collections;
using System.Linq;
using DMS.Shared;

namespace DMS.Core
{
    /// <summary>
    /// One shared instance of each DMS.Core manager, keyed by the name of its DMS.Shared interface
    /// (typeof(IDocumentManager).ToString()).
    /// </summary>
    public static class ApplicationManager
    {
        public static Hashtable Managers { get; } = new Hashtable();

        public static void Setup()
        {
            foreach (Type type in typeof(ApplicationManager).Assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && t.Name.EndsWith("Manager") && t.GetConstructor(Type.EmptyTypes) != null))
                foreach (Type contract in type.GetInterfaces().Where(i => i.Namespace == typeof(IDataHost).Namespace && i.Name.EndsWith("Manager")))
                    if (!Managers.ContainsKey(contract.ToString()))
                        Managers[contract.ToString()] = Activator.CreateInstance(type);
        }
    }
}
