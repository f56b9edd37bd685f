namespace DMS.Forms
{
	/// <summary>Status values that the workspace sends with its status messages.</summary>
	public static class StatusType
	{
		/// <summary>Still loading: no progress figure.</summary>
		public const int Loading = 0;
	}
}
