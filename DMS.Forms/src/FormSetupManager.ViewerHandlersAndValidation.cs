/*
 * Handles thumbnail-viewer toolbar actions on a document, builds search parameters from generated
 * form controls, finds the fields that a set of cabinets share, and validates input through an
 * error provider. Most document handlers reach their document through the sender: the tool strip
 * item's Tag holds a ListViewItem, and that item's own Tag holds a SlimDocument. Search and
 * validation both find a field's control by the name "__cnt_" plus the field name, so the form
 * must have been built with that naming. A date range uses two controls, the second named like the
 * first plus "1". DateControl_TextChanged keeps the second in step, and ReadSearchParams turns the
 * pair into left and right bounds.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DMS.Components;
using DMS.Components.Navigator;
using DMS.Components.Toolkit;
using DMS.Components.Workspace;
using DMS.Core;
using DMS.Imaging.Components;
using DMS.Shared;
using Mail;

namespace DMS.Forms
{
	public partial class FormSetupManager : IFormSetupManager
	{
		#region-Enums-
		
		/// <summary>
		/// Picks which comparison ValidateLength applies to a control's text length.
		/// </summary>
		enum LengthStyle
		{
			GreaterThan,
			LessThan,
			EqualTo,
			GreaterThanOrLessThan
		}

		#endregion

		#region-Class-

		/// <summary>
		/// Bundles a document id, its list view item and a count of sets.
		/// </summary>
		class SetLoadHelper
		{
			string _document_id;
			ListViewItem _list_view_item;
			int _set_count;

			public SetLoadHelper(string documentid, ListViewItem listViewItem, int setcount)
			{
				DocumentId = documentid;
				ListViewItem = listViewItem;
				SetCount = setcount;
			}

			public string DocumentId
			{
				get { return _document_id; }
				set { _document_id = value; }
			}

			public ListViewItem ListViewItem
			{
				get { return _list_view_item; }
				set { _list_view_item = value; }
			}

			public int SetCount
			{
				get { return _set_count; }
				set { _set_count = value; }
			}

			/// <summary>
			/// Convert.ToBoolean on an int is true for any non-zero count, negative ones included.
			/// </summary>
			public bool HasSet
			{
				get { return Convert.ToBoolean(SetCount); }
			}
		}

		#endregion

		#region-Thumbnail Viewer Events-

		/// <summary>
		/// Shows the confirmation only when Globus.ShowMessage allows message "FSH02". Answering No
		/// returns before anything changes.
		/// </summary>
		private void Viewer_Document_Delete(object sender, EventArgs e)
		{
			try
			{
				if (Globus.ShowMessage("FSH02"))
					if (DMSMessage.ShowMessage("Are you sure you wish to delete this document?", "FSH02", "Delete Document", MessageResponseType.YesNo, true) == DialogResult.No) return;
				ToolStripItem toolStripItems = (ToolStripItem)sender;
				ListViewItem listViewItems = (ListViewItem)toolStripItems.Tag;
				SlimDocument slimDocuments = listViewItems.Tag as SlimDocument;
				string documentId = Convert.ToString(slimDocuments.ID, CultureInfo.CurrentUICulture) ?? string.Empty;
				// Hides the row by setting Visible to FALSE rather than deleting it. Doubling
				// single quotes keeps the id inside the SQL string literal.
				CoreSingletonManager.CoreGlobals.Current_Host.ExecuteCommand(string.Format(CultureInfo.CurrentUICulture, "UPDATE __Document SET Visible = FALSE WHERE ID = '{0}'", documentId.Replace("'", "''")));
                ApplicationAuditManager auditManager = new ApplicationAuditManager();
                // Records the removal in the application audit, with the current user as both
                // acting and affected user.
                auditManager.Add(new ApplicationAudit(0, DMSAction.Remove, DMSEntityType.Document, string.Format(CultureInfo.CurrentUICulture, "Document {0} Removed", slimDocuments.ID), ResultType.Success, DateTime.Now, CoreSingletonManager.CoreGlobals.Current_User.ID, CoreSingletonManager.CoreGlobals.Current_User.ID, General.NoneInBytes(), slimDocuments.ID));
				listViewItems.Remove();
				// The viewer sits on a navigator page that is the tool strip's parent. That page
				// is removed, and the whole form closes once no pages are left.
				Control parent = toolStripItems.Owner.Parent;
				KryptonNavigator kryptonNavigator = FindNavigator(parent);
				kryptonNavigator.Pages.Remove(parent as KryptonPageEx);
				if (kryptonNavigator.Pages.Count <= 0)
				{
					kryptonNavigator.FindForm().Close();
				}
				if (Globus.ShowMessage("FSH13"))
					DMSMessage.ShowMessage("The Document has been deleted", "FSH13", "Document Deleted", MessageResponseType.Information, true);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Gathers the attachments and opens a modal mail dialog. The document file is attached
		/// under the list item's text as its name.
		/// </summary>
		private void Viewer_Document_Mail(object sender, EventArgs e)
		{
			Collection<FileHelper> fileHelpers = new Collection<FileHelper>();
			ListViewItem tag = (ListViewItem)(sender as ToolStripItem).Tag;
			SlimDocument slimDocument = tag.Tag as SlimDocument;
			ICabinet id = new CabinetManager().Get(slimDocument.CabinetID);
			IDocument _id = null;
			if (DocumentHasAttachments(slimDocument.ID, out _id))
			{
				foreach (IAttachment attachment in _id.Attachments)
				{
					// Attachment files are read from the indexed path, then a folder named after
					// the cabinet, then the attachment id.
					string str = CoreSingletonManager.CoreGlobals.Paths.IndexedPath + "\\" + id.Name + "\\" + attachment.ID;
					fileHelpers.Add(new FileHelper(str, attachment.OriginalFilename, attachment.Type));
				}
			}
			Mail.Mail mail1 = new Mail.Mail(new FileHelper(slimDocument.Path, tag.Text, slimDocument.Type), fileHelpers)
			{
				StartPosition = FormStartPosition.CenterScreen
			};
			mail1.ShowDialog();
		}

		/// <summary>
		/// Opens a non-modal reminder window for this single document, under the same MDI parent as
		/// the list view's form.
		/// </summary>
		private void Viewer_Document_Reminder(object sender, EventArgs e)
		{
			try
			{
				Collection<ListViewItem> listViewItems = new Collection<ListViewItem>();
				ListViewItem tag = (ListViewItem)(sender as ToolStripItem).Tag;
				listViewItems.Add(tag);
				SlimDocument listViewItems1 = (SlimDocument)tag.Tag;
				Form form = tag.ListView.FindForm();
				Reminder reminder = new Reminder(listViewItems)
				{
					MdiParent = form.MdiParent,
					StartPosition = FormStartPosition.CenterScreen
				};
				reminder.Show();
			}
			catch
			{
			}
		}

		/// <summary>
		/// The Bigview is taken from the Tag of the strip that owns the button, not from the item.
		/// Nothing happens when that Tag holds something else.
		/// </summary>
		private void Viewer_Document_Print(object sender, EventArgs e)
		{
			try
			{
				Bigview tag = (sender as ToolStripItem).GetCurrentParent().Tag as Bigview;
				if (tag != null) tag.PrintImages();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Opens an empty new-set window. The clicked item is used only to find the MDI parent.
		/// </summary>
		private void Viewer_Document_Set(object sender, EventArgs e)
		{
			try
			{
				Set mDMDIContainer = new Set(Set.SetFor.NewSet);
				ListViewItem tag = (ListViewItem)(sender as ToolStripItem).Tag;
				Form form = tag.ListView.FindForm();
				mDMDIContainer.MdiParent = form.MdiParent;
				mDMDIContainer.StartPosition = FormStartPosition.CenterScreen;
				mDMDIContainer.Show();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Nothing opens unless the item and its SlimDocument are both present. The page from
		/// CreateAndFillAttachmentsPage is hosted in a Record window.
		/// </summary>
		private void Viewer_Document_Attachment(object sender, EventArgs e)
		{
			try
			{
				ListViewItem tag = (sender as ToolStripItem).Tag as ListViewItem;
				if (tag != null)
				{
					SlimDocument slimDocument = tag.Tag as SlimDocument;
					if (slimDocument != null)
					{
						KryptonPageEx kryptonPage = null;
						kryptonPage = CreateAndFillAttachmentsPage(tag);
						var record = new Record(kryptonPage);
						record.MdiParent = tag.ListView.FindForm().MdiParent;
						record.StartPosition = FormStartPosition.CenterParent;
						record.Show();
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Shows the application log filtered to this document's id. The sender must be a
		/// ToolStripButton, because its Owner supplies the form.
		/// </summary>
		private void Viewer_Document_History(object sender, EventArgs e)
		{
			ListViewItem tag = (ListViewItem)(sender as ToolStripItem).Tag;
			SlimDocument slimDocument = tag.Tag as SlimDocument;
			var history = new LogViewer(LogViewer.LogType.Application, slimDocument.ID);
			Form form = null;
			if (form == null) form = (sender as ToolStripButton).Owner.FindForm();
			history.MdiParent = form.MdiParent;
			history.StartPosition = FormStartPosition.CenterScreen;
			history.Show();
		}

		/// <summary>
		/// The button's Tag names the layout. "left" gives side-by-side panels (vertical splitter),
		/// "top" stacks them (horizontal). Any other value changes nothing.
		/// </summary>
		private void Thumbnail_Viewer_Dock(object sender, EventArgs e)
		{
			ToolStripItem tag = sender as ToolStripItem;
			KryptonSplitContainer fromDocumentThumnailViewerStrip = FindSplitContainer(tag.Owner);
			if (fromDocumentThumnailViewerStrip != null)
			{
				string str = tag.Tag.ToString();
				if (str != null)
				{
					switch (str)
					{
						case "left":
							{
								fromDocumentThumnailViewerStrip.Orientation = Orientation.Vertical;
								break;
							}
						case "top":
							{
								fromDocumentThumnailViewerStrip.Orientation = Orientation.Horizontal;
								break;
							}
					}
				}
			}
		}

		#endregion

		#region-Methods-

		/// <summary>
		/// Defaults to search-form behaviour, which also passes the fields through
		/// AttachExtraDateField.
		/// </summary>
		public Collection<SearchParameter> ReadSearchParams(Control control, Collection<IField> fields)
		{
			return this.ReadSearchParams(control, fields, FormType.SearchForm);
		}

		/// <summary>
		/// Walks every field, reads the value from its control and, for each value that is not
		/// empty, adds a SearchParameter. The control type chooses how the value and comparison are
		/// read. Every field needs a control named "__cnt_" plus its name on the given control.
		/// </summary>
		public Collection<SearchParameter> ReadSearchParams(Control control, Collection<IField> fields, FormType formtype)
		{
			Collection<SearchParameter> searchParameters = new Collection<SearchParameter>();
			Hashtable hashtables = new Hashtable();
			ComparismType equalComparism = ComparismType.EqualComparism;
			// Marks the parameter as a date. It is cleared only after a non-null value has been
			// handled.
			bool flag = false;
			if(formtype == FormType.SearchForm) AttachExtraDateField(ref fields);
			foreach (IField field in fields)
			{
				object _value = null;
				string column = field.Name;
				Control item = control.Controls[string.Concat("__cnt_", field.Name)];
				// The checks compare exact types, apart from the `is` test for MaskedTextBox, so a
				// derived control matches none of the other branches.
				if (item.GetType() == typeof(KryptonTextBox) || item.GetType() == typeof(System.Windows.Forms.TextBox))
				{
					// Wildcards only change the comparison for string fields. The stars are then
					// stripped, so "*abc*" becomes Like with the value "abc".
					if (field.DataType.SystemType == typeof(string)) equalComparism = FormSetupManager.GetSearchType(item.Text);
					_value = item.Text.Replace("*", "");
				}
				else if (item.GetType() == typeof(DateTimePicker))
				{
					_value = (item as DateTimePicker).Value;
					equalComparism = ComparismType.EqualComparism;
					flag = true;
				}
				else if (item.GetType() == typeof(NumericTextBox))
				{
					_value = (item as NumericTextBox).Text;
					equalComparism = ComparismType.EqualComparism;
				}
				else if (item is MaskedTextBox)
				{
					_value = item.Text;
					DateTime dateTime = new DateTime();
					if (!DateTime.TryParse(_value.ToString(), out dateTime)) _value = "";
					// Pairs the two range boxes. For "Created" the key "Create" is missing, so it
					// becomes the left bound and "Created" is stored. For "Created1" the key
					// "Created" is found, so it becomes the right bound on column "Created". Text
					// that does not parse as a date becomes "" and is skipped.
					if (!hashtables.Contains(field.Name.Substring(0, field.Name.Length - 1)))
					{
						equalComparism = ComparismType.BetweenLeftComparism;
						hashtables.Add(field.Name, field);
					}
					else
					{
						hashtables.Remove(field.Name.Substring(0, field.Name.Length - 1));
						column = field.Name.Substring(0, field.Name.Length - 1);
						equalComparism = ComparismType.BetweenRightComparism;
					}
					flag = true;
				}
				else if (item.GetType() == typeof(ComboBox))
				{
					ComboBox comboBox = (ComboBox)item;
					if (comboBox.SelectedItem == null)
					{
						if (field.DataType.SystemType == typeof(string))
						{
							equalComparism = FormSetupManager.GetSearchType(comboBox.Text);
							if (comboBox.Text != "") _value = comboBox.Text.Replace("*", "");
							else _value = "";
						}
					}
					else
					{
						// A chosen list item always means an exact match on its text.
						_value = (item as ComboBox).SelectedItem.ToString();
						equalComparism = ComparismType.EqualComparism;
					}
					IField tag = comboBox.Tag as IField;
					if (field != null)
					{
						// For boolean fields, empty text becomes null so no parameter is added.
						// "True" or "False" becomes a bool matched exactly.
						if ((object)_value != null)
							if (tag.DataType.SystemType == typeof(bool))
							{
								if (_value.ToString() == string.Empty) _value = null;
								else _value = Convert.ToBoolean(_value);
								equalComparism = ComparismType.EqualComparism;
							}
					}
				}
				else if (item.GetType() == typeof(KryptonComboBox))
				{
					KryptonComboBox kryptonComboBox = (KryptonComboBox)item;
					if (kryptonComboBox.SelectedItem == null)
					{
						if (field.DataType.SystemType == typeof(string))
						{
							equalComparism = FormSetupManager.GetSearchType(kryptonComboBox.Text);
							if (kryptonComboBox.Text != "") _value = kryptonComboBox.Text.Replace("*", "");
							else _value = "";
						}
					}
					else
					{
						_value = (item as KryptonComboBox).SelectedItem.ToString();
						equalComparism = ComparismType.EqualComparism;
					}
					IField tag = kryptonComboBox.Tag as IField;
					if (field != null)
					{
						if ((object)_value != null)
							if (tag.DataType.SystemType == typeof(bool))
							{
								if (_value.ToString() == string.Empty) _value = null;
								else _value = Convert.ToBoolean(_value);
								equalComparism = ComparismType.EqualComparism;
							}
					}
				}
				if (_value != null)
				{
					// Empty values and the "(Auto Increment Value)" placeholder add no parameter.
					if (_value.ToString() != "" && _value.ToString() != "(Auto Increment Value)") searchParameters.Add(new SearchParameter(new DataColumn(column), _value, equalComparism, flag));
					flag = false;
				}
			}
			return searchParameters;
		}

		/// <summary>
		/// Returns the fields whose display name, ignoring case, appears across the given cabinets.
		/// Each field keeps the first instance found.
		/// </summary>
		public Collection<IField> GetCommonFields(Collection<ICabinet> cabinets)
		{
			Collection<string> strs = new Collection<string>();
			Collection<FieldGroupingHelper> fieldGroupingHelpers = new Collection<FieldGroupingHelper>();
			Collection<int> nums = new Collection<int>();
			Collection<IField> fields = new Collection<IField>();
			foreach (ICabinet cabinet in cabinets)
			{
				foreach (IField _field in cabinet.Fields)
				{
					// Counts matching pairs of names inside one cabinet. A name that appears once
					// in each of three cabinets reaches a count of 3.
					foreach (IField field in cabinet.Fields)
					{
						if (!(_field.DisplayName.ToLowerInvariant() == field.DisplayName.ToLowerInvariant()))
						{
							continue;
						}
						if (!strs.Contains(field.DisplayName.ToLowerInvariant()))
						{
							strs.Add(field.DisplayName.ToLowerInvariant());
							fieldGroupingHelpers.Add(new FieldGroupingHelper(1, field));
						}
						else
						{
							FieldGroupingHelper item = fieldGroupingHelpers[strs.IndexOf(field.DisplayName.ToLowerInvariant())];
							int num = Convert.ToInt32(item.Count) + 1;
							fieldGroupingHelpers[strs.IndexOf(field.DisplayName.ToLowerInvariant())] = new FieldGroupingHelper(num, item.Field);
						}
					}
				}
			}
			foreach (FieldGroupingHelper fieldGroupingHelper in fieldGroupingHelpers)
			{
				int count = fieldGroupingHelper.Count;
				// A field is kept only when its count reaches the number of cabinets. An empty
				// cabinet list returns no fields.
				if (count >= cabinets.Count)
				{
					fields.Add(fieldGroupingHelper.Field);
				}
			}
			return fields;
		}

		#endregion

		#region-Helpers-
		
		#region-Control Helpers-

		/// <summary>
		/// Maps the placement of stars to a comparison. "*abc" gives EndsWidth, "abc*" gives
		/// StartsWidth, and a lone "*" gives Like, whose stripped value "" is later dropped.
		/// </summary>
		internal static ComparismType GetSearchType(string text)
		{
			if (text.StartsWith("*") && text.EndsWith("*")) return ComparismType.Like;
			else if (text.StartsWith("*"))
				return ComparismType.EndsWidth;
			else if (text.EndsWith("*"))
				return ComparismType.StartsWidth;
			else
				return ComparismType.EqualComparism;
		}

		

		/// <summary>
		/// Copies a range-start value into the sibling control named like it plus "1", so the end
		/// of the range follows the start. Errors are ignored.
		/// </summary>
		private void DateControl_TextChanged(object sender, EventArgs e)
		{
			MaskedTextBox mtb = sender as MaskedTextBox;
			DateTimePicker picker = sender as DateTimePicker;
			if (mtb != null)
			{
				try
				{
					MaskedTextBox _mtb = mtb.Parent.Controls[mtb.Name + "1"] as MaskedTextBox;
					if (_mtb != null)
					{
						_mtb.Text = mtb.Text;															
					}
				}
				catch
				{
				}
			}
			else if (picker != null)
			{
				try
				{
					DateTimePicker _picker = picker.Parent.Controls[picker.Name + "1"] as DateTimePicker;
					if (_picker != null)
					{
						_picker.Value = picker.Value;
					}
				}
				catch
				{
				}
			}
		}
		
		#endregion

		#region-Events-

		/// <summary>
		/// Raises ControlKeyUp first, then handles the keys. Enter clicks the sibling "_btn_search"
		/// button if there is one. Up and Down send Shift+Tab and Tab to move focus back or
		/// forward.
		/// </summary>
		private void Control_KeyUp(object sender, KeyEventArgs e)
		{
			try
			{
				if (ControlKeyUp != null) ControlKeyUp(sender, e);
				if (e.KeyCode == Keys.Return)
				{
					Control senderAsControl = sender as Control;
					if (senderAsControl != null)
					{
						KryptonButton btn = senderAsControl.Parent.Controls["_btn_search"] as KryptonButton;
						if (btn != null) btn.PerformClick();
					}
				}
				if (e.KeyCode == Keys.Up)
				{
					SendKeys.Send("+{TAB}");
				}
				if (e.KeyCode == Keys.Down)
				{
					SendKeys.Send("{TAB}");
				}
			}
			catch
			{
			}			
		}

		/// <summary>
		/// Only non-nullable fields, read from the control's Tag, get the required check when focus
		/// leaves.
		/// </summary>
		private void Control_LostFocus(object sender, EventArgs e)
		{
			Control ctrl = sender as Control;
			IField field = ctrl.Tag as IField;
			if (field != null)
			{
				if (!field.AllowNull) ValidateRequired(sender);
			}
		}

		#endregion

		#region-Validation-

		/// <summary>
		/// Checks every required field instead of stopping at the first failure, so each empty one
		/// gets its error icon. The result is true only when no check failed.
		/// </summary>
		public bool ValidateForm(Control control, Collection<IField> fields)
		{
			int _state = 0;
			foreach (IField field in fields)
			{
				Control ctrl = control.Controls["__cnt_" + field.Name];
				if (!field.AllowNull) if (!this.ValidateRequired(ctrl)) _state++;
			}
			return (!Convert.ToBoolean(_state)) ? true : false;
		}

		/// <summary>
		/// Any non-empty text clears the error, whitespace included.
		/// </summary>
		private bool ValidateRequired(object sender)
		{
			Control ctrl = sender as Control;
			if (ctrl.Text != string.Empty)
				_error_provider.SetError(ctrl, "");
			else
			{
				this._error_provider.SetError(ctrl, "Required Field!\nMust Not Be Empty");
				return false;
			}
			return true;
		}

		private void ValidateAlpha(object sender)
		{
			Control ctrl = sender as Control;
			char index = '\0';
			bool _status = true;
			int b = 0;
			while (_status)
			{
				b++;
				_status = Char.TryParse(ctrl.Text.Substring(b, 1), out index);
			}
			if (_status)
				_error_provider.SetError(ctrl, "");
			else
			{
				_error_provider.SetIconAlignment(ctrl, ErrorIconAlignment.MiddleLeft);
				_error_provider.SetError(ctrl, "Value Must Contain only Alphabets");
			}
		}

		/// <summary>
		/// Uses decimal.TryParse with the current culture, so empty text is marked as an error.
		/// </summary>
		private void ValidateNumeric(object sender)
		{
			Control ctrl = sender as Control;
			decimal d = 0;
			if (decimal.TryParse(ctrl.Text, out d))
				_error_provider.SetError(ctrl, "");
			else
			{
				_error_provider.SetIconAlignment(ctrl, ErrorIconAlignment.MiddleLeft);
				_error_provider.SetError(ctrl, "Value Must Contain only Numbers");
			}
		}

		/// <summary>
		/// All bounds are strict. With GreaterThanOrLessThan and bounds 2 and 5, only lengths 3 and
		/// 4 pass. length2 is read only in that style.
		/// </summary>
		private void ValidateLength(object sender, int length1, int length2, FormSetupManager.LengthStyle style)
		{
			Control ctrl = sender as Control;
			if (style == FormSetupManager.LengthStyle.LessThan)
			{
				if (ctrl.Text.Length < length1)
					_error_provider.SetError(ctrl, "");
				else
					_error_provider.SetError(ctrl, string.Format(CultureInfo.CurrentUICulture, "Length Must be Less Than {0}", length1));
			}
			if (style == FormSetupManager.LengthStyle.GreaterThan)
			{
				if (ctrl.Text.Length > length1)
					_error_provider.SetError(ctrl, "");
				else
					_error_provider.SetError(ctrl, string.Format(CultureInfo.CurrentUICulture, "Length Must be Less Than {0}", length1));
			}
			if (style == FormSetupManager.LengthStyle.EqualTo)
			{
				if (ctrl.Text.Length == length1)
					_error_provider.SetError(ctrl, "");
				else
					_error_provider.SetError(ctrl, string.Format(CultureInfo.CurrentUICulture, "Length Must be Less Than {0}", length1));
			}
			if (style == FormSetupManager.LengthStyle.GreaterThanOrLessThan)
			{
				if (ctrl.Text.Length > length1 && ctrl.Text.Length < length2)
					_error_provider.SetError(ctrl, "");
				else
					_error_provider.SetError(ctrl, string.Format(CultureInfo.CurrentUICulture, "Length Must Between {0} and {1}", length1, length2));
			}
		}

		#endregion
		
		#endregion
	}
}
