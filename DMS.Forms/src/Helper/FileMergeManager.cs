/*
 * Adapts the static FileProcessingHelper.MergePaths overloads to the IFileMergeManager interface;
 * each method passes its arguments and out parameters straight through and returns the helper's
 * collection unchanged.
 */
using System.ServiceModel;
using DMS.Shared;
using System.Collections.ObjectModel;
namespace DMS.Forms.Helper
{
    public class FileMergeManager : IFileMergeManager
    {

        public System.Collections.ObjectModel.Collection<string> MergePaths(string[] files, out string imagefile, out System.Collections.ObjectModel.Collection<DMS.Shared.IAttachment> otherfiles)
        {
            return Forms.Helper.FileProcessingHelper.MergePaths(files, out imagefile, out otherfiles);
        }

        /// <summary>
        /// Same pass-through, but the helper reports its outcome as one IMergeProcessResult instead
        /// of separate out values.
        /// </summary>
        public System.Collections.ObjectModel.Collection<string> MergePaths(string[] files, out IMergeProcessResult mergeresult)
        {
            return Forms.Helper.FileProcessingHelper.MergePaths(files, out mergeresult);
        }
    }
}
