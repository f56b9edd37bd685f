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
		/// The forms' name of the configured single-user edition: the data-source wizard's local set-up, with no
		/// choice of server or client. The same edition as Personal_Plus.
		/// </summary>
		Desktop = Personal_Plus,
		/// <summary>
		/// Other editions that the forms name; none of them is the configured product.
		/// </summary>
		Administrator = 2001, AnywhereCourtConsultation_BackOffice, AnywhereCourtConsultation_Desktop, AnywhereCourtConsultation_Web, ClientServer,
		Collaborator, CoreOCR, DIMS, DMS_Basic_Free, DMS_Basic_Paid, DMS_ESAFE, DMS_Express, DMS_INSURE, DMS_Plus_Free, DMS_Plus_Paid, DMS_ScanO_User,
		DMS_SingleUser, DMS_WebCapt_User, DPS, ENTERPRISE, Express, ImagingOCR, Jalnotec, JalnotecAdministrator, KnowledgeExchange, MIVABEX_CONCURRENT,
		MIVABEX_GUEST, MIVABEX_PROVIDER, NTier, NTierPhysician, NTierTC, NTierVN, NTierWS, NTierWT, Organizer, PROFESSIONAL, Professional, Read, Recorder,
		Recorder_App, Recorder_E, Recorder_I, Recorder_L, Recorder_LE, RecordsBackOfficeDesktop, RecordsGoldDesktop, RecordsGoldMobile, RecordsGoldWeb,
		STANDARD, Scan, Scanner, ScannerClient, ScannerClientPro, Security, Server, Viewer, Widgets, Workflow,
		/// <summary>
		/// Unknown is 0, so an unassigned ProductType reads as Unknown.
		/// </summary>
		Unknown=0
	}
}
