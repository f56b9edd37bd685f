/*
 * Names each validation rule and each combination of rules as its own sequential value, not as bit
 * flags, so no combination can be built by OR-ing simpler members.
 */
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for ValidationType.
	/// </summary>
	[ComVisible(false)]
	public enum ValidationType
	{
		None,
		/// <summary>
		/// Single checks run from 1 to 8.
		/// </summary>
		Required,Alpha,Numeric,AlphaNumeric,GreaterThan,LessThan,GreaterThanOrLessThan,EqualTo,
		/// <summary>
		/// Required paired with one other check takes 9 to 15.
		/// </summary>
		RequiredAndAlpha,RequiredAndNumeric,RequiredAndAlphaNumeric,RequiredAndGreaterThan,RequiredAndLessThan,RequiredAndGreaterThanOrLessThan,RequiredAndEqualTo,
		AlphaAndGreaterThan,AlphaAndLessThan,AlphaAndGreaterThanOrLessThan,AlphaAndEqualTo,
		NumericAndGreaterThan,NumericAndLessThan,NumericAndGreaterThanOrLessThan,NumericAndEqualTo,
		AlphaNumericAndGreaterThan,AlphaNumericAndLessThan,AlphaNumericAndGreaterThanOrLessThan,AlphaNumericAndEqualTo,
		/// <summary>
		/// Three-part combinations start at 28 and end at 39.
		/// </summary>
		RequiredAlphaAndGreaterThan,RequiredAlphaAndLessThan,RequiredAlphaAndGreaterThanOrLessThan,RequiredAlphaAndEqualTo,
		RequiredNumericAndGreaterThan,RequiredNumericAndLessThan,RequiredNumericAndGreaterThanOrLessThan,RequiredNumericAndEqualTo,
		RequiredAlphaNumericAndGreaterThan,RequiredAlphaNumericAndLessThan,RequiredAlphaNumericAndGreaterThanOrLessThan,RequiredAlphaNumericAndEqualTo
	}
}
