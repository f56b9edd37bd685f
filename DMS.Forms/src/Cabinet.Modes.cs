/*
 * Declares two private enums nested in the partial Cabinet form: FieldMode with Simple and
 * Advanced, and OperationMode with three edit variants and Add.
 */
using System.Windows.Forms;
using System.ServiceModel;
using DMS.Components;
using DMS.Components.Navigator;
using DMS.Components.Ribbon;
using DMS.Components.Toolkit;
using DMS.Components.Workspace;
using DMS.Core;
using DMS.Imaging;
using DMS.Network;
using DMS.Shared;
using DMS.Forms.Helper;




namespace DMS.Forms
{
	public partial class Cabinet : KryptonForm
	{
		private enum FieldMode{ Simple, Advanced }

		private enum OperationMode{ Edit, EditFieldTypes, EditFieldValues, Add }
	}
}
