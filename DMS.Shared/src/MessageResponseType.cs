/*
 * Lists message-box kinds; OK and Ok differ only in case yet are separate values, 2 and 3.
 */
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for MessageResponseType.
	/// </summary>
	[ComVisible(false)]
	public enum MessageResponseType
	{
		YesNoCancel,
		YesNo,OK,
		Ok, Yes_No, Warning_Question_YesNo, Confirmation, Option, Conditional, Information, Warning, Error, ErrorOK, Critical, EmailSupport
	}
}
