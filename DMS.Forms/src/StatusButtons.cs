namespace DMS.Forms
{
	/// <summary>
	/// The record navigation buttons of the status strip. A value is the button's text, drawn in Webdings, where
	/// 7, 3, 4 and 8 are the first, previous, next and last arrows.
	/// </summary>
	public enum StatusButtons
	{
		First = 7,
		Previous = 3,
		Next = 4,
		Last = 8
	}
}
