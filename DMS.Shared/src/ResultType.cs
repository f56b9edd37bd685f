using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for ResultType.
	/// </summary>
	[ComVisible(false)]
	public enum ResultType
	{
		/// <summary>
		/// Success is 0 and the default; Processing, declared last, is 7.
		/// </summary>
		Success,Fail,Exception,Starting,Started,Finishing,Finished,Processing,
		/// <summary>
		/// Other spellings of Success that the callers use; they are the same value.
		/// </summary>
		Successfull = Success, Successful = Success, Succeeded = Success, Succeed = Success, Ok = Success,
		/// <summary>
		/// What was looked for (a table or a record) is not there.
		/// </summary>
		NotFound = Processing + 1,
		/// <summary>
		/// The same value as Exception.
		/// </summary>
		Error = Exception
	}
}
