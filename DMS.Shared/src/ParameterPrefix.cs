using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for ParameterPrefix
	/// </summary>
	[ComVisible(false)]
	public enum ParameterPrefix
	{
		/// <summary>
		/// Implicit values run from AtSign at 0 to CharacterOpenSB at 3.
		/// </summary>
		AtSign,QuestionMark,Character,CharacterOpenSB,
		/// <summary>
		/// The same value as QuestionMark.
		/// </summary>
		Question = QuestionMark
	}
}
