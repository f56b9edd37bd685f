using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for ProductType.
	/// </summary>
  [ComVisible(false)]
  public enum ProductType
  {
		Pocket=101,
		Personal_Plus=201, Personal_Plus_Client=202,
		Workgroup=301,
		Small_Business=401,
		Business=501, 
		Business_Infinity=601,
		Online=701, Online_Simple = 801,
		Developer=901,
		/// <summary>
		/// Products that a data host names among its supported products.
		/// </summary>
		Master=1001, PupilFile=1101, Finance=1201, Webinterface=1301, GroupBooking=1401, Default=1501,
		/// <summary>
		/// Unknown is 0, so an unassigned ProductType reads as Unknown.
		/// </summary>
		Unknown=0
	}
}
