/*
 * Result of a merge: one image file path plus the other files as IAttachment objects, both
 * writable.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    [ComVisible(false), Guid("09C158F4-9268-4657-9C38-9C849BD330C2"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IMergeProcessResult
    {
        string ImageFile { get; set;}
        Collection<IAttachment> OtherFiles { get; set;}
    }
}
