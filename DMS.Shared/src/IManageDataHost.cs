/*
 * Declares create and drop steps for a database host, one per object kind, each returning an
 * ActionResult so a caller can check every step.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    [ComVisible(false), Guid("58CCA08E-CEC9-459B-8313-F86236510F42"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IManageDataHost
    {
        ActionResult CreateDatabase();
        ActionResult CreateTables();
        ActionResult CreateProcedures();
        ActionResult CreateViews();
        ActionResult CreateFunctions();
        ActionResult CreateTriggers();
        /// <summary>
        /// CreateHost and DropHost sit beside the per-kind steps; the interface does not say
        /// whether they run those steps, so call order is up to the implementation.
        /// </summary>
        ActionResult CreateHost();
        ActionResult DropDatabase();
        ActionResult DropTables();
        ActionResult DropProcedures();
        ActionResult DropViews();
        ActionResult DropFunctions();
        ActionResult DropTriggers();
        ActionResult DropHost();
    }
}
