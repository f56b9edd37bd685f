/*
 * Lets the user reassign one of the machine slots stored in the system settings to the local
 * machine. On load the window puts the local volume serial and machine name into CurrentMachine
 * and lists the stored slots up to the licence count. Swap copies the selected slot's index onto
 * CurrentMachine and writes the local serial and name into that slot. It then sets DialogResult to
 * Yes and starts a title-bar countdown that closes the window. Cancel closes at once with No.
 */
using System;
using System.Windows.Forms;
using DMS.Components;
using System.Drawing;
using DMS.Core;
using DMS.Network;
using DMS.Shared;
using DMS.Components.Workspace;
using DMS.Components.Toolkit;

namespace DMS.Forms
{
	/// <summary>
	/// This class represents the Swap Machine Window.
	/// </summary>
	public partial class SwapMachines : KryptonForm
	{


		#region Construtor
		/// <summary>
		/// Initializes a new instance of SwapMachines.
		/// </summary>
		public SwapMachines()
		{
			InitializeComponent();

		}
		#endregion

		#region Control buttons events

		/// <summary>
		/// This method swaps the selected machine with the current active one
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void _btn_swap_Click(object sender, EventArgs e)
		{
			try
			{
				// With no item selected, Selected is null and the next line throws, so the empty
				// catch leaves the window open with nothing written.
				ListHelper Selected = _lst_machines.SelectedItem as ListHelper;
				// Only the slot index comes from the selection; the name and serial written come
				// from the local machine.
				CurrentMachine.Index = Selected.Index;
				SwapSelectedMachines();
				DialogResult = DialogResult.Yes;
				DelayClose();
			}
			catch
			{
			}
		}


		/// <summary>
		/// This method will close the swap window
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void _btn_cancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.No;
			this.Close();
		}
		#endregion

		#region Close Timer Event
		/// <summary>
		/// This method set's an interval for the close countdown of the window
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void _tmr_timer_Tick(object sender, EventArgs e)
		{

			// Each tick lowers Delay and redraws the title as the count plus a dot padded to width
			// 20 - Delay, so the dot drifts right: 19 gives "19.", 18 gives "18 .". Once the count
			// is 0, the next tick stops the timer and closes.
			if (Delay >= 1)
			{
				Delay--;
				this.Text = Delay.ToString() + ".".PadLeft(20 - Delay);
			}
			else
			{
				_tmr_timer.Stop();
				this.Close();
			}
		}
		#endregion

        private void SwapMachine_Load(object sender, EventArgs e)
        {
            try
            {
                Globus.SetupHeaderPanel(this, _hdp_header);
            }
            catch
            {
            }
            _hdp_header.Icon = System.Drawing.Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__syncronize"].GetHicon());
            this.Icon = _hdp_header.Icon;
            LoadMachines();
            _lbl_current_machine.Text = System.Environment.MachineName;
        }

		#region Functions
		/// <summary>
		/// This function determines how log the window should remain open befor closing
		/// </summary>
		private void DelayClose()
		{
			switch(ProductSettings.ProductType)
			{
				case ProductType.Personal_Plus:
					Delay = 20;
					break;
				case ProductType.Personal_Plus_Client:
				case ProductType.Workgroup:
				case ProductType.Small_Business:
				case ProductType.Business:
				case ProductType.Business_Infinity:
				case ProductType.Online:
					Delay = 10;
					break;
				default :
					Delay = 20;
					break;
			}
			Delay = 20;
			_tmr_timer.Tick += new EventHandler(_tmr_timer_Tick);
			_tmr_timer.Interval = 1000;
			_tmr_timer.Start();
		}


		/// <summary>
		/// Static, so all SwapMachines instances share this countdown value.
		/// </summary>
		private static int Delay
		{
			get { return _Delay; }
			set { _Delay = value; }
		}
		static int _Delay;

		/// <summary>
		/// This function loads all machines found in the configurations and the current machine and volume serial number
		/// </summary>
		private void LoadMachines()
		{
			// CurrentMachine always describes the local machine, with index 0 until a swap sets
			// the selected slot's index.
			string serial = Volume.GetVolumeSerial();
			CurrentMachine = new ListHelper(System.Environment.MachineName, serial, 0);
			int count = 0;
			// The licence count sets how many slots are read, with a floor of one: "3" lists slots
			// 0, 1 and 2, and "0" still lists slot 0.
			int max = Math.Max(1, Convert.ToInt32(Globus.SystemSettings[SystemSettingTitles.LicCount.ToString()]));
			while (count < max)
			{
				try
				{
					// Keys are the title's name followed by the slot number, the same keys
					// SwapSelectedMachines writes.
					string Serial = Globus.SystemSettings[SystemSettingTitles.MachineID + count.ToString()] as string;
					string Name = Globus.SystemSettings[SystemSettingTitles.MachineName + count.ToString()] as string;
					_lst_machines.Items.Add(new ListHelper(Name, Serial, count));
				}
				catch
				{
				}
				// Incremented outside the try, so a slot that fails to read is skipped rather than
				// retried forever.
				count++;
			}


		}
		/// <summary>
		/// This function will write to the machine the renewed serial number
		/// </summary>
		private void SwapSelectedMachines()
		{
			// Overwrites the serial and name stored for the chosen slot; the licence count is left
			// unchanged.
			Globus.AddConfiguration<string>(SystemSettingTitles.MachineID.ToString() + CurrentMachine.Index.ToString(), CurrentMachine.Serial);
			Globus.AddConfiguration<string>(SystemSettingTitles.MachineName.ToString() + CurrentMachine.Index.ToString(), CurrentMachine.Name);		
		}

		/// <summary>
		/// This class is helping the list box displaying the name of the machine but keeping track of it's serial number
		/// </summary>
		class ListHelper
		{
			public string Name
			{
				get { return _Name; }
				set { _Name = value; }
			}
			string _Name;
			public string Serial
			{
				get { return _Serial; }
				set { _Serial = value; }
			}
			string _Serial;

            public int Index
            {
                get { return _Index; }
                set { _Index = value; }
            }
            int _Index;
			public ListHelper(string name, string serial, int index)
			{
				this.Name = name;
				this.Serial = serial;
                this.Index = index;
			}
			/// <summary>
			/// The list box displays items through ToString, so each entry shows only the machine
			/// name while its serial and slot index stay attached.
			/// </summary>
			public override string ToString()
			{
				return this.Name;
			}
		}
		#endregion
        private ListHelper CurrentMachine
        {
            get { return _CurrentMachine; }
            set { _CurrentMachine = value; }
        }
        ListHelper _CurrentMachine;

	}



	public partial class SwapMachines
	{
		#region Designer Code
		#region Dispose Function
		/// <summary>
		/// Releases the resources used by SwapMachines.
		/// </summary>
		/// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}

			base.Dispose( disposing );
		}
		#endregion Dispose Function

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            this._lst_machines = new DMS.Components.Toolkit.KryptonListBox();
            this._hdp_header = new DMS.Components.HeaderPanel(this.components);
            this._btn_swap = new DMS.Components.Toolkit.KryptonButton();
            this._btn_cancel = new DMS.Components.Toolkit.KryptonButton();
            this._tmr_timer = new System.Windows.Forms.Timer(this.components);
            this._lbl_current_machine = new DMS.Components.Toolkit.KryptonLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // _lst_machines
            // 
            this._lst_machines.BackStyle = DMS.Components.Toolkit.PaletteBackStyle.ListItemCustom1;
            this._lst_machines.BorderStyle = DMS.Components.Toolkit.PaletteBorderStyle.ListItemCustom1;
            this._lst_machines.Dock = System.Windows.Forms.DockStyle.Fill;
            this._lst_machines.ItemStyle = DMS.Components.Toolkit.ButtonStyle.Alternate;
            this._lst_machines.Location = new System.Drawing.Point(0, 20);
            this._lst_machines.Name = "_lst_machines";
            this._lst_machines.PaletteMode = DMS.Components.Toolkit.PaletteMode.ProfessionalSystem;
            this._lst_machines.Size = new System.Drawing.Size(241, 99);
            this._lst_machines.TabIndex = 0;
            // 
            // _hdp_header
            // 
            this._hdp_header.BackColor = System.Drawing.Color.Green;
            this._hdp_header.DisplayTheme = DMS.Components.HeaderPanel.Theme.Default;
            this._hdp_header.Dock = System.Windows.Forms.DockStyle.Top;
            this._hdp_header.ForeColor = System.Drawing.Color.White;
            this._hdp_header.GradientColorOne = System.Drawing.Color.Green;
            this._hdp_header.GradientColorTwo = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(187)))), ((int)(((byte)(222)))));
            this._hdp_header.Location = new System.Drawing.Point(0, 0);
            this._hdp_header.Name = "_hdp_header";
            this._hdp_header.Size = new System.Drawing.Size(241, 51);
            this._hdp_header.SubTitle = "Swap A Machine For This ";
            this._hdp_header.TabIndex = 14;
            this._hdp_header.Title = "Swap Machines";
            // 
            // _btn_swap
            // 
            this._btn_swap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._btn_swap.ButtonStyle = DMS.Components.Toolkit.ButtonStyle.Standalone;
            this._btn_swap.Location = new System.Drawing.Point(0, 4);
            this._btn_swap.Name = "_btn_swap";
            this._btn_swap.PaletteMode = DMS.Components.Toolkit.PaletteMode.ProfessionalSystem;
            this._btn_swap.Size = new System.Drawing.Size(118, 35);
            this._btn_swap.TabIndex = 15;
            this._btn_swap.Text = "Swap";
            this._btn_swap.Values.ExtraText = "";
            this._btn_swap.Values.Image = null;
            this._btn_swap.Values.ImageStates.ImageCheckedNormal = null;
            this._btn_swap.Values.ImageStates.ImageCheckedPressed = null;
            this._btn_swap.Values.ImageStates.ImageCheckedTracking = null;
            this._btn_swap.Values.Text = "Swap";
            this._btn_swap.Click += new System.EventHandler(this._btn_swap_Click);
            // 
            // _btn_cancel
            // 
            this._btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_cancel.ButtonStyle = DMS.Components.Toolkit.ButtonStyle.Standalone;
            this._btn_cancel.Location = new System.Drawing.Point(124, 4);
            this._btn_cancel.Name = "_btn_cancel";
            this._btn_cancel.PaletteMode = DMS.Components.Toolkit.PaletteMode.ProfessionalSystem;
            this._btn_cancel.Size = new System.Drawing.Size(117, 35);
            this._btn_cancel.TabIndex = 17;
            this._btn_cancel.Text = "Cancel";
            this._btn_cancel.Values.ExtraText = "";
            this._btn_cancel.Values.Image = null;
            this._btn_cancel.Values.ImageStates.ImageCheckedNormal = null;
            this._btn_cancel.Values.ImageStates.ImageCheckedPressed = null;
            this._btn_cancel.Values.ImageStates.ImageCheckedTracking = null;
            this._btn_cancel.Values.Text = "Cancel";
            this._btn_cancel.Click += new System.EventHandler(this._btn_cancel_Click);
            // 
            // _tmr_timer
            // 
            this._tmr_timer.Tick += new System.EventHandler(this._tmr_timer_Tick);
            // 
            // _lbl_current_machine
            // 
            this._lbl_current_machine.Dock = System.Windows.Forms.DockStyle.Top;
            this._lbl_current_machine.LabelStyle = DMS.Components.Toolkit.LabelStyle.Standalone;
            this._lbl_current_machine.Location = new System.Drawing.Point(0, 0);
            this._lbl_current_machine.Name = "_lbl_current_machine";
            this._lbl_current_machine.PaletteMode = DMS.Components.Toolkit.PaletteMode.ProfessionalSystem;
            this._lbl_current_machine.Size = new System.Drawing.Size(241, 20);
            this._lbl_current_machine.TabIndex = 16;
            this._lbl_current_machine.Text = "CURRENT MACHINE";
            this._lbl_current_machine.Values.ExtraText = "";
            this._lbl_current_machine.Values.Image = null;
            this._lbl_current_machine.Values.Text = "CURRENT MACHINE";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._lst_machines);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this._lbl_current_machine);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 51);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(241, 161);
            this.panel1.TabIndex = 18;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this._btn_cancel);
            this.panel2.Controls.Add(this._btn_swap);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 119);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(241, 42);
            this.panel2.TabIndex = 18;
            // 
            // SwapMachines
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(241, 212);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this._hdp_header);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SwapMachines";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Swap Machines";
            this.Load += new System.EventHandler(this.SwapMachine_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion Windows Form Designer generated code
		#endregion

        #region MyRegion
		/// <summary>
		/// Container for the components used in this form.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region UI Controls
		KryptonListBox _lst_machines;
		HeaderPanel _hdp_header;
        KryptonButton _btn_swap;
        KryptonButton _btn_cancel;
		System.Windows.Forms.Timer _tmr_timer;
        DMS.Components.Toolkit.KryptonLabel _lbl_current_machine;
        private Panel panel1;
        private Panel panel2;
		#endregion
	}
}
