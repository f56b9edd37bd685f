/*
 * COM-visible file attached to a record: stored path, file type and original file name.
 */
using System;
using System.Runtime.InteropServices;
namespace DMS.Shared
{
    [ComVisible(true), Guid("A9297AF4-0455-4619-A90C-E48B71F4B060"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRecordAttachment
    {
        string Path { get; set; }
        string FileType { get; set; }
        string OriginalFilename { get; set; }
    }
}
