using System;
using System.Drawing;
using System.Windows.Forms;
using DMS.Components;
using DMS.Components.Toolkit;
using DMS.Components.Navigator;
using DMS.Shared;
using DMS.Network;

namespace DMS.Checker
{
	partial class Checker
	{
		private System.ComponentModel.IContainer components = null;
		#region Component Designer generated code

		private DMS.Components.Toolkit.KryptonButton _btn_update;
		private DMS.Components.Toolkit.KryptonButton _btn_close;
		private DMS.Components.Toolkit.KryptonButton _btn_check;

		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ListView _lvw_updates;
		private StatusStrip _sts_status;
		private ToolStripStatusLabel _tsl_status;
        private KryptonNavigator kryptonNavigator1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
            this._lvw_updates = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this._btn_update = new DMS.Components.Toolkit.KryptonButton();
            this._btn_close = new DMS.Components.Toolkit.KryptonButton();
            this._btn_check = new DMS.Components.Toolkit.KryptonButton();
            this._sts_status = new System.Windows.Forms.StatusStrip();
            this._tsl_status = new System.Windows.Forms.ToolStripStatusLabel();
            this.kryptonNavigator1 = new DMS.Components.Navigator.KryptonNavigator();
            this._sts_status.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).BeginInit();
            this.SuspendLayout();
            // 
            // _lvw_updates
            // 
            this._lvw_updates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._lvw_updates.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._lvw_updates.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this._lvw_updates.FullRowSelect = true;
            this._lvw_updates.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this._lvw_updates.Location = new System.Drawing.Point(9, 6);
            this._lvw_updates.Name = "_lvw_updates";
            this._lvw_updates.Size = new System.Drawing.Size(326, 108);
            this._lvw_updates.TabIndex = 0;
            this._lvw_updates.UseCompatibleStateImageBehavior = false;
            this._lvw_updates.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 151;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 161;
            // 
            // _btn_update
            // 
            this._btn_update.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_update.Location = new System.Drawing.Point(117, 121);
            this._btn_update.Name = "_btn_update";
            this._btn_update.Size = new System.Drawing.Size(113, 33);
            this._btn_update.TabIndex = 46;
            this._btn_update.Values.Text = "Update";
            this._btn_update.Visible = false;
            this._btn_update.Click += new System.EventHandler(this._btn_update_Click);
            // 
            // _btn_close
            // 
            this._btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_close.Location = new System.Drawing.Point(236, 121);
            this._btn_close.Name = "_btn_close";
            this._btn_close.Size = new System.Drawing.Size(99, 33);
            this._btn_close.TabIndex = 44;
            this._btn_close.Values.Text = "Close";
            this._btn_close.Click += new System.EventHandler(this._btn_close_Click);
            // 
            // _btn_check
            // 
            this._btn_check.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_check.Location = new System.Drawing.Point(9, 121);
            this._btn_check.Name = "_btn_check";
            this._btn_check.Size = new System.Drawing.Size(102, 33);
            this._btn_check.TabIndex = 50;
            this._btn_check.Values.Text = "Check Again";
            this._btn_check.Click += new System.EventHandler(this._btn_check_Click);
            // 
            // _sts_status
            // 
            this._sts_status.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._sts_status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._tsl_status});
            this._sts_status.Location = new System.Drawing.Point(0, 164);
            this._sts_status.Name = "_sts_status";
            this._sts_status.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this._sts_status.Size = new System.Drawing.Size(344, 22);
            this._sts_status.TabIndex = 51;
            this._sts_status.Text = "statusStrip1";
            // 
            // _tsl_status
            // 
            this._tsl_status.Name = "_tsl_status";
            this._tsl_status.Size = new System.Drawing.Size(48, 17);
            this._tsl_status.Text = "Ready...";
            // 
            // kryptonNavigator1
            // 
            this.kryptonNavigator1.Button.ButtonDisplayLogic = DMS.Components.Navigator.ButtonDisplayLogic.Context;
            this.kryptonNavigator1.Button.CloseButtonAction = DMS.Components.Navigator.CloseButtonAction.RemovePageAndDispose;
            this.kryptonNavigator1.Button.CloseButtonDisplay = DMS.Components.Navigator.ButtonDisplay.Logic;
            this.kryptonNavigator1.Button.ContextButtonAction = DMS.Components.Navigator.ContextButtonAction.SelectPage;
            this.kryptonNavigator1.Button.ContextButtonDisplay = DMS.Components.Navigator.ButtonDisplay.Logic;
            this.kryptonNavigator1.Button.ContextMenuMapImage = DMS.Components.Navigator.MapKryptonPageImage.Small;
            this.kryptonNavigator1.Button.ContextMenuMapText = DMS.Components.Navigator.MapKryptonPageText.TextTitle;
            this.kryptonNavigator1.Button.NextButtonAction = DMS.Components.Navigator.DirectionButtonAction.ModeAppropriateAction;
            this.kryptonNavigator1.Button.NextButtonDisplay = DMS.Components.Navigator.ButtonDisplay.Logic;
            this.kryptonNavigator1.Button.PreviousButtonAction = DMS.Components.Navigator.DirectionButtonAction.ModeAppropriateAction;
            this.kryptonNavigator1.Button.PreviousButtonDisplay = DMS.Components.Navigator.ButtonDisplay.Logic;
            this.kryptonNavigator1.Location = new System.Drawing.Point(0, 0);
            this.kryptonNavigator1.Name = "kryptonNavigator1";
            this.kryptonNavigator1.NavigatorMode = DMS.Components.Navigator.NavigatorMode.BarTabGroup;
            this.kryptonNavigator1.TabIndex = 0;
            // 
            // Checker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(344, 186);
            this.Controls.Add(this._sts_status);
            this.Controls.Add(this._lvw_updates);
            this.Controls.Add(this._btn_check);
            this.Controls.Add(this._btn_update);
            this.Controls.Add(this._btn_close);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Checker";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update Manager";
            this.Shown += new System.EventHandler(this.Checker_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Checker_KeyDown);
            this._sts_status.ResumeLayout(false);
            this._sts_status.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		#endregion
	}
}
