/*
 * Links a group ID and a cabinet ID to a string right code.
 */
using System;
using System.Runtime.InteropServices;
namespace DMS.Shared
{
    [ComVisible(false), Guid("C4303E77-5E0A-494A-9076-5D5DCBCF1119"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IGroupRight
    {
        int CabinetID { get; set; }
        int GroupID { get; set; }
        string RightCode { get; set; }
    }
}
