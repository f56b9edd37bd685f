/*
 * Runs a patch asynchronously against a write-only HostPath, reporting through StatusChanged and
 * RunPatchCompleted, both GenericObjectStatusEventHandler events, with CancelAsyn to stop it.
 */
using System;
using System.Runtime.InteropServices;
namespace DMS.Shared
{
    [ComVisible(false), Guid("685E44BB-C7F7-4291-A5B8-9B91E302D14C"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IPatcher
    {
        string HostPath { set; }
        void RunPatchAsync();
        void CancelAsyn();
        event GenericObjectStatusEventHandler StatusChanged;
        event GenericObjectStatusEventHandler RunPatchCompleted;
    }
}
