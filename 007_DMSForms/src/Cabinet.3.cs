using System.Windows.Forms;
using System.ServiceModel;
using DMS.Components;
using DMS.Components.Data;
using DMS.Components.Navigator;
using DMS.Components.Ribbon;
using DMS.Components.Toolkit;
using DMS.Components.Viewing;
using DMS.Components.Workspace;
using DMS.Core;
using DMS.Imaging;
using DMS.Imaging.Edit.Dialogs;
using DMS.Imaging.Edit.Dialogs.Execute;
using DMS.Network;
using DMS.PDF.Viewing;
using DMS.Shared;
using DMS.Forms.Helper;
using DMS.Forms.Network;
using DMS.Forms.Navigator;


using Globus = DMS.Components.Globals;
using AccessLevel = DMS.Shared.DocumentSecurityAccessLevel;
using Scope = DMS.Shared.Scope;


namespace DMS.Forms
{
	public partial class Cabinet : KryptonForm
	{
		/// <summary>
		/// Field editing can be shown in either a simple or an advanced layout.
		/// </summary>
		private enum FieldMode{ Simple, Advanced }

		/// <summary>
		/// Operation modes separate adding from editing, with field types and field values edited
		/// in their own modes.
		/// </summary>
		private enum OperationMode{ Edit, EditFieldTypes, EditFieldValues, Add }
	}
}
