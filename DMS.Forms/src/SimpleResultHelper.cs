using System.Windows.Forms;

namespace DMS.Forms
{
	/// <summary>What the attachment worker carries: the document, the list to fill and the attachments found.</summary>
	public class SimpleResultHelper
	{
		public SimpleResultHelper(string documentId, ListView listView)
		{
			DocumentID = documentId;
			ListView = listView;
		}

		public string DocumentID { get; private set; }
		public ListView ListView { get; private set; }
		public object Result { get; set; }
	}
}
