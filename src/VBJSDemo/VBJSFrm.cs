/*
 * Runs a Windows Forms demo that lists matching HID devices through PIEHid32.dll, opens the one
 * the user picks, polls it on a timer, and shows its input bytes as hex text and as a grid of lamp
 * labels. Enumerate fills the list. Selecting an entry parses the device number from the text
 * after '#', opens the device, stores its read length, and enables the timer and the output
 * buttons. Each tick reads one report into a buffer of that length and redraws the display, or
 * marks the entry disconnected on result 307. The output buttons write fixed 9-byte reports to the
 * same device number, and closing the form closes the device unless it was already cleaned up.
 * Control fields are reached through properties whose setters attach the event handlers, so the
 * designer code wires events simply by assigning the controls.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Compatibility.VB6;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace VBJSDemo
{
	/// <summary>
	/// Besides the controls, the form keeps the open device's number and report length in fields
	/// that every handler shares, and it exposes a VB6-style shared default instance.
	/// </summary>
	internal class VBJSFrm : System.Windows.Forms.Form
	{

		#region "Windows Form Designer generated code "

		/// <summary>
		/// Load and Closed handlers are attached before InitializeComponent. The default-instance
		/// slot is filled only when it is empty, either because DefInstance is building this form
		/// or because this is the first form of the type that declares Main.
		/// </summary>
		public VBJSFrm() : base()
		{
			Load += VBJSFrm_Load;
			Closed += VBJSFrm_Closed;

			if (m_vb6FormDefInstance == null)
			{
				if (m_InitializingDefInstance)
				{
					m_vb6FormDefInstance = this;
				}
				else
				{
					// Any exception from the reflection check is recorded and then cleared through
					// ProjectData. That leaves the slot empty, so a later DefInstance read creates
					// its own form.
					try
					{
						//For the start-up form, the first instance created is the default instance.
						if (System.Reflection.Assembly.GetExecutingAssembly().EntryPoint.DeclaringType == this.GetType())
						{
							m_vb6FormDefInstance = this;
						}
					}
					catch (Exception exc)
					{
						Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(exc);
						Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
					}
				}
			}
			// Runs last, so the control properties below attach their handlers as
			// InitializeComponent assigns each new control.
			InitializeComponent();
		}

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool Disposing)
		{
			// components owns the ToolTip, the Reader timer and the Shape1 array, which were all
			// created with it, so disposing it releases them; base.Dispose then releases the child
			// controls.
			if (Disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.ToolTip ToolTip1;
		private Label __Shape1_40;
		private Label __Shape1_41;
		private Label __Shape1_38;
		private Label __Shape1_42;
		private Label __Shape1_43;
		private Label __Shape1_45;
		private Label __Shape1_46;
		private Label __Shape1_47;
		private Label __Shape1_48;
		private Label __Shape1_49;
		private Label __Shape1_50;
		private Label __Shape1_51;
		private Label __Shape1_52;
		private Label __Shape1_54;
		private Label __Shape1_55;
		private Label __Shape1_56;
		private Label __Shape1_57;
		private Label __Shape1_37;
		private Label __Shape1_36;
		private Label __Shape1_34;
		private Label __Shape1_58;
		private Label __Shape1_59;
		private Label __Shape1_60;
		private Label __Shape1_33;
		private Label __Shape1_61;
		private Label __Shape1_32;
		/// <summary>
		/// Lamps 26, 35, 44 and 53 are placed apart at the right edge and hidden in the designer,
		/// so bits 2 to 5 of byte 9 are not shown even though DisplayJSData colors those lamps.
		/// </summary>
		private Label __Shape1_26;
		private Label __Shape1_53;
		private Label __Shape1_44;
		private Label __Shape1_31;
		private Label __Shape1_35;
		private Label __Shape1_30;
		private ListBox _DeviceList;
		private Label __Shape1_29;
		private Label __Shape1_28;
		private Label __Shape1_27;

		/// <summary>
		/// Polls the device every 50 ms on the UI thread. Its Enabled flag also records that a
		/// device is open, and DeviceList_SelectedIndexChanged checks that flag before closing.
		/// </summary>
		private Timer _Reader;
		private Label __Shape1_25;
		private Label __Shape1_24;
		private Button _Command2;
		private Button _Command3;
		private Label __Shape1_23;
		private TextBox _Text1;
		private Button _Command6;
		private Button _CmdEnumerate;
		private Label __Shape1_22;
		private Button _Command1;
		private Button _Command4;
		private Label __Shape1_21;
		private Label __Shape1_39;
		/// <summary>
		/// Groups the 62 lamp labels by the index passed to SetIndex, so Shape1[n] finds lamp n.
		/// Lamps sit in rows of nine: row k, at y = 208 + 24k, shows bit k, and column i shows byte
		/// i + 1 of the report.
		/// </summary>
		private Microsoft.VisualBasic.Compatibility.VB6.LabelArray _Shape1;
		private Label __Shape1_20;
		private Label _UnitID;
		private Label _ButtonValues;
		private Label _LblInstructions;
		private Label _FlagValues;
		private Label _Label3;
		private Label _Label4;
		private Label _Label1;
		private Label __Shape1_0;
		private Label __Shape1_1;
		private Label __Shape1_2;
		private Label _Label5;
		private Label __Shape1_3;
		private Label __Shape1_4;
		private Label __Shape1_5;
		private Label __Shape1_6;
		private Label __Shape1_19;
		private Label __Shape1_7;
		private Label __Shape1_18;
		private Label __Shape1_17;
		private Label __Shape1_8;
		private Label __Shape1_16;
		private Label __Shape1_9;
		private Label __Shape1_15;
		private Label __Shape1_14;
		private Label __Shape1_10;
		private Label __Shape1_13;
		private Label __Shape1_12;
		private Label __Shape1_11;

		/// <summary>
		/// Report length returned by GetReadLength for the open device. Reader_Tick sizes each read
		/// buffer from it, so it is set before the timer is enabled.
		/// </summary>
		private int ReadLen;
		/// <summary>
		/// Device number parsed from the selected list entry. Every read, write and close call uses
		/// it, and it keeps its last value after the entry is unselected.
		/// </summary>
		private int deviceID;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.Command4 = new System.Windows.Forms.Button();
			this.Command1 = new System.Windows.Forms.Button();
			this.CmdEnumerate = new System.Windows.Forms.Button();
			this.Command6 = new System.Windows.Forms.Button();
			this.Text1 = new System.Windows.Forms.TextBox();
			this.Command3 = new System.Windows.Forms.Button();
			this.Command2 = new System.Windows.Forms.Button();
			this.Reader = new System.Windows.Forms.Timer(this.components);
			this.DeviceList = new System.Windows.Forms.ListBox();
			this._Shape1_35 = new System.Windows.Forms.Label();
			this._Shape1_44 = new System.Windows.Forms.Label();
			this._Shape1_53 = new System.Windows.Forms.Label();
			this._Shape1_26 = new System.Windows.Forms.Label();
			this._Shape1_61 = new System.Windows.Forms.Label();
			this._Shape1_60 = new System.Windows.Forms.Label();
			this._Shape1_59 = new System.Windows.Forms.Label();
			this._Shape1_58 = new System.Windows.Forms.Label();
			this._Shape1_57 = new System.Windows.Forms.Label();
			this._Shape1_56 = new System.Windows.Forms.Label();
			this._Shape1_55 = new System.Windows.Forms.Label();
			this._Shape1_54 = new System.Windows.Forms.Label();
			this._Shape1_52 = new System.Windows.Forms.Label();
			this._Shape1_51 = new System.Windows.Forms.Label();
			this._Shape1_50 = new System.Windows.Forms.Label();
			this._Shape1_49 = new System.Windows.Forms.Label();
			this._Shape1_48 = new System.Windows.Forms.Label();
			this._Shape1_47 = new System.Windows.Forms.Label();
			this._Shape1_46 = new System.Windows.Forms.Label();
			this._Shape1_45 = new System.Windows.Forms.Label();
			this._Shape1_43 = new System.Windows.Forms.Label();
			this._Shape1_42 = new System.Windows.Forms.Label();
			this._Shape1_41 = new System.Windows.Forms.Label();
			this._Shape1_40 = new System.Windows.Forms.Label();
			this._Shape1_39 = new System.Windows.Forms.Label();
			this._Shape1_38 = new System.Windows.Forms.Label();
			this._Shape1_37 = new System.Windows.Forms.Label();
			this._Shape1_36 = new System.Windows.Forms.Label();
			this._Shape1_34 = new System.Windows.Forms.Label();
			this._Shape1_33 = new System.Windows.Forms.Label();
			this._Shape1_32 = new System.Windows.Forms.Label();
			this._Shape1_31 = new System.Windows.Forms.Label();
			this._Shape1_30 = new System.Windows.Forms.Label();
			this._Shape1_29 = new System.Windows.Forms.Label();
			this._Shape1_28 = new System.Windows.Forms.Label();
			this._Shape1_27 = new System.Windows.Forms.Label();
			this._Shape1_25 = new System.Windows.Forms.Label();
			this._Shape1_24 = new System.Windows.Forms.Label();
			this._Shape1_23 = new System.Windows.Forms.Label();
			this._Shape1_22 = new System.Windows.Forms.Label();
			this._Shape1_21 = new System.Windows.Forms.Label();
			this._Shape1_20 = new System.Windows.Forms.Label();
			this._Shape1_19 = new System.Windows.Forms.Label();
			this._Shape1_18 = new System.Windows.Forms.Label();
			this._Shape1_17 = new System.Windows.Forms.Label();
			this._Shape1_16 = new System.Windows.Forms.Label();
			this._Shape1_15 = new System.Windows.Forms.Label();
			this._Shape1_14 = new System.Windows.Forms.Label();
			this._Shape1_13 = new System.Windows.Forms.Label();
			this._Shape1_12 = new System.Windows.Forms.Label();
			this._Shape1_11 = new System.Windows.Forms.Label();
			this._Shape1_10 = new System.Windows.Forms.Label();
			this._Shape1_9 = new System.Windows.Forms.Label();
			this._Shape1_8 = new System.Windows.Forms.Label();
			this._Shape1_7 = new System.Windows.Forms.Label();
			this._Shape1_6 = new System.Windows.Forms.Label();
			this._Shape1_5 = new System.Windows.Forms.Label();
			this._Shape1_4 = new System.Windows.Forms.Label();
			this._Shape1_3 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this._Shape1_2 = new System.Windows.Forms.Label();
			this._Shape1_1 = new System.Windows.Forms.Label();
			this._Shape1_0 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.FlagValues = new System.Windows.Forms.Label();
			this.LblInstructions = new System.Windows.Forms.Label();
			this.ButtonValues = new System.Windows.Forms.Label();
			this.UnitID = new System.Windows.Forms.Label();
			this.Shape1 = new Microsoft.VisualBasic.Compatibility.VB6.LabelArray(this.components);
			((System.ComponentModel.ISupportInitialize)this.Shape1).BeginInit();
			this.SuspendLayout();
			this.Command4.BackColor = System.Drawing.SystemColors.Control;
			this.Command4.Cursor = System.Windows.Forms.Cursors.Default;
			this.Command4.Enabled = false;
			this.Command4.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.Command4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Command4.Location = new System.Drawing.Point(232, 168);
			this.Command4.Name = "Command4";
			this.Command4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Command4.Size = new System.Drawing.Size(64, 25);
			this.Command4.TabIndex = 12;
			this.Command4.Text = "Both Leds";
			this.Command1.BackColor = System.Drawing.SystemColors.Control;
			this.Command1.Cursor = System.Windows.Forms.Cursors.Default;
			this.Command1.Enabled = false;
			this.Command1.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.Command1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Command1.Location = new System.Drawing.Point(160, 168);
			this.Command1.Name = "Command1";
			this.Command1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Command1.Size = new System.Drawing.Size(65, 25);
			this.Command1.TabIndex = 11;
			this.Command1.Text = "No Leds";
			this.CmdEnumerate.BackColor = System.Drawing.SystemColors.Control;
			this.CmdEnumerate.Cursor = System.Windows.Forms.Cursors.Default;
			this.CmdEnumerate.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.CmdEnumerate.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CmdEnumerate.Location = new System.Drawing.Point(16, 40);
			this.CmdEnumerate.Name = "CmdEnumerate";
			this.CmdEnumerate.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CmdEnumerate.Size = new System.Drawing.Size(177, 25);
			this.CmdEnumerate.TabIndex = 9;
			this.CmdEnumerate.Text = "Enumerate";
			this.Command6.BackColor = System.Drawing.SystemColors.Control;
			this.Command6.Cursor = System.Windows.Forms.Cursors.Default;
			this.Command6.Enabled = false;
			this.Command6.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.Command6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Command6.Location = new System.Drawing.Point(16, 368);
			this.Command6.Name = "Command6";
			this.Command6.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Command6.Size = new System.Drawing.Size(65, 25);
			this.Command6.TabIndex = 8;
			this.Command6.Text = "Set Unit ID";
			this.Text1.AcceptsReturn = true;
			this.Text1.AutoSize = false;
			this.Text1.BackColor = System.Drawing.SystemColors.Window;
			this.Text1.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.Text1.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.Text1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Text1.Location = new System.Drawing.Point(88, 368);
			this.Text1.MaxLength = 0;
			this.Text1.Name = "Text1";
			this.Text1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Text1.Size = new System.Drawing.Size(49, 25);
			this.Text1.TabIndex = 7;
			this.Text1.Text = "0";
			this.Command3.BackColor = System.Drawing.SystemColors.Control;
			this.Command3.Cursor = System.Windows.Forms.Cursors.Default;
			this.Command3.Enabled = false;
			this.Command3.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.Command3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Command3.Location = new System.Drawing.Point(88, 168);
			this.Command3.Name = "Command3";
			this.Command3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Command3.Size = new System.Drawing.Size(65, 25);
			this.Command3.TabIndex = 6;
			this.Command3.Text = "Red Led";
			this.Command2.BackColor = System.Drawing.SystemColors.Control;
			this.Command2.Cursor = System.Windows.Forms.Cursors.Default;
			this.Command2.Enabled = false;
			this.Command2.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.Command2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Command2.Location = new System.Drawing.Point(16, 168);
			this.Command2.Name = "Command2";
			this.Command2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Command2.Size = new System.Drawing.Size(65, 25);
			this.Command2.TabIndex = 5;
			this.Command2.Text = "Green Led";
			this.Reader.Interval = 50;
			this.DeviceList.BackColor = System.Drawing.SystemColors.Window;
			this.DeviceList.Cursor = System.Windows.Forms.Cursors.Default;
			this.DeviceList.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.DeviceList.ForeColor = System.Drawing.SystemColors.WindowText;
			this.DeviceList.ItemHeight = 14;
			this.DeviceList.Location = new System.Drawing.Point(16, 104);
			this.DeviceList.Name = "DeviceList";
			this.DeviceList.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.DeviceList.Size = new System.Drawing.Size(361, 32);
			this.DeviceList.TabIndex = 0;
			this._Shape1_35.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_35, (short)35);
			this._Shape1_35.Location = new System.Drawing.Point(400, 32);
			this._Shape1_35.Name = "_Shape1_35";
			this._Shape1_35.Size = new System.Drawing.Size(17, 17);
			this._Shape1_35.TabIndex = 13;
			this._Shape1_35.Visible = false;
			this._Shape1_44.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_44, (short)44);
			this._Shape1_44.Location = new System.Drawing.Point(400, 56);
			this._Shape1_44.Name = "_Shape1_44";
			this._Shape1_44.Size = new System.Drawing.Size(17, 17);
			this._Shape1_44.TabIndex = 14;
			this._Shape1_44.Visible = false;
			this._Shape1_53.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_53, (short)53);
			this._Shape1_53.Location = new System.Drawing.Point(400, 80);
			this._Shape1_53.Name = "_Shape1_53";
			this._Shape1_53.Size = new System.Drawing.Size(17, 17);
			this._Shape1_53.TabIndex = 15;
			this._Shape1_53.Visible = false;
			this._Shape1_26.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_26, (short)26);
			this._Shape1_26.Location = new System.Drawing.Point(400, 8);
			this._Shape1_26.Name = "_Shape1_26";
			this._Shape1_26.Size = new System.Drawing.Size(17, 17);
			this._Shape1_26.TabIndex = 16;
			this._Shape1_26.Visible = false;
			this._Shape1_61.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_61.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_61, (short)61);
			this._Shape1_61.Location = new System.Drawing.Point(376, 352);
			this._Shape1_61.Name = "_Shape1_61";
			this._Shape1_61.Size = new System.Drawing.Size(17, 17);
			this._Shape1_61.TabIndex = 17;
			this._Shape1_60.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_60.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_60, (short)60);
			this._Shape1_60.Location = new System.Drawing.Point(352, 352);
			this._Shape1_60.Name = "_Shape1_60";
			this._Shape1_60.Size = new System.Drawing.Size(17, 17);
			this._Shape1_60.TabIndex = 18;
			this._Shape1_59.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_59.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_59, (short)59);
			this._Shape1_59.Location = new System.Drawing.Point(320, 352);
			this._Shape1_59.Name = "_Shape1_59";
			this._Shape1_59.Size = new System.Drawing.Size(17, 17);
			this._Shape1_59.TabIndex = 19;
			this._Shape1_58.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_58.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_58, (short)58);
			this._Shape1_58.Location = new System.Drawing.Point(296, 352);
			this._Shape1_58.Name = "_Shape1_58";
			this._Shape1_58.Size = new System.Drawing.Size(17, 17);
			this._Shape1_58.TabIndex = 20;
			this._Shape1_57.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_57.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_57, (short)57);
			this._Shape1_57.Location = new System.Drawing.Point(272, 352);
			this._Shape1_57.Name = "_Shape1_57";
			this._Shape1_57.Size = new System.Drawing.Size(17, 17);
			this._Shape1_57.TabIndex = 21;
			this._Shape1_56.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_56.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_56, (short)56);
			this._Shape1_56.Location = new System.Drawing.Point(248, 352);
			this._Shape1_56.Name = "_Shape1_56";
			this._Shape1_56.Size = new System.Drawing.Size(17, 17);
			this._Shape1_56.TabIndex = 22;
			this._Shape1_55.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_55, (short)55);
			this._Shape1_55.Location = new System.Drawing.Point(208, 352);
			this._Shape1_55.Name = "_Shape1_55";
			this._Shape1_55.Size = new System.Drawing.Size(17, 17);
			this._Shape1_55.TabIndex = 23;
			this._Shape1_54.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_54, (short)54);
			this._Shape1_54.Location = new System.Drawing.Point(184, 352);
			this._Shape1_54.Name = "_Shape1_54";
			this._Shape1_54.Size = new System.Drawing.Size(17, 17);
			this._Shape1_54.TabIndex = 24;
			this._Shape1_52.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_52.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_52, (short)52);
			this._Shape1_52.Location = new System.Drawing.Point(376, 328);
			this._Shape1_52.Name = "_Shape1_52";
			this._Shape1_52.Size = new System.Drawing.Size(17, 17);
			this._Shape1_52.TabIndex = 25;
			this._Shape1_51.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_51, (short)51);
			this._Shape1_51.Location = new System.Drawing.Point(352, 328);
			this._Shape1_51.Name = "_Shape1_51";
			this._Shape1_51.Size = new System.Drawing.Size(17, 17);
			this._Shape1_51.TabIndex = 26;
			this._Shape1_50.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_50, (short)50);
			this._Shape1_50.Location = new System.Drawing.Point(320, 328);
			this._Shape1_50.Name = "_Shape1_50";
			this._Shape1_50.Size = new System.Drawing.Size(17, 17);
			this._Shape1_50.TabIndex = 27;
			this._Shape1_49.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_49.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_49, (short)49);
			this._Shape1_49.Location = new System.Drawing.Point(296, 328);
			this._Shape1_49.Name = "_Shape1_49";
			this._Shape1_49.Size = new System.Drawing.Size(17, 17);
			this._Shape1_49.TabIndex = 28;
			this._Shape1_48.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_48, (short)48);
			this._Shape1_48.Location = new System.Drawing.Point(272, 328);
			this._Shape1_48.Name = "_Shape1_48";
			this._Shape1_48.Size = new System.Drawing.Size(17, 17);
			this._Shape1_48.TabIndex = 29;
			this._Shape1_47.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_47, (short)47);
			this._Shape1_47.Location = new System.Drawing.Point(248, 328);
			this._Shape1_47.Name = "_Shape1_47";
			this._Shape1_47.Size = new System.Drawing.Size(17, 17);
			this._Shape1_47.TabIndex = 30;
			this._Shape1_46.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_46, (short)46);
			this._Shape1_46.Location = new System.Drawing.Point(208, 328);
			this._Shape1_46.Name = "_Shape1_46";
			this._Shape1_46.Size = new System.Drawing.Size(17, 17);
			this._Shape1_46.TabIndex = 31;
			this._Shape1_45.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_45, (short)45);
			this._Shape1_45.Location = new System.Drawing.Point(184, 328);
			this._Shape1_45.Name = "_Shape1_45";
			this._Shape1_45.Size = new System.Drawing.Size(17, 17);
			this._Shape1_45.TabIndex = 32;
			this._Shape1_43.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_43, (short)43);
			this._Shape1_43.Location = new System.Drawing.Point(376, 304);
			this._Shape1_43.Name = "_Shape1_43";
			this._Shape1_43.Size = new System.Drawing.Size(17, 17);
			this._Shape1_43.TabIndex = 33;
			this._Shape1_42.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_42, (short)42);
			this._Shape1_42.Location = new System.Drawing.Point(352, 304);
			this._Shape1_42.Name = "_Shape1_42";
			this._Shape1_42.Size = new System.Drawing.Size(17, 17);
			this._Shape1_42.TabIndex = 34;
			this._Shape1_41.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_41, (short)41);
			this._Shape1_41.Location = new System.Drawing.Point(320, 304);
			this._Shape1_41.Name = "_Shape1_41";
			this._Shape1_41.Size = new System.Drawing.Size(17, 17);
			this._Shape1_41.TabIndex = 35;
			this._Shape1_40.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_40, (short)40);
			this._Shape1_40.Location = new System.Drawing.Point(296, 304);
			this._Shape1_40.Name = "_Shape1_40";
			this._Shape1_40.Size = new System.Drawing.Size(17, 17);
			this._Shape1_40.TabIndex = 36;
			this._Shape1_39.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_39, (short)39);
			this._Shape1_39.Location = new System.Drawing.Point(272, 304);
			this._Shape1_39.Name = "_Shape1_39";
			this._Shape1_39.Size = new System.Drawing.Size(17, 17);
			this._Shape1_39.TabIndex = 37;
			this._Shape1_38.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_38, (short)38);
			this._Shape1_38.Location = new System.Drawing.Point(248, 304);
			this._Shape1_38.Name = "_Shape1_38";
			this._Shape1_38.Size = new System.Drawing.Size(17, 17);
			this._Shape1_38.TabIndex = 38;
			this._Shape1_37.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_37, (short)37);
			this._Shape1_37.Location = new System.Drawing.Point(208, 304);
			this._Shape1_37.Name = "_Shape1_37";
			this._Shape1_37.Size = new System.Drawing.Size(17, 17);
			this._Shape1_37.TabIndex = 39;
			this._Shape1_36.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_36, (short)36);
			this._Shape1_36.Location = new System.Drawing.Point(184, 304);
			this._Shape1_36.Name = "_Shape1_36";
			this._Shape1_36.Size = new System.Drawing.Size(17, 17);
			this._Shape1_36.TabIndex = 40;
			this._Shape1_34.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_34, (short)34);
			this._Shape1_34.Location = new System.Drawing.Point(376, 280);
			this._Shape1_34.Name = "_Shape1_34";
			this._Shape1_34.Size = new System.Drawing.Size(17, 17);
			this._Shape1_34.TabIndex = 41;
			this._Shape1_33.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_33, (short)33);
			this._Shape1_33.Location = new System.Drawing.Point(352, 280);
			this._Shape1_33.Name = "_Shape1_33";
			this._Shape1_33.Size = new System.Drawing.Size(17, 17);
			this._Shape1_33.TabIndex = 42;
			this._Shape1_32.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_32, (short)32);
			this._Shape1_32.Location = new System.Drawing.Point(320, 280);
			this._Shape1_32.Name = "_Shape1_32";
			this._Shape1_32.Size = new System.Drawing.Size(17, 17);
			this._Shape1_32.TabIndex = 43;
			this._Shape1_31.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_31, (short)31);
			this._Shape1_31.Location = new System.Drawing.Point(296, 280);
			this._Shape1_31.Name = "_Shape1_31";
			this._Shape1_31.Size = new System.Drawing.Size(17, 17);
			this._Shape1_31.TabIndex = 44;
			this._Shape1_30.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_30, (short)30);
			this._Shape1_30.Location = new System.Drawing.Point(272, 280);
			this._Shape1_30.Name = "_Shape1_30";
			this._Shape1_30.Size = new System.Drawing.Size(17, 17);
			this._Shape1_30.TabIndex = 45;
			this._Shape1_29.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_29, (short)29);
			this._Shape1_29.Location = new System.Drawing.Point(248, 280);
			this._Shape1_29.Name = "_Shape1_29";
			this._Shape1_29.Size = new System.Drawing.Size(17, 17);
			this._Shape1_29.TabIndex = 46;
			this._Shape1_28.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_28, (short)28);
			this._Shape1_28.Location = new System.Drawing.Point(208, 280);
			this._Shape1_28.Name = "_Shape1_28";
			this._Shape1_28.Size = new System.Drawing.Size(17, 17);
			this._Shape1_28.TabIndex = 47;
			this._Shape1_27.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_27, (short)27);
			this._Shape1_27.Location = new System.Drawing.Point(184, 280);
			this._Shape1_27.Name = "_Shape1_27";
			this._Shape1_27.Size = new System.Drawing.Size(17, 17);
			this._Shape1_27.TabIndex = 48;
			this._Shape1_25.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_25, (short)25);
			this._Shape1_25.Location = new System.Drawing.Point(376, 256);
			this._Shape1_25.Name = "_Shape1_25";
			this._Shape1_25.Size = new System.Drawing.Size(17, 17);
			this._Shape1_25.TabIndex = 49;
			this._Shape1_24.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_24, (short)24);
			this._Shape1_24.Location = new System.Drawing.Point(352, 256);
			this._Shape1_24.Name = "_Shape1_24";
			this._Shape1_24.Size = new System.Drawing.Size(17, 17);
			this._Shape1_24.TabIndex = 50;
			this._Shape1_23.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_23, (short)23);
			this._Shape1_23.Location = new System.Drawing.Point(320, 256);
			this._Shape1_23.Name = "_Shape1_23";
			this._Shape1_23.Size = new System.Drawing.Size(17, 17);
			this._Shape1_23.TabIndex = 51;
			this._Shape1_22.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_22, (short)22);
			this._Shape1_22.Location = new System.Drawing.Point(296, 256);
			this._Shape1_22.Name = "_Shape1_22";
			this._Shape1_22.Size = new System.Drawing.Size(17, 17);
			this._Shape1_22.TabIndex = 52;
			this._Shape1_21.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_21, (short)21);
			this._Shape1_21.Location = new System.Drawing.Point(272, 256);
			this._Shape1_21.Name = "_Shape1_21";
			this._Shape1_21.Size = new System.Drawing.Size(17, 17);
			this._Shape1_21.TabIndex = 53;
			this._Shape1_20.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_20, (short)20);
			this._Shape1_20.Location = new System.Drawing.Point(248, 256);
			this._Shape1_20.Name = "_Shape1_20";
			this._Shape1_20.Size = new System.Drawing.Size(17, 17);
			this._Shape1_20.TabIndex = 54;
			this._Shape1_19.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_19, (short)19);
			this._Shape1_19.Location = new System.Drawing.Point(208, 256);
			this._Shape1_19.Name = "_Shape1_19";
			this._Shape1_19.Size = new System.Drawing.Size(17, 17);
			this._Shape1_19.TabIndex = 55;
			this._Shape1_18.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_18, (short)18);
			this._Shape1_18.Location = new System.Drawing.Point(184, 256);
			this._Shape1_18.Name = "_Shape1_18";
			this._Shape1_18.Size = new System.Drawing.Size(17, 17);
			this._Shape1_18.TabIndex = 56;
			this._Shape1_17.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_17, (short)17);
			this._Shape1_17.Location = new System.Drawing.Point(376, 232);
			this._Shape1_17.Name = "_Shape1_17";
			this._Shape1_17.Size = new System.Drawing.Size(17, 17);
			this._Shape1_17.TabIndex = 57;
			this._Shape1_16.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_16, (short)16);
			this._Shape1_16.Location = new System.Drawing.Point(352, 232);
			this._Shape1_16.Name = "_Shape1_16";
			this._Shape1_16.Size = new System.Drawing.Size(17, 17);
			this._Shape1_16.TabIndex = 58;
			this._Shape1_15.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_15, (short)15);
			this._Shape1_15.Location = new System.Drawing.Point(328, 232);
			this._Shape1_15.Name = "_Shape1_15";
			this._Shape1_15.Size = new System.Drawing.Size(17, 17);
			this._Shape1_15.TabIndex = 59;
			this._Shape1_14.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_14, (short)14);
			this._Shape1_14.Location = new System.Drawing.Point(304, 232);
			this._Shape1_14.Name = "_Shape1_14";
			this._Shape1_14.Size = new System.Drawing.Size(17, 17);
			this._Shape1_14.TabIndex = 60;
			this._Shape1_13.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_13, (short)13);
			this._Shape1_13.Location = new System.Drawing.Point(280, 232);
			this._Shape1_13.Name = "_Shape1_13";
			this._Shape1_13.Size = new System.Drawing.Size(17, 17);
			this._Shape1_13.TabIndex = 61;
			this._Shape1_12.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_12, (short)12);
			this._Shape1_12.Location = new System.Drawing.Point(256, 232);
			this._Shape1_12.Name = "_Shape1_12";
			this._Shape1_12.Size = new System.Drawing.Size(17, 17);
			this._Shape1_12.TabIndex = 62;
			this._Shape1_11.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_11, (short)11);
			this._Shape1_11.Location = new System.Drawing.Point(232, 232);
			this._Shape1_11.Name = "_Shape1_11";
			this._Shape1_11.Size = new System.Drawing.Size(17, 17);
			this._Shape1_11.TabIndex = 63;
			this._Shape1_10.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_10, (short)10);
			this._Shape1_10.Location = new System.Drawing.Point(208, 232);
			this._Shape1_10.Name = "_Shape1_10";
			this._Shape1_10.Size = new System.Drawing.Size(17, 17);
			this._Shape1_10.TabIndex = 64;
			this._Shape1_9.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_9, (short)9);
			this._Shape1_9.Location = new System.Drawing.Point(184, 232);
			this._Shape1_9.Name = "_Shape1_9";
			this._Shape1_9.Size = new System.Drawing.Size(17, 17);
			this._Shape1_9.TabIndex = 65;
			this._Shape1_8.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_8, (short)8);
			this._Shape1_8.Location = new System.Drawing.Point(376, 208);
			this._Shape1_8.Name = "_Shape1_8";
			this._Shape1_8.Size = new System.Drawing.Size(17, 17);
			this._Shape1_8.TabIndex = 66;
			this._Shape1_7.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_7, (short)7);
			this._Shape1_7.Location = new System.Drawing.Point(352, 208);
			this._Shape1_7.Name = "_Shape1_7";
			this._Shape1_7.Size = new System.Drawing.Size(17, 17);
			this._Shape1_7.TabIndex = 67;
			this._Shape1_6.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_6, (short)6);
			this._Shape1_6.Location = new System.Drawing.Point(328, 208);
			this._Shape1_6.Name = "_Shape1_6";
			this._Shape1_6.Size = new System.Drawing.Size(17, 17);
			this._Shape1_6.TabIndex = 68;
			this._Shape1_5.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_5, (short)5);
			this._Shape1_5.Location = new System.Drawing.Point(304, 208);
			this._Shape1_5.Name = "_Shape1_5";
			this._Shape1_5.Size = new System.Drawing.Size(17, 17);
			this._Shape1_5.TabIndex = 69;
			this._Shape1_4.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_4, (short)4);
			this._Shape1_4.Location = new System.Drawing.Point(280, 208);
			this._Shape1_4.Name = "_Shape1_4";
			this._Shape1_4.Size = new System.Drawing.Size(17, 17);
			this._Shape1_4.TabIndex = 70;
			this._Shape1_3.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_3, (short)3);
			this._Shape1_3.Location = new System.Drawing.Point(256, 208);
			this._Shape1_3.Name = "_Shape1_3";
			this._Shape1_3.Size = new System.Drawing.Size(17, 17);
			this._Shape1_3.TabIndex = 71;
			this.Label5.BackColor = System.Drawing.SystemColors.Control;
			this.Label5.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label5.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.Label5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label5.Location = new System.Drawing.Point(16, 344);
			this.Label5.Name = "Label5";
			this.Label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label5.Size = new System.Drawing.Size(136, 17);
			this.Label5.TabIndex = 15;
			this.Label5.Text = "5. Try setting the Unit ID.";
			this._Shape1_2.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_2, (short)2);
			this._Shape1_2.Location = new System.Drawing.Point(232, 208);
			this._Shape1_2.Name = "_Shape1_2";
			this._Shape1_2.Size = new System.Drawing.Size(17, 17);
			this._Shape1_2.TabIndex = 72;
			this._Shape1_1.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_1, (short)1);
			this._Shape1_1.Location = new System.Drawing.Point(208, 208);
			this._Shape1_1.Name = "_Shape1_1";
			this._Shape1_1.Size = new System.Drawing.Size(17, 17);
			this._Shape1_1.TabIndex = 73;
			this._Shape1_0.BackColor = System.Drawing.SystemColors.Control;
			this._Shape1_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Shape1.SetIndex(this._Shape1_0, (short)0);
			this._Shape1_0.Location = new System.Drawing.Point(184, 208);
			this._Shape1_0.Name = "_Shape1_0";
			this._Shape1_0.Size = new System.Drawing.Size(17, 17);
			this._Shape1_0.TabIndex = 74;
			this.Label1.BackColor = System.Drawing.SystemColors.Control;
			this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label1.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label1.Location = new System.Drawing.Point(16, 208);
			this.Label1.Name = "Label1";
			this.Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label1.Size = new System.Drawing.Size(97, 25);
			this.Label1.TabIndex = 14;
			this.Label1.Text = "4. Press keys.";
			this.Label4.BackColor = System.Drawing.SystemColors.Control;
			this.Label4.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label4.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.Label4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label4.Location = new System.Drawing.Point(16, 144);
			this.Label4.Name = "Label4";
			this.Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label4.Size = new System.Drawing.Size(129, 17);
			this.Label4.TabIndex = 13;
			this.Label4.Text = "3. Try Led commands.";
			this.Label3.BackColor = System.Drawing.SystemColors.Control;
			this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label3.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label3.Location = new System.Drawing.Point(16, 16);
			this.Label3.Name = "Label3";
			this.Label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label3.Size = new System.Drawing.Size(113, 17);
			this.Label3.TabIndex = 10;
			this.Label3.Text = "1. Do this first!";
			this.FlagValues.BackColor = System.Drawing.SystemColors.Control;
			this.FlagValues.Cursor = System.Windows.Forms.Cursors.Default;
			this.FlagValues.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.FlagValues.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FlagValues.Location = new System.Drawing.Point(120, 408);
			this.FlagValues.Name = "FlagValues";
			this.FlagValues.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.FlagValues.Size = new System.Drawing.Size(161, 17);
			this.FlagValues.TabIndex = 4;
			this.FlagValues.Text = "Flags:";
			this.LblInstructions.BackColor = System.Drawing.SystemColors.Control;
			this.LblInstructions.Cursor = System.Windows.Forms.Cursors.Default;
			this.LblInstructions.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.LblInstructions.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LblInstructions.Location = new System.Drawing.Point(16, 80);
			this.LblInstructions.Name = "LblInstructions";
			this.LblInstructions.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.LblInstructions.Size = new System.Drawing.Size(289, 17);
			this.LblInstructions.TabIndex = 3;
			this.LblInstructions.Text = "2. Click on a device to read it (start read timer).";
			this.ButtonValues.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonValues.Cursor = System.Windows.Forms.Cursors.Default;
			this.ButtonValues.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.ButtonValues.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonValues.Location = new System.Drawing.Point(24, 432);
			this.ButtonValues.Name = "ButtonValues";
			this.ButtonValues.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ButtonValues.Size = new System.Drawing.Size(361, 17);
			this.ButtonValues.TabIndex = 2;
			this.ButtonValues.Text = "Buttons (Hex):";
			this.UnitID.BackColor = System.Drawing.SystemColors.Control;
			this.UnitID.Cursor = System.Windows.Forms.Cursors.Default;
			this.UnitID.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.UnitID.ForeColor = System.Drawing.SystemColors.ControlText;
			this.UnitID.Location = new System.Drawing.Point(24, 408);
			this.UnitID.Name = "UnitID";
			this.UnitID.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.UnitID.Size = new System.Drawing.Size(73, 17);
			this.UnitID.TabIndex = 1;
			this.UnitID.Text = "UnitID:";
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(457, 462);
			this.Controls.Add(this.Command4);
			this.Controls.Add(this.Command1);
			this.Controls.Add(this.CmdEnumerate);
			this.Controls.Add(this.Command6);
			this.Controls.Add(this.Text1);
			this.Controls.Add(this.Command3);
			this.Controls.Add(this.Command2);
			this.Controls.Add(this.DeviceList);
			this.Controls.Add(this._Shape1_35);
			this.Controls.Add(this._Shape1_44);
			this.Controls.Add(this._Shape1_53);
			this.Controls.Add(this._Shape1_26);
			this.Controls.Add(this._Shape1_61);
			this.Controls.Add(this._Shape1_60);
			this.Controls.Add(this._Shape1_59);
			this.Controls.Add(this._Shape1_58);
			this.Controls.Add(this._Shape1_57);
			this.Controls.Add(this._Shape1_56);
			this.Controls.Add(this._Shape1_55);
			this.Controls.Add(this._Shape1_54);
			this.Controls.Add(this._Shape1_52);
			this.Controls.Add(this._Shape1_51);
			this.Controls.Add(this._Shape1_50);
			this.Controls.Add(this._Shape1_49);
			this.Controls.Add(this._Shape1_48);
			this.Controls.Add(this._Shape1_47);
			this.Controls.Add(this._Shape1_46);
			this.Controls.Add(this._Shape1_45);
			this.Controls.Add(this._Shape1_43);
			this.Controls.Add(this._Shape1_42);
			this.Controls.Add(this._Shape1_41);
			this.Controls.Add(this._Shape1_40);
			this.Controls.Add(this._Shape1_39);
			this.Controls.Add(this._Shape1_38);
			this.Controls.Add(this._Shape1_37);
			this.Controls.Add(this._Shape1_36);
			this.Controls.Add(this._Shape1_34);
			this.Controls.Add(this._Shape1_33);
			this.Controls.Add(this._Shape1_32);
			this.Controls.Add(this._Shape1_31);
			this.Controls.Add(this._Shape1_30);
			this.Controls.Add(this._Shape1_29);
			this.Controls.Add(this._Shape1_28);
			this.Controls.Add(this._Shape1_27);
			this.Controls.Add(this._Shape1_25);
			this.Controls.Add(this._Shape1_24);
			this.Controls.Add(this._Shape1_23);
			this.Controls.Add(this._Shape1_22);
			this.Controls.Add(this._Shape1_21);
			this.Controls.Add(this._Shape1_20);
			this.Controls.Add(this._Shape1_19);
			this.Controls.Add(this._Shape1_18);
			this.Controls.Add(this._Shape1_17);
			this.Controls.Add(this._Shape1_16);
			this.Controls.Add(this._Shape1_15);
			this.Controls.Add(this._Shape1_14);
			this.Controls.Add(this._Shape1_13);
			this.Controls.Add(this._Shape1_12);
			this.Controls.Add(this._Shape1_11);
			this.Controls.Add(this._Shape1_10);
			this.Controls.Add(this._Shape1_9);
			this.Controls.Add(this._Shape1_8);
			this.Controls.Add(this._Shape1_7);
			this.Controls.Add(this._Shape1_6);
			this.Controls.Add(this._Shape1_5);
			this.Controls.Add(this._Shape1_4);
			this.Controls.Add(this._Shape1_3);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this._Shape1_2);
			this.Controls.Add(this._Shape1_1);
			this.Controls.Add(this._Shape1_0);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.FlagValues);
			this.Controls.Add(this.LblInstructions);
			this.Controls.Add(this.ButtonValues);
			this.Controls.Add(this.UnitID);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.Location = new System.Drawing.Point(4, 23);
			this.Name = "VBJSFrm";
			this.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Visual Basic Pro Demo";
			((System.ComponentModel.ISupportInitialize)this.Shape1).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region "Upgrade Support "
		/// <summary>
		/// Shared default instance. A disposed form stays stored here until the next DefInstance
		/// read replaces it.
		/// </summary>
		private static VBJSFrm m_vb6FormDefInstance;
		/// <summary>
		/// True only while the DefInstance getter runs the constructor, which tells the constructor
		/// to store itself.
		/// </summary>
		private static bool m_InitializingDefInstance;
		/// <summary>
		/// Returns the stored form, creating a new one when none exists or the stored one is
		/// disposed. The setter stores any value, including null.
		/// </summary>
		public static VBJSFrm DefInstance
		{
			get
			{
				if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
				{
					m_InitializingDefInstance = true;
					m_vb6FormDefInstance = new VBJSFrm();
					m_InitializingDefInstance = false;
				}
				return m_vb6FormDefInstance;
			}
			set
			{
				m_vb6FormDefInstance = value;
			}
		}

		/// <summary>
		/// Like the other button properties, the setter detaches Click from the old button before
		/// storing the new one and attaches it afterwards. Replacing a button therefore moves the
		/// handler rather than leaving it on both. Synchronized makes the setter lock on this form.
		/// </summary>
		public virtual Button Command4
		{
			get
			{
				return _Command4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Command4 != null)
					_Command4.Click -= Command4_Click;
				_Command4 = value;
				if (_Command4 != null)
					_Command4.Click += Command4_Click;
			}
		}

		/// <summary>
		/// Wires Command1_Click, which writes the all-zero LED report.
		/// </summary>
		public virtual Button Command1
		{
			get
			{
				return _Command1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Command1 != null)
					_Command1.Click -= Command1_Click;
				_Command1 = value;
				if (_Command1 != null)
					_Command1.Click += Command1_Click;
			}
		}

		/// <summary>
		/// Wires CmdEnumerate_Click. This is the only button enabled from the start, so it is the
		/// first step before any device can be opened.
		/// </summary>
		public virtual Button CmdEnumerate
		{
			get
			{
				return _CmdEnumerate;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_CmdEnumerate != null)
					_CmdEnumerate.Click -= CmdEnumerate_Click;
				_CmdEnumerate = value;
				if (_CmdEnumerate != null)
					_CmdEnumerate.Click += CmdEnumerate_Click;
			}
		}

		/// <summary>
		/// Wires Command6_Click, which takes its unit id from Text1.
		/// </summary>
		public virtual Button Command6
		{
			get
			{
				return _Command6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Command6 != null)
					_Command6.Click -= Command6_Click;
				_Command6 = value;
				if (_Command6 != null)
					_Command6.Click += Command6_Click;
			}
		}

		/// <summary>
		/// No events are attached to Text1; its text, which starts as 0 from the designer, is read
		/// only when Command6 is clicked.
		/// </summary>
		public virtual TextBox Text1
		{
			get
			{
				return _Text1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Text1 != null)
				{
				}
				_Text1 = value;
				if (_Text1 != null)
				{
				}
			}
		}

		/// <summary>
		/// Wires Command3_Click, the bit 7 LED report.
		/// </summary>
		public virtual Button Command3
		{
			get
			{
				return _Command3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Command3 != null)
					_Command3.Click -= Command3_Click;
				_Command3 = value;
				if (_Command3 != null)
					_Command3.Click += Command3_Click;
			}
		}

		/// <summary>
		/// Wires Command2_Click, the bit 6 LED report.
		/// </summary>
		public virtual Button Command2
		{
			get
			{
				return _Command2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Command2 != null)
					_Command2.Click -= Command2_Click;
				_Command2 = value;
				if (_Command2 != null)
					_Command2.Click += Command2_Click;
			}
		}

		/// <summary>
		/// Attaching Tick here is what makes enabling the timer start calling Reader_Tick.
		/// </summary>
		public virtual Timer Reader
		{
			get
			{
				return _Reader;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Reader != null)
					_Reader.Tick -= Reader_Tick;
				_Reader = value;
				if (_Reader != null)
					_Reader.Tick += Reader_Tick;
			}
		}

		/// <summary>
		/// SelectedIndexChanged also fires for changes made by code, so when CmdEnumerate_Click
		/// sets SelectedIndex to -1 the handler runs and closes an open device.
		/// </summary>
		public virtual ListBox DeviceList
		{
			get
			{
				return _DeviceList;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_DeviceList != null)
					_DeviceList.SelectedIndexChanged -= DeviceList_SelectedIndexChanged;
				_DeviceList = value;
				if (_DeviceList != null)
					_DeviceList.SelectedIndexChanged += DeviceList_SelectedIndexChanged;
			}
		}

		/// <summary>
		/// The lamp label properties only store the control; their empty branches attach nothing,
		/// and the lamps are colored through Shape1 instead.
		/// </summary>
		public virtual Label _Shape1_35
		{
			get
			{
				return __Shape1_35;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_35 != null)
				{
				}
				__Shape1_35 = value;
				if (__Shape1_35 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_44
		{
			get
			{
				return __Shape1_44;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_44 != null)
				{
				}
				__Shape1_44 = value;
				if (__Shape1_44 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_53
		{
			get
			{
				return __Shape1_53;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_53 != null)
				{
				}
				__Shape1_53 = value;
				if (__Shape1_53 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_26
		{
			get
			{
				return __Shape1_26;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_26 != null)
				{
				}
				__Shape1_26 = value;
				if (__Shape1_26 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_61
		{
			get
			{
				return __Shape1_61;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_61 != null)
				{
				}
				__Shape1_61 = value;
				if (__Shape1_61 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_60
		{
			get
			{
				return __Shape1_60;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_60 != null)
				{
				}
				__Shape1_60 = value;
				if (__Shape1_60 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_59
		{
			get
			{
				return __Shape1_59;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_59 != null)
				{
				}
				__Shape1_59 = value;
				if (__Shape1_59 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_58
		{
			get
			{
				return __Shape1_58;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_58 != null)
				{
				}
				__Shape1_58 = value;
				if (__Shape1_58 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_57
		{
			get
			{
				return __Shape1_57;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_57 != null)
				{
				}
				__Shape1_57 = value;
				if (__Shape1_57 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_56
		{
			get
			{
				return __Shape1_56;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_56 != null)
				{
				}
				__Shape1_56 = value;
				if (__Shape1_56 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_55
		{
			get
			{
				return __Shape1_55;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_55 != null)
				{
				}
				__Shape1_55 = value;
				if (__Shape1_55 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_54
		{
			get
			{
				return __Shape1_54;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_54 != null)
				{
				}
				__Shape1_54 = value;
				if (__Shape1_54 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_52
		{
			get
			{
				return __Shape1_52;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_52 != null)
				{
				}
				__Shape1_52 = value;
				if (__Shape1_52 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_51
		{
			get
			{
				return __Shape1_51;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_51 != null)
				{
				}
				__Shape1_51 = value;
				if (__Shape1_51 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_50
		{
			get
			{
				return __Shape1_50;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_50 != null)
				{
				}
				__Shape1_50 = value;
				if (__Shape1_50 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_49
		{
			get
			{
				return __Shape1_49;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_49 != null)
				{
				}
				__Shape1_49 = value;
				if (__Shape1_49 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_48
		{
			get
			{
				return __Shape1_48;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_48 != null)
				{
				}
				__Shape1_48 = value;
				if (__Shape1_48 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_47
		{
			get
			{
				return __Shape1_47;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_47 != null)
				{
				}
				__Shape1_47 = value;
				if (__Shape1_47 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_46
		{
			get
			{
				return __Shape1_46;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_46 != null)
				{
				}
				__Shape1_46 = value;
				if (__Shape1_46 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_45
		{
			get
			{
				return __Shape1_45;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_45 != null)
				{
				}
				__Shape1_45 = value;
				if (__Shape1_45 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_43
		{
			get
			{
				return __Shape1_43;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_43 != null)
				{
				}
				__Shape1_43 = value;
				if (__Shape1_43 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_42
		{
			get
			{
				return __Shape1_42;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_42 != null)
				{
				}
				__Shape1_42 = value;
				if (__Shape1_42 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_41
		{
			get
			{
				return __Shape1_41;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_41 != null)
				{
				}
				__Shape1_41 = value;
				if (__Shape1_41 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_40
		{
			get
			{
				return __Shape1_40;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_40 != null)
				{
				}
				__Shape1_40 = value;
				if (__Shape1_40 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_39
		{
			get
			{
				return __Shape1_39;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_39 != null)
				{
				}
				__Shape1_39 = value;
				if (__Shape1_39 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_38
		{
			get
			{
				return __Shape1_38;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_38 != null)
				{
				}
				__Shape1_38 = value;
				if (__Shape1_38 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_37
		{
			get
			{
				return __Shape1_37;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_37 != null)
				{
				}
				__Shape1_37 = value;
				if (__Shape1_37 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_36
		{
			get
			{
				return __Shape1_36;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_36 != null)
				{
				}
				__Shape1_36 = value;
				if (__Shape1_36 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_34
		{
			get
			{
				return __Shape1_34;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_34 != null)
				{
				}
				__Shape1_34 = value;
				if (__Shape1_34 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_33
		{
			get
			{
				return __Shape1_33;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_33 != null)
				{
				}
				__Shape1_33 = value;
				if (__Shape1_33 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_32
		{
			get
			{
				return __Shape1_32;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_32 != null)
				{
				}
				__Shape1_32 = value;
				if (__Shape1_32 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_31
		{
			get
			{
				return __Shape1_31;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_31 != null)
				{
				}
				__Shape1_31 = value;
				if (__Shape1_31 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_30
		{
			get
			{
				return __Shape1_30;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_30 != null)
				{
				}
				__Shape1_30 = value;
				if (__Shape1_30 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_29
		{
			get
			{
				return __Shape1_29;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_29 != null)
				{
				}
				__Shape1_29 = value;
				if (__Shape1_29 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_28
		{
			get
			{
				return __Shape1_28;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_28 != null)
				{
				}
				__Shape1_28 = value;
				if (__Shape1_28 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_27
		{
			get
			{
				return __Shape1_27;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_27 != null)
				{
				}
				__Shape1_27 = value;
				if (__Shape1_27 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_25
		{
			get
			{
				return __Shape1_25;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_25 != null)
				{
				}
				__Shape1_25 = value;
				if (__Shape1_25 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_24
		{
			get
			{
				return __Shape1_24;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_24 != null)
				{
				}
				__Shape1_24 = value;
				if (__Shape1_24 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_23
		{
			get
			{
				return __Shape1_23;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_23 != null)
				{
				}
				__Shape1_23 = value;
				if (__Shape1_23 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_22
		{
			get
			{
				return __Shape1_22;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_22 != null)
				{
				}
				__Shape1_22 = value;
				if (__Shape1_22 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_21
		{
			get
			{
				return __Shape1_21;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_21 != null)
				{
				}
				__Shape1_21 = value;
				if (__Shape1_21 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_20
		{
			get
			{
				return __Shape1_20;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_20 != null)
				{
				}
				__Shape1_20 = value;
				if (__Shape1_20 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_19
		{
			get
			{
				return __Shape1_19;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_19 != null)
				{
				}
				__Shape1_19 = value;
				if (__Shape1_19 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_18
		{
			get
			{
				return __Shape1_18;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_18 != null)
				{
				}
				__Shape1_18 = value;
				if (__Shape1_18 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_17
		{
			get
			{
				return __Shape1_17;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_17 != null)
				{
				}
				__Shape1_17 = value;
				if (__Shape1_17 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_16
		{
			get
			{
				return __Shape1_16;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_16 != null)
				{
				}
				__Shape1_16 = value;
				if (__Shape1_16 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_15
		{
			get
			{
				return __Shape1_15;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_15 != null)
				{
				}
				__Shape1_15 = value;
				if (__Shape1_15 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_14
		{
			get
			{
				return __Shape1_14;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_14 != null)
				{
				}
				__Shape1_14 = value;
				if (__Shape1_14 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_13
		{
			get
			{
				return __Shape1_13;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_13 != null)
				{
				}
				__Shape1_13 = value;
				if (__Shape1_13 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_12
		{
			get
			{
				return __Shape1_12;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_12 != null)
				{
				}
				__Shape1_12 = value;
				if (__Shape1_12 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_11
		{
			get
			{
				return __Shape1_11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_11 != null)
				{
				}
				__Shape1_11 = value;
				if (__Shape1_11 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_10
		{
			get
			{
				return __Shape1_10;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_10 != null)
				{
				}
				__Shape1_10 = value;
				if (__Shape1_10 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_9
		{
			get
			{
				return __Shape1_9;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_9 != null)
				{
				}
				__Shape1_9 = value;
				if (__Shape1_9 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_8
		{
			get
			{
				return __Shape1_8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_8 != null)
				{
				}
				__Shape1_8 = value;
				if (__Shape1_8 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_7
		{
			get
			{
				return __Shape1_7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_7 != null)
				{
				}
				__Shape1_7 = value;
				if (__Shape1_7 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_6
		{
			get
			{
				return __Shape1_6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_6 != null)
				{
				}
				__Shape1_6 = value;
				if (__Shape1_6 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_5
		{
			get
			{
				return __Shape1_5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_5 != null)
				{
				}
				__Shape1_5 = value;
				if (__Shape1_5 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_4
		{
			get
			{
				return __Shape1_4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_4 != null)
				{
				}
				__Shape1_4 = value;
				if (__Shape1_4 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_3
		{
			get
			{
				return __Shape1_3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_3 != null)
				{
				}
				__Shape1_3 = value;
				if (__Shape1_3 != null)
				{
				}
			}
		}

		/// <summary>
		/// The numbered instruction labels keep their designer text; no handler changes them.
		/// </summary>
		public virtual Label Label5
		{
			get
			{
				return _Label5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Label5 != null)
				{
				}
				_Label5 = value;
				if (_Label5 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_2
		{
			get
			{
				return __Shape1_2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_2 != null)
				{
				}
				__Shape1_2 = value;
				if (__Shape1_2 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_1
		{
			get
			{
				return __Shape1_1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_1 != null)
				{
				}
				__Shape1_1 = value;
				if (__Shape1_1 != null)
				{
				}
			}
		}

		public virtual Label _Shape1_0
		{
			get
			{
				return __Shape1_0;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Shape1_0 != null)
				{
				}
				__Shape1_0 = value;
				if (__Shape1_0 != null)
				{
				}
			}
		}

		public virtual Label Label1
		{
			get
			{
				return _Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Label1 != null)
				{
				}
				_Label1 = value;
				if (_Label1 != null)
				{
				}
			}
		}

		public virtual Label Label4
		{
			get
			{
				return _Label4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Label4 != null)
				{
				}
				_Label4 = value;
				if (_Label4 != null)
				{
				}
			}
		}

		public virtual Label Label3
		{
			get
			{
				return _Label3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Label3 != null)
				{
				}
				_Label3 = value;
				if (_Label3 != null)
				{
				}
			}
		}

		/// <summary>
		/// DisplayJSData overwrites this label with byte 11 of each report.
		/// </summary>
		public virtual Label FlagValues
		{
			get
			{
				return _FlagValues;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_FlagValues != null)
				{
				}
				_FlagValues = value;
				if (_FlagValues != null)
				{
				}
			}
		}

		public virtual Label LblInstructions
		{
			get
			{
				return _LblInstructions;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_LblInstructions != null)
				{
				}
				_LblInstructions = value;
				if (_LblInstructions != null)
				{
				}
			}
		}

		/// <summary>
		/// DisplayJSData overwrites this label with bytes 1 to 9 of each report.
		/// </summary>
		public virtual Label ButtonValues
		{
			get
			{
				return _ButtonValues;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_ButtonValues != null)
				{
				}
				_ButtonValues = value;
				if (_ButtonValues != null)
				{
				}
			}
		}

		/// <summary>
		/// DisplayJSData overwrites this label with byte 10 of each report.
		/// </summary>
		public virtual Label UnitID
		{
			get
			{
				return _UnitID;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_UnitID != null)
				{
				}
				_UnitID = value;
				if (_UnitID != null)
				{
				}
			}
		}

		/// <summary>
		/// Created in InitializeComponent and filled by SetIndex between BeginInit and EndInit.
		/// DisplayJSData indexes it with short values from 0 to 61.
		/// </summary>
		public virtual Microsoft.VisualBasic.Compatibility.VB6.LabelArray Shape1
		{
			get
			{
				return _Shape1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Shape1 != null)
				{
				}
				_Shape1 = value;
				if (_Shape1 != null)
				{
				}
			}
		}
		#endregion 

		/// <summary>
		/// Main is declared in this form, which lets the constructor's entry-point check adopt the
		/// form started here as the default instance. STAThread runs the UI thread as a
		/// single-threaded apartment, as Windows Forms expects.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			Application.Run(new VBJSFrm());
		}

		/// <summary>
		/// Asks the driver for devices, passing 0x5F3 as VID. It lists only entries whose usage
		/// page and product id match, as text that DeviceList_SelectedIndexChanged later parses
		/// back.
		/// </summary>
		private void CmdEnumerate_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// The driver writes the device count here, and that count bounds the loop below.
			int i = 0;
			// Passed as a reference to its first element so the driver fills the array in place;
			// 101 ints hold 25 complete groups of four.
			int[] DevArray = new int[101];

			// Each device takes four entries: Product ID, Usage, Usage page and device number.
			int result = Module1.EnumeratePIE(0x5F3, ref DevArray[0], ref i);

			// Unselect first, so that the device being read is closed before its entry goes.
			DeviceList.SelectedIndex = -1;
			// The list is cleared even when enumeration fails, so a failed call leaves it empty.
			DeviceList.Items.Clear();
			if (result != 0)
				return;

			int PID = 0, UP = 0, Usg = 0;
			// Device j's fields start at index 4j. For example, j = 2 reads DevArray[8], [9] and
			// [10], and its device number is at [11].
			for (int j = 0; j < i; j++)
			{
				PID = DevArray[checked(j * 4)];
				Usg = DevArray[checked(j * 4 + 1)];
				UP = DevArray[checked(j * 4 + 2)];

				// Only devices with this usage page and product ID are listed.
				if ((UP == 0xC) & (PID == 0x291))
				{
					// Conversion.Str puts a leading space before a non-negative number, so device
					// 3 ends the text as "# " + " 3". The selection handler relies on this spacing
					// when it skips two characters after '#'.
					DeviceList.Items.Add("PID: " + PaddedHex(PID, 3) + ", Usg: " + PaddedHex(Usg, 3) + ", UP: " + PaddedHex(UP, 3) + " -- splat device # " + Conversion.Str(DevArray[checked(j * 4 + 3)]));
				}
			}
		}

		/// <summary>
		/// Sends a 9-byte report with every byte zero, which clears the byte-8 LED bits that the
		/// other buttons set. The button is reachable only after a device opens, since it starts
		/// disabled.
		/// </summary>
		private void Command1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// LEDS OFF
			byte[] WriteBuffer = new byte[9];
			WriteBuffer[0] = 0;
			WriteBuffer[1] = 0;
			WriteBuffer[2] = 0;
			WriteBuffer[3] = 0;
			WriteBuffer[4] = 0;
			WriteBuffer[5] = 0;
			WriteBuffer[6] = 0;
			WriteBuffer[7] = 0;
			WriteBuffer[8] = 0;

			// All write handlers pass the report as a reference to its first byte, so the driver
			// receives the whole 9-byte array.
			int result = Module1.WriteData(deviceID, ref WriteBuffer[0]);

		}

		/// <summary>
		/// Same report as Command1_Click, except that byte 8 has bit 6 set (0x40).
		/// </summary>
		private void Command2_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// GREEN LED ON
			byte[] WriteBuffer = new byte[9];
			WriteBuffer[0] = 0;
			WriteBuffer[1] = 0;
			WriteBuffer[2] = 0;
			WriteBuffer[3] = 0;
			WriteBuffer[4] = 0;
			WriteBuffer[5] = 0;
			WriteBuffer[6] = 0;
			WriteBuffer[7] = 0;
			WriteBuffer[8] = 0b01000000;

			int result = Module1.WriteData(deviceID, ref WriteBuffer[0]);

		}

		/// <summary>
		/// Same report as Command1_Click, except that byte 8 has bit 7 set (0x80).
		/// </summary>
		private void Command3_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// RED LED ON
			byte[] WriteBuffer = new byte[9];
			WriteBuffer[0] = 0;
			WriteBuffer[1] = 0;
			WriteBuffer[2] = 0;
			WriteBuffer[3] = 0;
			WriteBuffer[4] = 0;
			WriteBuffer[5] = 0;
			WriteBuffer[6] = 0;
			WriteBuffer[7] = 0;
			WriteBuffer[8] = 0b10000000;

			int result = Module1.WriteData(deviceID, ref WriteBuffer[0]);

		}

		/// <summary>
		/// Sets both LED bits, 0x40 | 0x80 = 0xC0, so one write does what Command2 and Command3 do
		/// separately.
		/// </summary>
		private void Command4_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// BOTH LEDS ON
			byte[] WriteBuffer = new byte[9];
			WriteBuffer[0] = 0;
			WriteBuffer[1] = 0;
			WriteBuffer[2] = 0;
			WriteBuffer[3] = 0;
			WriteBuffer[4] = 0;
			WriteBuffer[5] = 0;
			WriteBuffer[6] = 0;
			WriteBuffer[7] = 0;
			WriteBuffer[8] = 0b11000000;

			int result = Module1.WriteData(deviceID, ref WriteBuffer[0]);

		}

		private void Command6_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// SET UNIT ID

			// Bytes 1 and 2 carry the set-id command (137).
			// The unit id will be set according to byte 7 of the output buffer.
			// In our example here, the user gets to set the unit id from a text box.
			byte[] WriteBuffer = new byte[9];
			WriteBuffer[0] = 0;
			WriteBuffer[1] = 137;
			WriteBuffer[2] = 137;
			WriteBuffer[3] = 0;
			WriteBuffer[4] = 0;
			WriteBuffer[5] = 0;
			WriteBuffer[6] = 0;
			try
			{
				// Conversions.ToByte throws InvalidCastException for text that is not a number and
				// OverflowException for numbers outside the byte range; both are caught below
				// before anything is written.
				WriteBuffer[7] = Conversions.ToByte(Text1.Text);
			}
			catch (Exception ex) when (ex is InvalidCastException || ex is OverflowException)
			{
				// Not a unit id from 0 to 255: nothing is sent.
				return;
			}
			// Byte 8 carries only bit 4 (0x10) here, so LED bits 6 and 7 are zero in this report.
			WriteBuffer[8] = 0b00010000;

			int result = Module1.WriteData(deviceID, ref WriteBuffer[0]);
		}

		/// <summary>
		/// Closes the previous device if it is being read, then opens the newly selected entry. It
		/// stops after closing when the list has no selection.
		/// </summary>
		private void DeviceList_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			// In the shown code, Reader is enabled only after SetupInterface succeeds and is
			// disabled on reselection or disconnect. This branch therefore never closes a device
			// that failed to open or was already cleaned up.
			if (Reader.Enabled)
			{
				// stop reading device, if enabled, since connection is going to change.
				Reader.Enabled = false;
				Module1.CloseInterface(deviceID);
			}
			// -1 means no selection, which CmdEnumerate_Click sets before clearing the list.
			if (DeviceList.SelectedIndex == -1)
				return;

			int offset;
			string selectedDevice = Support.GetItemString(DeviceList, DeviceList.SelectedIndex);
			// InStr is 1-based. With '#' at position 50 in "...# " + " 3", Mid starts at 52 and
			// gives " 3", and Val skips the space and yields 3. Text without '#', such as "Device
			// Disconnected", makes InStr return 0, so Mid starts at position 2 and Val yields 0.
			offset = checked(Strings.InStr(selectedDevice, "#", CompareMethod.Binary) + 2);
			// Val returns a double, which is rounded and converted with overflow checking.
			deviceID = checked((int)Math.Round(Conversion.Val(Strings.Mid(selectedDevice, offset))));
			// Only on success are the read length stored, polling started and the output buttons
			// enabled; on failure these keep their previous state.
			int result = Module1.SetupInterface(deviceID);
			if (result == 0)
			{
				// Stored before Reader is enabled, so the first tick already sizes its buffer from
				// this device.
				ReadLen = Module1.GetReadLength(deviceID);
				Reader.Enabled = true;
				Command1.Enabled = true;
				Command2.Enabled = true;
				Command3.Enabled = true;
				Command4.Enabled = true;
				Command6.Enabled = true;
			}
		}

		private void VBJSFrm_Load(System.Object eventSender, System.EventArgs eventArgs)
		{
			// set the current directory to the application directory
			Microsoft.VisualBasic.FileSystem.ChDir(Support.GetPath());
		}

		/// <summary>
		/// Returns hex numbers with leading zeros
		/// </summary>
		/// <param name="number">The number to be padded</param>
		/// <param name="minlen">The minimum length of output string</param>
		/// <returns>Padded Hex digits in a string</returns>
		private string PaddedHex(int number, int minlen)
		{
			// Hex gives uppercase digits with no prefix. A negative int gives its 8-digit
			// two's-complement form, so -1 becomes FFFFFFFF.
			string h = Conversion.Hex(number);
			int L = Strings.Len(h);
			// Only shorter strings are padded and longer ones are returned whole. For example,
			// PaddedHex(10, 2) becomes "0A", while PaddedHex(0x1234, 3) stays "1234".
			if (L < minlen)
			{
				h = new string('0', checked(minlen - L)) + h;
			}
			return h;
		}

		/// <summary>
		/// Expects a report of at least 12 bytes, since it indexes bytes 1 to 11; byte 0 and
		/// anything past byte 11 are not shown. Data is passed by reference but never replaced.
		/// </summary>
		private void DisplayJSData(ref byte[] Data)
		{
			// PARSE DATA -------------------------------

			// Packet Details:
			// Byte #       Function                          Description
			// 0            Locate ID                         Changes locator colors when 1
			// 1            SW1 - SW6 Switch Inputs           Switches will have binary value 1 when pressed, 0 when not pressed.
			//              (Input level = Low)                   SW1 = 0x01, SW2 = 0x02, etc.
			// 2            SW7 - SW12 Switch Inputs          This reads in the Switches, again with binary value 1 when pressed and 0 when not pressed.
			//              (Input level = Low)                   SW7 = 0x01, SW8 = 0x02, etc.
			// 3            SW13 - SW20 Switch Matrix Columns This uses the JB5, JB6, and JB7 terminals to read in switch closures from the SW13 - SW20 switch matrix.
			//              (Input level = Hi)                    SW13 = 0x01, SW14 = 0x02, etc.  SW15 appears in the second push-button position in the applet
			// 4            SW13 - SW20 Switch Matrix Rows    This uses the JB1, JB2, JB3, and JB4 terminals to read in switch closures from the SW13 - SW20 switch matrix.
			//              (Input level = Low)                   SW13 = 0x10, SW14 = 0x20, etc.  SW20 = 0x80, SW22 = 0x40
			// 5            IN8 - IN5                         These inputs are sampled, conditioned in software to remove noise, then passed through to the output during read back.
			//              (Input level = Hi)                    IN5 = 0x01, IN6 = 0x02, etc.
			// 6            IN4 - IN1
			//              (Input level = Hi)                    IN1 = 0x01, IN2 = 0x02, etc.
			// 7
			// 8
			// 9
			// 10                                             Unit ID
			// 11                                             Flags: OUT 5 state = 0x1; OUT6 state = 0x2, etc.
			// 12           ANALOG-1 (AIN1) ST9232B VR1       Analog Input1 (8-bit data) is available as read back only. AIN1 has been tied to VR1. See Appendix B.
			// 13           ANALOG-2 (AIN2) TSOP5238 IR1      Analog Input2 (8-bit data) is available as read back only. AIN2 has been tied to IR1. See Appendix B.
			// 14           ANALOG-3 (AIN3) 10K TO WIPER OF R29
			//                                                Analog Input3 (8-bit data) is available as read back only. Set up for dual-axis Joystick with 10K pot, but you may use any analog potentiometer or source. See Appendix B.
			// 15           ANALOG-4 (AIN4) 10K TO WIPER OF R30
			//                                                Analog Input4 (8-bit data) is available as read back only. Set up for dual-axis Joystick with 10K pot, but you may use any analog potentiometer or source. See Appendix B.
			// 16           ANALOG-5 (AIN5) JS1-2 FSR-402SB   Analog Input5 (8-bit data) is available as read back only. AIN5 has been tied to JS1-2 FSR-402SB. See Appendix B, Section B.1.

			string buttons = "Buttons: ";
			// Shows bytes 1 to 9 as two-digit hex separated by spaces, for example "Buttons: 01 00
			// 80 ...", replacing the designer's label text.
			for (int n = 1; n <= 9; n++)
			{
				buttons += PaddedHex(Data[n], 2) + " ";
			}
			this.ButtonValues.Text = buttons;

			this.UnitID.Text = "UNIT ID: " + PaddedHex(Data[10], 2);

			this.FlagValues.Text = "Flags: " + PaddedHex(Data[11], 2);

			// Every lamp is reset first, so a bit that cleared since the last tick turns its lamp
			// off.
			for (short x = 0; x <= 61; x++)
			{
				Shape1[x].BackColor = Control.DefaultBackColor;
			}
			// Bit k of byte i + 1 lights lamp 9k + i. For byte 3 (i = 2) and bit 4 (k = 4), that
			// is lamp 38. The 61 limit drops lamps that do not exist: bit 6 of byte 9 would be
			// lamp 62, and every bit 7 gives 63 or more.
			for (int i = 0; i <= 8; i++)
			{
				for (int k = 0; k <= 7; k++)
				{
					if ((Data[checked(i + 1)] & (1 << k)) != 0 && 9 * k + i <= 61)
					{
						// Cast to short because Shape1 is indexed by short.
						short ind = (short)(9 * k + i);
						Shape1[ind].BackColor = System.Drawing.Color.Lime;
					}
				}
			}
		}

		/// <summary>
		/// Runs when the form closes and closes the device only when an entry is still selected and
		/// not marked disconnected, because Reader_Tick has already cleaned up a disconnected
		/// device. CompareString with false compares the text exactly and returns 0 on a match, so
		/// this string must stay identical to the one Reader_Tick writes.
		/// </summary>
		private void VBJSFrm_Closed(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Close interface when application is unloaded
			if (DeviceList.SelectedIndex != -1 && Operators.CompareString(Support.GetItemString(DeviceList, DeviceList.SelectedIndex), "Device Disconnected", false) != 0)
				Module1.CloseInterface(deviceID);
		}

		/// <summary>
		/// Runs every 50 ms while a device is open and reads one report into a new buffer of
		/// ReadLen bytes.
		/// </summary>
		private void Reader_Tick(System.Object eventSender, System.EventArgs eventArgs)
		{
			byte[] buffer = new byte[ReadLen];
			int result = Module1.ReadData(deviceID, ref buffer[0]);
			// Result 0 means a report arrived and is displayed. Nonzero results other than 307 are
			// ignored, and the next tick tries again.
			if (result == 0)
			{
				DisplayJSData(ref buffer);

			}
			else if (result == 307)
			{
				// The device has been disconnected
				Reader.Enabled = false;
				// Polling is stopped on the line before, so no later tick reads the released
				// device. CleanupInterface is used here instead of CloseInterface, and the entry
				// text set next keeps VBJSFrm_Closed from closing it again.
				Module1.CleanupInterface(deviceID);
				// Selecting this renamed entry again would parse device 0, so the list is
				// refreshed through Enumerate, which receives focus next.
				Support.SetItemString(DeviceList, DeviceList.SelectedIndex, "Device Disconnected");
				CmdEnumerate.Focus();
			}
		}
	}
}
