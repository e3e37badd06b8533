/*
 * A four-tab settings form that fills its controls from system-information, keyboard, power, radio
 * and backlight controller objects when it is constructed, and writes user changes back through
 * those same objects when buttons are pressed or controls change. The constructor builds the
 * controls first, then creates one instance of each controller, then reads the current device
 * values into every tab. It also subscribes to the keyboard's input-mode notification so the mode
 * combo box follows later changes. Enum settings become combo-box positions in the constructor and
 * are turned back into enums in the Apply handlers. So each pair of switch statements must list
 * the same values, in the same order, as the combo items added in InitializeComponent.
 * Function-key paths live only as list-box text with a four-character key label in front, until
 * Apply strips that label and stores them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Opticon.Sysctl;

namespace SYSCTL_Sample
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.TextBox textBox_ConfigNum;
		private System.Windows.Forms.TextBox textBox_SerialNum;
		private System.Windows.Forms.TextBox textBox_ModeName;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button BTN_FNKey_Apply;
		private System.Windows.Forms.Button BTN_Broswe;
		private System.Windows.Forms.Button BTN_FNKeyDefault;
		private System.Windows.Forms.ListBox LISTBOX_FNKey;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox COMBOX_Suspend_Battery;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.CheckBox CHKBOX_Suspend_Battery;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox COMBOX_Suspend_AC;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.CheckBox CHKBOX_Suspend_AC;
		private System.Windows.Forms.Button BTN_Suspend_Apply;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.DataGrid dataGrid2;
		private System.Windows.Forms.Button BTN_PowerStatus_OFF;
		private System.Windows.Forms.Button BTN_PowerStatus_ON;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ComboBox COMBOX_Device;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label LABEL_Backlight;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.DataGrid dataGrid3;
		private System.Windows.Forms.TrackBar TRKBAR_Backlight;
		private System.Windows.Forms.CheckBox CHKBOX_Backlight_Battery;
		private System.Windows.Forms.ComboBox COMBOX_Backlight_Battery;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox COMBOX_Backlight_AC;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.CheckBox CHKBOX_Backlight_AC;
		private System.Windows.Forms.DataGrid dataGrid4;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Label LABEL_PowerStatus;
		private System.Windows.Forms.Button BTN_Backlight_Apply;
		private System.Windows.Forms.Label LABEL_PowerDown;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.DataGrid dataGrid5;
		private System.Windows.Forms.Button BTN_PowerDown_Off;
		private System.Windows.Forms.Button BTN_PowerDown_ON;
		private System.Windows.Forms.Button button_clear;
		private System.Windows.Forms.CheckBox checkBox_FnKeyEnable;
		private System.Windows.Forms.TextBox textBox_LibVersion;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.DataGrid dataGrid6;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.ComboBox comboBox_InputMode;
		private System.Windows.Forms.DataGrid dataGrid7;

		// 操作カテゴリオブジェクト
		private SystemInfo				SysInfo;
		/// <summary>
		/// Each controller is created once in the constructor and shared by every handler below;
		/// PowerCTL serves the power-down, suspend and backlight-timeout settings alike.
		/// </summary>
		private PowerControl			PowerCTL;
		private Keyboard				Kbd;
		private WirelessLAN				WLAN;
		private Backlight				BKL;
		private Bluetooth				BT;

		//FNキーの一覧
		private string[] DefaultFNKeyList = {
												"\\windows\\iesample.exe",
												"\\windows\\pword.exe",
												"\\windows\\pmail.exe",
												"\\windows\\explorer.exe",
												"",
												""
										   };

		/// <summary>
		/// Raised by the keyboard controller after the constructor subscribes to it, so the combo
		/// box shows the current mode without user action.
		/// </summary>
		private void Kbd_InputModeEventHandler(object sender, System.EventArgs e)
		{
			// The cast assumes the InputMode values line up with the combo items Normal, Alpha and
			// FN at positions 0, 1 and 2; the Apply handler relies on the same mapping in reverse.
			comboBox_InputMode.SelectedIndex = (int)Kbd.KeyInputMode;
		}

		/// <summary>
		/// Releases designer-managed components only on an explicit Dispose, not from the
		/// finalizer, and then always lets the base form release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.textBox_LibVersion = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.textBox_ConfigNum = new System.Windows.Forms.TextBox();
			this.LABEL_PowerDown = new System.Windows.Forms.Label();
			this.BTN_PowerDown_Off = new System.Windows.Forms.Button();
			this.BTN_PowerDown_ON = new System.Windows.Forms.Button();
			this.label17 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.dataGrid5 = new System.Windows.Forms.DataGrid();
			this.label9 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox_SerialNum = new System.Windows.Forms.TextBox();
			this.textBox_ModeName = new System.Windows.Forms.TextBox();
			this.dataGrid4 = new System.Windows.Forms.DataGrid();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.comboBox_InputMode = new System.Windows.Forms.ComboBox();
			this.label22 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.checkBox_FnKeyEnable = new System.Windows.Forms.CheckBox();
			this.button_clear = new System.Windows.Forms.Button();
			this.BTN_FNKey_Apply = new System.Windows.Forms.Button();
			this.BTN_Broswe = new System.Windows.Forms.Button();
			this.BTN_FNKeyDefault = new System.Windows.Forms.Button();
			this.LISTBOX_FNKey = new System.Windows.Forms.ListBox();
			this.dataGrid7 = new System.Windows.Forms.DataGrid();
			this.dataGrid6 = new System.Windows.Forms.DataGrid();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.LABEL_PowerStatus = new System.Windows.Forms.Label();
			this.BTN_PowerStatus_OFF = new System.Windows.Forms.Button();
			this.BTN_PowerStatus_ON = new System.Windows.Forms.Button();
			this.label15 = new System.Windows.Forms.Label();
			this.COMBOX_Device = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.dataGrid2 = new System.Windows.Forms.DataGrid();
			this.BTN_Suspend_Apply = new System.Windows.Forms.Button();
			this.COMBOX_Suspend_AC = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.CHKBOX_Suspend_AC = new System.Windows.Forms.CheckBox();
			this.COMBOX_Suspend_Battery = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.CHKBOX_Suspend_Battery = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.BTN_Backlight_Apply = new System.Windows.Forms.Button();
			this.COMBOX_Backlight_AC = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.CHKBOX_Backlight_AC = new System.Windows.Forms.CheckBox();
			this.COMBOX_Backlight_Battery = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.CHKBOX_Backlight_Battery = new System.Windows.Forms.CheckBox();
			this.label10 = new System.Windows.Forms.Label();
			this.dataGrid3 = new System.Windows.Forms.DataGrid();
			this.TRKBAR_Backlight = new System.Windows.Forms.TrackBar();
			this.LABEL_Backlight = new System.Windows.Forms.Label();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Location = new System.Drawing.Point(0, 1);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(238, 273);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.textBox_LibVersion);
			this.tabPage1.Controls.Add(this.label18);
			this.tabPage1.Controls.Add(this.textBox_ConfigNum);
			this.tabPage1.Controls.Add(this.LABEL_PowerDown);
			this.tabPage1.Controls.Add(this.BTN_PowerDown_Off);
			this.tabPage1.Controls.Add(this.BTN_PowerDown_ON);
			this.tabPage1.Controls.Add(this.label17);
			this.tabPage1.Controls.Add(this.label16);
			this.tabPage1.Controls.Add(this.dataGrid5);
			this.tabPage1.Controls.Add(this.label9);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.textBox_SerialNum);
			this.tabPage1.Controls.Add(this.textBox_ModeName);
			this.tabPage1.Controls.Add(this.dataGrid4);
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(230, 244);
			this.tabPage1.Text = "Information";
			// 
			// textBox_LibVersion
			// 
			this.textBox_LibVersion.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.textBox_LibVersion.Location = new System.Drawing.Point(116, 99);
			this.textBox_LibVersion.Name = "textBox_LibVersion";
			this.textBox_LibVersion.Size = new System.Drawing.Size(100, 21);
			this.textBox_LibVersion.TabIndex = 18;
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(10, 99);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(111, 20);
			this.label18.Text = "Library Version :";
			// 
			// textBox_ConfigNum
			// 
			this.textBox_ConfigNum.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.textBox_ConfigNum.Location = new System.Drawing.Point(116, 75);
			this.textBox_ConfigNum.Name = "textBox_ConfigNum";
			this.textBox_ConfigNum.Size = new System.Drawing.Size(100, 21);
			this.textBox_ConfigNum.TabIndex = 2;
			// 
			// LABEL_PowerDown
			// 
			this.LABEL_PowerDown.Location = new System.Drawing.Point(179, 161);
			this.LABEL_PowerDown.Name = "LABEL_PowerDown";
			this.LABEL_PowerDown.Size = new System.Drawing.Size(43, 20);
			this.LABEL_PowerDown.Text = "label18";
			// 
			// BTN_PowerDown_Off
			// 
			this.BTN_PowerDown_Off.Location = new System.Drawing.Point(101, 184);
			this.BTN_PowerDown_Off.Name = "BTN_PowerDown_Off";
			this.BTN_PowerDown_Off.Size = new System.Drawing.Size(72, 23);
			this.BTN_PowerDown_Off.TabIndex = 9;
			this.BTN_PowerDown_Off.Text = "Off";
			this.BTN_PowerDown_Off.Click += new System.EventHandler(this.BTN_PowerDown_Off_Click);
			// 
			// BTN_PowerDown_ON
			// 
			this.BTN_PowerDown_ON.Location = new System.Drawing.Point(10, 184);
			this.BTN_PowerDown_ON.Name = "BTN_PowerDown_ON";
			this.BTN_PowerDown_ON.Size = new System.Drawing.Size(72, 23);
			this.BTN_PowerDown_ON.TabIndex = 8;
			this.BTN_PowerDown_ON.Text = "On";
			this.BTN_PowerDown_ON.Click += new System.EventHandler(this.BTN_PowerDown_ON_Click);
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(10, 161);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(176, 20);
			this.label17.Text = "Power Down Disable Mode : ";
			// 
			// label16
			// 
			this.label16.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.label16.Location = new System.Drawing.Point(17, 141);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(139, 20);
			this.label16.Text = "Power Down Mode";
			// 
			// dataGrid5
			// 
			this.dataGrid5.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dataGrid5.Location = new System.Drawing.Point(3, 148);
			this.dataGrid5.Name = "dataGrid5";
			this.dataGrid5.Size = new System.Drawing.Size(224, 71);
			this.dataGrid5.TabIndex = 4;
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.label9.Location = new System.Drawing.Point(17, 7);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(156, 20);
			this.label9.Text = "System Information";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(10, 75);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(111, 20);
			this.label3.Text = "Config Number :";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(10, 51);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 20);
			this.label2.Text = "Serial Number :";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(10, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 20);
			this.label1.Text = "Model Name :";
			// 
			// textBox_SerialNum
			// 
			this.textBox_SerialNum.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.textBox_SerialNum.Location = new System.Drawing.Point(116, 51);
			this.textBox_SerialNum.Name = "textBox_SerialNum";
			this.textBox_SerialNum.Size = new System.Drawing.Size(100, 21);
			this.textBox_SerialNum.TabIndex = 1;
			// 
			// textBox_ModeName
			// 
			this.textBox_ModeName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.textBox_ModeName.Location = new System.Drawing.Point(116, 27);
			this.textBox_ModeName.Name = "textBox_ModeName";
			this.textBox_ModeName.Size = new System.Drawing.Size(100, 21);
			this.textBox_ModeName.TabIndex = 0;
			// 
			// dataGrid4
			// 
			this.dataGrid4.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dataGrid4.Location = new System.Drawing.Point(3, 14);
			this.dataGrid4.Name = "dataGrid4";
			this.dataGrid4.Size = new System.Drawing.Size(224, 115);
			this.dataGrid4.TabIndex = 1;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.comboBox_InputMode);
			this.tabPage2.Controls.Add(this.label22);
			this.tabPage2.Controls.Add(this.label21);
			this.tabPage2.Controls.Add(this.label19);
			this.tabPage2.Controls.Add(this.checkBox_FnKeyEnable);
			this.tabPage2.Controls.Add(this.button_clear);
			this.tabPage2.Controls.Add(this.BTN_FNKey_Apply);
			this.tabPage2.Controls.Add(this.BTN_Broswe);
			this.tabPage2.Controls.Add(this.BTN_FNKeyDefault);
			this.tabPage2.Controls.Add(this.LISTBOX_FNKey);
			this.tabPage2.Controls.Add(this.dataGrid7);
			this.tabPage2.Controls.Add(this.dataGrid6);
			this.tabPage2.Location = new System.Drawing.Point(4, 25);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(230, 244);
			this.tabPage2.Text = "Keyboard";
			// 
			// comboBox_InputMode
			// 
			this.comboBox_InputMode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.comboBox_InputMode.Items.Add("Normal Mode");
			this.comboBox_InputMode.Items.Add("Alpha Mode");
			this.comboBox_InputMode.Items.Add("FN Mode");
			this.comboBox_InputMode.Location = new System.Drawing.Point(115, 19);
			this.comboBox_InputMode.Name = "comboBox_InputMode";
			this.comboBox_InputMode.Size = new System.Drawing.Size(96, 21);
			this.comboBox_InputMode.TabIndex = 9;
			// 
			// label22
			// 
			this.label22.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.label22.Location = new System.Drawing.Point(12, 51);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(96, 20);
			this.label22.Text = " Function Key";
			// 
			// label21
			// 
			this.label21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.label21.Location = new System.Drawing.Point(17, 23);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(134, 15);
			this.label21.Text = "Key Input Mode:";
			// 
			// label19
			// 
			this.label19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.label19.Location = new System.Drawing.Point(12, 3);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(118, 20);
			this.label19.Text = " Key Input Mode";
			// 
			// checkBox_FnKeyEnable
			// 
			this.checkBox_FnKeyEnable.Location = new System.Drawing.Point(8, 69);
			this.checkBox_FnKeyEnable.Name = "checkBox_FnKeyEnable";
			this.checkBox_FnKeyEnable.Size = new System.Drawing.Size(158, 20);
			this.checkBox_FnKeyEnable.TabIndex = 6;
			this.checkBox_FnKeyEnable.Text = "Enable Function Keys";
			// 
			// button_clear
			// 
			this.button_clear.Location = new System.Drawing.Point(68, 192);
			this.button_clear.Name = "button_clear";
			this.button_clear.Size = new System.Drawing.Size(54, 20);
			this.button_clear.TabIndex = 5;
			this.button_clear.Text = "Clear";
			this.button_clear.Click += new System.EventHandler(this.button_clear_Click);
			// 
			// BTN_FNKey_Apply
			// 
			this.BTN_FNKey_Apply.Location = new System.Drawing.Point(126, 218);
			this.BTN_FNKey_Apply.Name = "BTN_FNKey_Apply";
			this.BTN_FNKey_Apply.Size = new System.Drawing.Size(96, 20);
			this.BTN_FNKey_Apply.TabIndex = 4;
			this.BTN_FNKey_Apply.Text = "Apply";
			this.BTN_FNKey_Apply.Click += new System.EventHandler(this.BTN_FNKey_Apply_Click);
			// 
			// BTN_Broswe
			// 
			this.BTN_Broswe.Location = new System.Drawing.Point(168, 192);
			this.BTN_Broswe.Name = "BTN_Broswe";
			this.BTN_Broswe.Size = new System.Drawing.Size(54, 20);
			this.BTN_Broswe.TabIndex = 3;
			this.BTN_Broswe.Text = "Broswe";
			this.BTN_Broswe.Click += new System.EventHandler(this.BTN_Broswe_Click);
			// 
			// BTN_FNKeyDefault
			// 
			this.BTN_FNKeyDefault.Location = new System.Drawing.Point(8, 192);
			this.BTN_FNKeyDefault.Name = "BTN_FNKeyDefault";
			this.BTN_FNKeyDefault.Size = new System.Drawing.Size(54, 20);
			this.BTN_FNKeyDefault.TabIndex = 2;
			this.BTN_FNKeyDefault.Text = "Default";
			this.BTN_FNKeyDefault.Click += new System.EventHandler(this.BTN_FNKeyDefault_Click);
			// 
			// LISTBOX_FNKey
			// 
			this.LISTBOX_FNKey.Location = new System.Drawing.Point(8, 91);
			this.LISTBOX_FNKey.Name = "LISTBOX_FNKey";
			this.LISTBOX_FNKey.Size = new System.Drawing.Size(214, 98);
			this.LISTBOX_FNKey.TabIndex = 1;
			// 
			// dataGrid7
			// 
			this.dataGrid7.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dataGrid7.Location = new System.Drawing.Point(3, 57);
			this.dataGrid7.Name = "dataGrid7";
			this.dataGrid7.Size = new System.Drawing.Size(224, 159);
			this.dataGrid7.TabIndex = 10;
			// 
			// dataGrid6
			// 
			this.dataGrid6.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dataGrid6.Location = new System.Drawing.Point(3, 8);
			this.dataGrid6.Name = "dataGrid6";
			this.dataGrid6.Size = new System.Drawing.Size(224, 40);
			this.dataGrid6.TabIndex = 7;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.LABEL_PowerStatus);
			this.tabPage3.Controls.Add(this.BTN_PowerStatus_OFF);
			this.tabPage3.Controls.Add(this.BTN_PowerStatus_ON);
			this.tabPage3.Controls.Add(this.label15);
			this.tabPage3.Controls.Add(this.COMBOX_Device);
			this.tabPage3.Controls.Add(this.label8);
			this.tabPage3.Controls.Add(this.label7);
			this.tabPage3.Controls.Add(this.dataGrid2);
			this.tabPage3.Controls.Add(this.BTN_Suspend_Apply);
			this.tabPage3.Controls.Add(this.COMBOX_Suspend_AC);
			this.tabPage3.Controls.Add(this.label6);
			this.tabPage3.Controls.Add(this.CHKBOX_Suspend_AC);
			this.tabPage3.Controls.Add(this.COMBOX_Suspend_Battery);
			this.tabPage3.Controls.Add(this.label5);
			this.tabPage3.Controls.Add(this.CHKBOX_Suspend_Battery);
			this.tabPage3.Controls.Add(this.label4);
			this.tabPage3.Controls.Add(this.dataGrid1);
			this.tabPage3.Location = new System.Drawing.Point(4, 25);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(230, 244);
			this.tabPage3.Text = "Power";
			// 
			// LABEL_PowerStatus
			// 
			this.LABEL_PowerStatus.Location = new System.Drawing.Point(108, 173);
			this.LABEL_PowerStatus.Name = "LABEL_PowerStatus";
			this.LABEL_PowerStatus.Size = new System.Drawing.Size(81, 20);
			this.LABEL_PowerStatus.Text = "label16";
			// 
			// BTN_PowerStatus_OFF
			// 
			this.BTN_PowerStatus_OFF.Location = new System.Drawing.Point(102, 196);
			this.BTN_PowerStatus_OFF.Name = "BTN_PowerStatus_OFF";
			this.BTN_PowerStatus_OFF.Size = new System.Drawing.Size(72, 20);
			this.BTN_PowerStatus_OFF.TabIndex = 17;
			this.BTN_PowerStatus_OFF.Text = "Power OFF";
			this.BTN_PowerStatus_OFF.Click += new System.EventHandler(this.BTN_PowerStatus_OFF_Click);
			// 
			// BTN_PowerStatus_ON
			// 
			this.BTN_PowerStatus_ON.Location = new System.Drawing.Point(18, 196);
			this.BTN_PowerStatus_ON.Name = "BTN_PowerStatus_ON";
			this.BTN_PowerStatus_ON.Size = new System.Drawing.Size(72, 20);
			this.BTN_PowerStatus_ON.TabIndex = 16;
			this.BTN_PowerStatus_ON.Text = "Power ON";
			this.BTN_PowerStatus_ON.Click += new System.EventHandler(this.BTN_PowerStatus_ON_Click);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(18, 173);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(98, 20);
			this.label15.Text = "Power Status : ";
			// 
			// COMBOX_Device
			// 
			this.COMBOX_Device.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.COMBOX_Device.Items.Add("WLAN");
			this.COMBOX_Device.Items.Add("Bluetooth");
			this.COMBOX_Device.Location = new System.Drawing.Point(74, 147);
			this.COMBOX_Device.Name = "COMBOX_Device";
			this.COMBOX_Device.Size = new System.Drawing.Size(100, 19);
			this.COMBOX_Device.TabIndex = 15;
			this.COMBOX_Device.SelectedIndexChanged += new System.EventHandler(this.COMBOX_Device_SelectedIndexChanged);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(18, 150);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(61, 20);
			this.label8.Text = "Device :";
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.label7.Location = new System.Drawing.Point(18, 130);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(156, 20);
			this.label7.Text = "WLAN/Buletooth Power";
			// 
			// dataGrid2
			// 
			this.dataGrid2.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dataGrid2.Location = new System.Drawing.Point(3, 135);
			this.dataGrid2.Name = "dataGrid2";
			this.dataGrid2.Size = new System.Drawing.Size(188, 90);
			this.dataGrid2.TabIndex = 13;
			// 
			// BTN_Suspend_Apply
			// 
			this.BTN_Suspend_Apply.Location = new System.Drawing.Point(148, 93);
			this.BTN_Suspend_Apply.Name = "BTN_Suspend_Apply";
			this.BTN_Suspend_Apply.Size = new System.Drawing.Size(72, 20);
			this.BTN_Suspend_Apply.TabIndex = 12;
			this.BTN_Suspend_Apply.Text = "Apply";
			this.BTN_Suspend_Apply.Click += new System.EventHandler(this.BTN_Suspend_Apply_Click);
			// 
			// COMBOX_Suspend_AC
			// 
			this.COMBOX_Suspend_AC.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.COMBOX_Suspend_AC.Items.Add("1 min");
			this.COMBOX_Suspend_AC.Items.Add("2 mins");
			this.COMBOX_Suspend_AC.Items.Add("5 mins");
			this.COMBOX_Suspend_AC.Items.Add("10 mins");
			this.COMBOX_Suspend_AC.Items.Add("15 mins");
			this.COMBOX_Suspend_AC.Items.Add("30 mins");
			this.COMBOX_Suspend_AC.Location = new System.Drawing.Point(162, 68);
			this.COMBOX_Suspend_AC.Name = "COMBOX_Suspend_AC";
			this.COMBOX_Suspend_AC.Size = new System.Drawing.Size(58, 19);
			this.COMBOX_Suspend_AC.TabIndex = 9;
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.label6.Location = new System.Drawing.Point(18, 76);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(149, 20);
			this.label6.Text = "Suspend after idle more than ";
			// 
			// CHKBOX_Suspend_AC
			// 
			this.CHKBOX_Suspend_AC.Location = new System.Drawing.Point(8, 60);
			this.CHKBOX_Suspend_AC.Name = "CHKBOX_Suspend_AC";
			this.CHKBOX_Suspend_AC.Size = new System.Drawing.Size(120, 13);
			this.CHKBOX_Suspend_AC.TabIndex = 10;
			this.CHKBOX_Suspend_AC.Text = "AC Mode";
			this.CHKBOX_Suspend_AC.CheckStateChanged += new System.EventHandler(this.CHKBOX_Suspend_AC_CheckStateChanged);
			// 
			// COMBOX_Suspend_Battery
			// 
			this.COMBOX_Suspend_Battery.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.COMBOX_Suspend_Battery.Items.Add("1 min");
			this.COMBOX_Suspend_Battery.Items.Add("2 mins");
			this.COMBOX_Suspend_Battery.Items.Add("3 mins");
			this.COMBOX_Suspend_Battery.Items.Add("4 mins");
			this.COMBOX_Suspend_Battery.Items.Add("5 mins");
			this.COMBOX_Suspend_Battery.Items.Add("10 mins");
			this.COMBOX_Suspend_Battery.Items.Add("30 mins");
			this.COMBOX_Suspend_Battery.Location = new System.Drawing.Point(162, 33);
			this.COMBOX_Suspend_Battery.Name = "COMBOX_Suspend_Battery";
			this.COMBOX_Suspend_Battery.Size = new System.Drawing.Size(58, 19);
			this.COMBOX_Suspend_Battery.TabIndex = 4;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.label5.Location = new System.Drawing.Point(18, 41);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(149, 20);
			this.label5.Text = "Suspend after idle more than ";
			// 
			// CHKBOX_Suspend_Battery
			// 
			this.CHKBOX_Suspend_Battery.Location = new System.Drawing.Point(8, 25);
			this.CHKBOX_Suspend_Battery.Name = "CHKBOX_Suspend_Battery";
			this.CHKBOX_Suspend_Battery.Size = new System.Drawing.Size(120, 13);
			this.CHKBOX_Suspend_Battery.TabIndex = 6;
			this.CHKBOX_Suspend_Battery.Text = "Battery Mode";
			this.CHKBOX_Suspend_Battery.CheckStateChanged += new System.EventHandler(this.CHKBOX_Suspend_Battery_CheckStateChanged);
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.label4.Location = new System.Drawing.Point(18, 5);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(149, 21);
			this.label4.Text = "Suspend Time Setting";
			// 
			// dataGrid1
			// 
			this.dataGrid1.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dataGrid1.Location = new System.Drawing.Point(3, 14);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.Size = new System.Drawing.Size(222, 105);
			this.dataGrid1.TabIndex = 5;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.BTN_Backlight_Apply);
			this.tabPage4.Controls.Add(this.COMBOX_Backlight_AC);
			this.tabPage4.Controls.Add(this.label13);
			this.tabPage4.Controls.Add(this.label14);
			this.tabPage4.Controls.Add(this.CHKBOX_Backlight_AC);
			this.tabPage4.Controls.Add(this.COMBOX_Backlight_Battery);
			this.tabPage4.Controls.Add(this.label12);
			this.tabPage4.Controls.Add(this.label11);
			this.tabPage4.Controls.Add(this.CHKBOX_Backlight_Battery);
			this.tabPage4.Controls.Add(this.label10);
			this.tabPage4.Controls.Add(this.dataGrid3);
			this.tabPage4.Controls.Add(this.TRKBAR_Backlight);
			this.tabPage4.Controls.Add(this.LABEL_Backlight);
			this.tabPage4.Location = new System.Drawing.Point(4, 25);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(230, 244);
			this.tabPage4.Text = "Backlight";
			// 
			// BTN_Backlight_Apply
			// 
			this.BTN_Backlight_Apply.Location = new System.Drawing.Point(131, 208);
			this.BTN_Backlight_Apply.Name = "BTN_Backlight_Apply";
			this.BTN_Backlight_Apply.Size = new System.Drawing.Size(85, 20);
			this.BTN_Backlight_Apply.TabIndex = 16;
			this.BTN_Backlight_Apply.Text = "Apply";
			this.BTN_Backlight_Apply.Click += new System.EventHandler(this.BTN_Backlight_Apply_Click);
			// 
			// COMBOX_Backlight_AC
			// 
			this.COMBOX_Backlight_AC.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.COMBOX_Backlight_AC.Items.Add("1 min");
			this.COMBOX_Backlight_AC.Items.Add("2 mins");
			this.COMBOX_Backlight_AC.Items.Add("3 mins");
			this.COMBOX_Backlight_AC.Items.Add("4 mins");
			this.COMBOX_Backlight_AC.Items.Add("5 mins");
			this.COMBOX_Backlight_AC.Items.Add("6 mins");
			this.COMBOX_Backlight_AC.Items.Add("7 mins");
			this.COMBOX_Backlight_AC.Items.Add("8 mins");
			this.COMBOX_Backlight_AC.Items.Add("9 mins");
			this.COMBOX_Backlight_AC.Items.Add("10 mins");
			this.COMBOX_Backlight_AC.Location = new System.Drawing.Point(116, 180);
			this.COMBOX_Backlight_AC.Name = "COMBOX_Backlight_AC";
			this.COMBOX_Backlight_AC.Size = new System.Drawing.Size(100, 19);
			this.COMBOX_Backlight_AC.TabIndex = 9;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(31, 180);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(100, 20);
			this.label13.Text = "for more than";
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(31, 164);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(194, 20);
			this.label14.Text = "Backlight off after device is idle";
			// 
			// CHKBOX_Backlight_AC
			// 
			this.CHKBOX_Backlight_AC.Location = new System.Drawing.Point(12, 145);
			this.CHKBOX_Backlight_AC.Name = "CHKBOX_Backlight_AC";
			this.CHKBOX_Backlight_AC.Size = new System.Drawing.Size(115, 16);
			this.CHKBOX_Backlight_AC.TabIndex = 8;
			this.CHKBOX_Backlight_AC.Text = "AC Mode";
			this.CHKBOX_Backlight_AC.CheckStateChanged += new System.EventHandler(this.CHKBOX_Backlight_AC_CheckStateChanged);
			// 
			// COMBOX_Backlight_Battery
			// 
			this.COMBOX_Backlight_Battery.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.COMBOX_Backlight_Battery.Items.Add("10 sec");
			this.COMBOX_Backlight_Battery.Items.Add("30 sec");
			this.COMBOX_Backlight_Battery.Items.Add("1 min");
			this.COMBOX_Backlight_Battery.Items.Add("2 mins");
			this.COMBOX_Backlight_Battery.Items.Add("3 mins");
			this.COMBOX_Backlight_Battery.Items.Add("4 mins");
			this.COMBOX_Backlight_Battery.Items.Add("5 mins");
			this.COMBOX_Backlight_Battery.Location = new System.Drawing.Point(116, 122);
			this.COMBOX_Backlight_Battery.Name = "COMBOX_Backlight_Battery";
			this.COMBOX_Backlight_Battery.Size = new System.Drawing.Size(100, 19);
			this.COMBOX_Backlight_Battery.TabIndex = 5;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(31, 122);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(100, 20);
			this.label12.Text = "for more than";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(31, 106);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(194, 20);
			this.label11.Text = "Backlight off after device is idle";
			// 
			// CHKBOX_Backlight_Battery
			// 
			this.CHKBOX_Backlight_Battery.Location = new System.Drawing.Point(12, 87);
			this.CHKBOX_Backlight_Battery.Name = "CHKBOX_Backlight_Battery";
			this.CHKBOX_Backlight_Battery.Size = new System.Drawing.Size(115, 16);
			this.CHKBOX_Backlight_Battery.TabIndex = 1;
			this.CHKBOX_Backlight_Battery.Text = "Battery Mode";
			this.CHKBOX_Backlight_Battery.CheckStateChanged += new System.EventHandler(this.CHKBOX_Backlight_Battery_CheckStateChanged);
			// 
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.label10.Location = new System.Drawing.Point(12, 64);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(193, 20);
			this.label10.Text = "Backlight Time-Out Setting";
			// 
			// dataGrid3
			// 
			this.dataGrid3.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dataGrid3.Location = new System.Drawing.Point(3, 72);
			this.dataGrid3.Name = "dataGrid3";
			this.dataGrid3.Size = new System.Drawing.Size(224, 161);
			this.dataGrid3.TabIndex = 2;
			// 
			// TRKBAR_Backlight
			// 
			this.TRKBAR_Backlight.LargeChange = 1;
			this.TRKBAR_Backlight.Location = new System.Drawing.Point(3, 30);
			this.TRKBAR_Backlight.Maximum = 5;
			this.TRKBAR_Backlight.Name = "TRKBAR_Backlight";
			this.TRKBAR_Backlight.Size = new System.Drawing.Size(164, 29);
			this.TRKBAR_Backlight.TabIndex = 1;
			this.TRKBAR_Backlight.ValueChanged += new System.EventHandler(this.TRKBAR_Backlight_ValueChanged);
			// 
			// LABEL_Backlight
			// 
			this.LABEL_Backlight.Location = new System.Drawing.Point(3, 9);
			this.LABEL_Backlight.Name = "LABEL_Backlight";
			this.LABEL_Backlight.Size = new System.Drawing.Size(196, 20);
			this.LABEL_Backlight.Text = "Backlight Level : Level";
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(238, 274);
			this.Controls.Add(this.tabControl1);
			this.Name = "Form1";
			this.Text = "SYSCTL Sample";
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// InitializeComponent must run first, because the reads below assign to controls whose
		/// change handlers it wires up; several of those assignments therefore also fire handlers
		/// during construction.
		/// </summary>
		public Form1()
		{
			//
			// Windowsフォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			//
			// 操作カテゴリインスタンスの生成
			//
			SysInfo		= new SystemInfo();
			PowerCTL	= new PowerControl();
			Kbd			= new Keyboard();
			WLAN		= new WirelessLAN();
			BKL			= new Backlight();
			BT			= new Bluetooth();

			//
			// 入力モードイベント通知ハンドラの登録
			//
			Kbd.InputModeEventHandler += new EventHandler(Kbd_InputModeEventHandler);

			//
			// ここから下に、Tab1の初期化処理を記述します。
			//
			textBox_ModeName.Text		= SysInfo.ModelName;								// 本体名称取得
			textBox_SerialNum.Text		= SysInfo.SerialNumber;								// シリアル番号取得
			textBox_ConfigNum.Text		= SysInfo.ConfigNumber;								// コンフィグナンバー取得
			textBox_LibVersion.Text		= SysInfo.LibraryVersion;							// Libraryバージョン取得

			// パワーダウンモードの検出
			if (PowerCTL.PowerDownDisableMode == true){
				LABEL_PowerDown.Text		= "ON";					// 検出する場合は”ON”表示
				LABEL_PowerDown.ForeColor	= Color.Blue;
				BTN_PowerDown_ON.Enabled	= false;
				BTN_PowerDown_Off.Enabled	= true;
			}
			else {
				LABEL_PowerDown.Text		= "OFF";				// 検出しない場合は”OFF”表示
				LABEL_PowerDown.ForeColor	= Color.Red;
				BTN_PowerDown_ON.Enabled	= true;
				BTN_PowerDown_Off.Enabled	= false;
			}
			//
			// ここから下に、Tab2の初期化処理を記述します。
			//
			comboBox_InputMode.SelectedIndex = (int)Kbd.KeyInputMode;

			// Only the list positions 0 to 3 and 8 to 9 produce entries, so the list box ends up
			// with exactly six lines: F1 to F4 followed by Q1 and Q2.
			for(int i = 0; i < 10; i++)
			{
				string Str;
				if (i < 4)
				{
					// The cast binds before the addition, so i = 0 gives FunctionKey value 1 and i
					// = 3 gives value 4, shown as "F1: " through "F4: ".
					Str = Kbd[(FunctionKey)i+1];
					LISTBOX_FNKey.Items.Add("F" + (i + 1).ToString() + ": " + Str);
				}
				// i = 8 and 9 read FunctionKey values 9 and 10 and label them Q1 and Q2, matching
				// the i + 5 mapping used when applying list positions 4 and 5.
				if (i > 7)
				{
					Str = Kbd[(FunctionKey)i + 1];
					LISTBOX_FNKey.Items.Add("Q" + (i - 7).ToString() + ": " + Str);
				}
			}
			// Read after the list is filled so the check box reflects the device flag
			// independently of the key assignments shown.
			checkBox_FnKeyEnable.Checked = Kbd.FunctionKeyEnable;

			//
			// ここから下に、Tab3の初期化処理を記述します。
			//
			SuspendTime_Battery suspendtime_BT = PowerCTL.BatterySuspendTime;
			// A NONE value means suspend is off on battery, so the box is unchecked and its time
			// list disabled; any other value checks the box and selects the matching time.
			if (suspendtime_BT == SuspendTime_Battery.SUSPEND_NONE) {
				CHKBOX_Suspend_Battery.Checked = false;								// Suspend disable
				COMBOX_Suspend_Battery.Enabled = false;
			}else{
				CHKBOX_Suspend_Battery.Checked = true;
				COMBOX_Suspend_Battery.Enabled = true;
				// A value not listed here leaves the combo box with no selection, and the Apply
				// handler then writes nothing for battery suspend.
				switch(suspendtime_BT){												// Suspend Energy
					case SuspendTime_Battery.SUSPEND_1MIN :							// 1min
						COMBOX_Suspend_Battery.SelectedIndex = 0;
						break;
					case SuspendTime_Battery.SUSPEND_2MIN :							// 2min
						COMBOX_Suspend_Battery.SelectedIndex = 1;
						break;
					case SuspendTime_Battery.SUSPEND_3MIN :							// 3min
						COMBOX_Suspend_Battery.SelectedIndex = 2;
						break;
					case SuspendTime_Battery.SUSPEND_4MIN :							// 4min
						COMBOX_Suspend_Battery.SelectedIndex = 3;
						break;
					case SuspendTime_Battery.SUSPEND_5MIN :							// 5mins
						COMBOX_Suspend_Battery.SelectedIndex = 4;
						break;
					case SuspendTime_Battery.SUSPEND_10MIN :						// 10mins
						COMBOX_Suspend_Battery.SelectedIndex = 5;
						break;
					case SuspendTime_Battery.SUSPEND_30MIN :						// 30mins
						COMBOX_Suspend_Battery.SelectedIndex = 6;
						break;
					default:
						break;
				}
			}
			// The AC list has six items (1, 2, 5, 10, 15, 30 minutes), unlike the battery list's
			// seven, so the same time maps to a different index; for example, 5 minutes is index 2
			// here but index 4 for battery.
			SuspendTime_AC suspendtime_AC = PowerCTL.ACSuspendTime;
			if(suspendtime_AC == SuspendTime_AC.SUSPEND_NONE){
				CHKBOX_Suspend_AC.Checked = false;									// Suspend disable
				COMBOX_Suspend_AC.Enabled = false;
			}else{
				CHKBOX_Suspend_AC.Checked = true;
				COMBOX_Suspend_AC.Enabled = true;
				switch(suspendtime_AC)												// Suspend Energy
				{
					case SuspendTime_AC.SUSPEND_1MIN :								// 1min
						COMBOX_Suspend_AC.SelectedIndex = 0;
						break;
					case SuspendTime_AC.SUSPEND_2MIN :								// 2min
						COMBOX_Suspend_AC.SelectedIndex = 1;
						break;
					case SuspendTime_AC.SUSPEND_5MIN :								// 5mins
						COMBOX_Suspend_AC.SelectedIndex = 2;
						break;
					case SuspendTime_AC.SUSPEND_10MIN :								// 10mins
						COMBOX_Suspend_AC.SelectedIndex = 3;
						break;
					case SuspendTime_AC.SUSPEND_15MIN :								// 15mins
						COMBOX_Suspend_AC.SelectedIndex = 4;
						break;
					case SuspendTime_AC.SUSPEND_30MIN :								// 30mins
						COMBOX_Suspend_AC.SelectedIndex = 5;
						break;
					default:
						break;
				}
			}
			// Setting index 0 raises SelectedIndexChanged, whose handler already reads WLAN power
			// and updates the status controls; the block below repeats that same update.
			COMBOX_Device.SelectedIndex = 0;	
			bool powerFlg;
			powerFlg = WLAN.PowerOn;
			if (powerFlg == true)
			{
				LABEL_PowerStatus.Text			= "Power ON";
				LABEL_PowerStatus.ForeColor		= Color.Blue;
				BTN_PowerStatus_ON.Enabled		= false;
				BTN_PowerStatus_OFF.Enabled		= true;
			}
			else
			{
				LABEL_PowerStatus.Text			= "Power OFF";
				LABEL_PowerStatus.ForeColor		= Color.Red;
				BTN_PowerStatus_ON.Enabled		= true;
				BTN_PowerStatus_OFF.Enabled		= false;
			}

			//
			// ここから下に、Tab4の初期化処理を記述します。
			//
			byte					level;
			level							= BKL.Level;
			// The trackbar runs from 0 to its Maximum of 5, so the level read here has to fall in
			// that range. If it differs from the current position, ValueChanged fires and writes
			// the same level back through BKL.Level before the label below replaces the handler's
			// text.
			TRKBAR_Backlight.Value			= level;
			LABEL_Backlight.Text			= "Backlight Level: Level " + level.ToString();

			// Checking both boxes up front fires their CheckStateChanged handlers, which enable
			// the time combo boxes. The non-NONE branches below rely on this, since they select an
			// item without enabling the box themselves.
			CHKBOX_Backlight_Battery.Checked = true;
			CHKBOX_Backlight_AC.Checked = true;

			// For NONE the box is unchecked again, which fires the handler to disable the list,
			// and the explicit disable repeats it.
			BacklightTimeout_Battery	batterytime = PowerCTL.BatteryBacklightTimeout;
			if (batterytime == BacklightTimeout_Battery.BACKLIGHTTIMEOUT_NONE) {
				CHKBOX_Backlight_Battery.Checked = false;
				COMBOX_Backlight_Battery.Enabled = false;
			}else{
				switch(batterytime)
				{
					case BacklightTimeout_Battery.BACKLIGHTTIMEOUT_10SEC:			// 10sec
						COMBOX_Backlight_Battery.SelectedIndex = 0;
						break;
					case BacklightTimeout_Battery.BACKLIGHTTIMEOUT_30SEC:			// 30sec
						COMBOX_Backlight_Battery.SelectedIndex = 1;
						break;
					case BacklightTimeout_Battery.BACKLIGHTTIMEOUT_1MIN:			// 1min
						COMBOX_Backlight_Battery.SelectedIndex = 2;
						break;
					case BacklightTimeout_Battery.BACKLIGHTTIMEOUT_2MIN:			// 2min
						COMBOX_Backlight_Battery.SelectedIndex = 3;
						break;
					case BacklightTimeout_Battery.BACKLIGHTTIMEOUT_3MIN:			// 3min
						COMBOX_Backlight_Battery.SelectedIndex = 4;
						break;
					case BacklightTimeout_Battery.BACKLIGHTTIMEOUT_4MIN:			// 4min
						COMBOX_Backlight_Battery.SelectedIndex = 5;
						break;
					case BacklightTimeout_Battery.BACKLIGHTTIMEOUT_5MIN:			// 5min
						COMBOX_Backlight_Battery.SelectedIndex = 6;
						break;
					default:
						break;
				}
			}
			// Same pattern as the battery timeout, with ten one-minute steps; for example,
			// BACKLIGHTTIMEOUT_6MIN selects index 5.
			BacklightTimeout_AC acstandbytime = PowerCTL.ACBacklightTimeout;
			if(acstandbytime == BacklightTimeout_AC.BACKLIGHTTIMEOUT_NONE){
				CHKBOX_Backlight_AC.Checked = false;
				COMBOX_Backlight_AC.Enabled = false;
			}else{
				switch(acstandbytime)
				{
					case BacklightTimeout_AC.BACKLIGHTTIMEOUT_1MIN:			// 1min
						COMBOX_Backlight_AC.SelectedIndex = 0;
						break;
					case BacklightTimeout_AC.BACKLIGHTTIMEOUT_2MIN:			// 2min
						COMBOX_Backlight_AC.SelectedIndex = 1;
						break;
					case BacklightTimeout_AC.BACKLIGHTTIMEOUT_3MIN:			// 3min
						COMBOX_Backlight_AC.SelectedIndex = 2;
						break;
					case BacklightTimeout_AC.BACKLIGHTTIMEOUT_4MIN:			// 4min
						COMBOX_Backlight_AC.SelectedIndex = 3;
						break;
					case BacklightTimeout_AC.BACKLIGHTTIMEOUT_5MIN:			// 5min
						COMBOX_Backlight_AC.SelectedIndex = 4;
						break;
					case BacklightTimeout_AC.BACKLIGHTTIMEOUT_6MIN:			// 6min
						COMBOX_Backlight_AC.SelectedIndex = 5;
						break;
					case BacklightTimeout_AC.BACKLIGHTTIMEOUT_7MIN:			// 7min
						COMBOX_Backlight_AC.SelectedIndex = 6;
						break;
					case BacklightTimeout_AC.BACKLIGHTTIMEOUT_8MIN:			// 8min
						COMBOX_Backlight_AC.SelectedIndex = 7;
						break;
					case BacklightTimeout_AC.BACKLIGHTTIMEOUT_9MIN:			// 9min
						COMBOX_Backlight_AC.SelectedIndex = 8;
						break;
					case BacklightTimeout_AC.BACKLIGHTTIMEOUT_10MIN:		// 10min
						COMBOX_Backlight_AC.SelectedIndex = 9;
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// Writes the device flag first, then swaps which button is enabled so that only the
		/// opposite action can be clicked.
		/// </summary>
		private void BTN_PowerDown_ON_Click(object sender, System.EventArgs e)
		{
			PowerCTL.PowerDownDisableMode	= true;									// パワーダウンモードの検出開始

			LABEL_PowerDown.Text			= "ON";
			LABEL_PowerDown.ForeColor		= Color.Blue;
			BTN_PowerDown_ON.Enabled		= false;
			BTN_PowerDown_Off.Enabled		= true;
		}

		/// <summary>
		/// Mirror of the On handler: clears the flag and leaves only the On button clickable.
		/// </summary>
		private void BTN_PowerDown_Off_Click(object sender, System.EventArgs e)
		{
			PowerCTL.PowerDownDisableMode	= false;								// パワーダウンモードの検出終了
			
			LABEL_PowerDown.Text			= "OFF";
			LABEL_PowerDown.ForeColor		= Color.Red;
			BTN_PowerDown_ON.Enabled		= true;
			BTN_PowerDown_Off.Enabled		= false;
		}

		/// <summary>
		/// Rebuilds the six list lines from DefaultFNKeyList without touching the device; nothing
		/// is stored until Apply. Positions 4 and 5 are labelled Q1 and Q2 through i - 3.
		/// </summary>
		private void BTN_FNKeyDefault_Click(object sender, System.EventArgs e)
		{
			LISTBOX_FNKey.Items.Clear();
			for(int i = 0; i < DefaultFNKeyList.Length; i++)
			{
				if (i < 4)
				{
					LISTBOX_FNKey.Items.Add("F" + (i + 1).ToString() + ": " + DefaultFNKeyList[i]);
				}
				else
				{
					LISTBOX_FNKey.Items.Add("Q" + (i - 3).ToString() + ": " + DefaultFNKeyList[i]);
				}
			}
		}

		/// <summary>
		/// Keeps only the four-character label such as "F2: " and drops the path. The line is
		/// removed and reinserted at the same position, so the list order that Apply depends on
		/// stays intact. With nothing selected, nothing happens.
		/// </summary>
		private void button_clear_Click(object sender, System.EventArgs e)
		{
			int SelectedIndex = LISTBOX_FNKey.SelectedIndex;
			// SelectedIndex ≠ −１の場合は、要素を選択された場合の処理です。
			if(SelectedIndex != -1)
			{
				String tmpstr = LISTBOX_FNKey.Items[SelectedIndex].ToString();
				tmpstr = tmpstr.Substring(0, 4);
				LISTBOX_FNKey.Items.RemoveAt(SelectedIndex);
				LISTBOX_FNKey.Items.Insert(SelectedIndex, tmpstr);
			}
		}

		/// <summary>
		/// Replaces the selected line's path with the chosen file, rebuilding its label from the
		/// position: index 2 gives "F3: " and index 5 gives "Q2: ". Cancelling the dialog or having
		/// no selection leaves the list unchanged.
		/// </summary>
		private void BTN_Broswe_Click(object sender, System.EventArgs e)
		{
			int SelectedIndex = LISTBOX_FNKey.SelectedIndex;

			// SelectedIndex ≠ −１の場合は、要素を選択された場合の処理です。
			if(SelectedIndex != -1)
			{
				if (openFileDialog1.ShowDialog() == DialogResult.OK)
				{
					LISTBOX_FNKey.Items.RemoveAt(SelectedIndex);
					if (SelectedIndex < 4)
					{
						LISTBOX_FNKey.Items.Insert(SelectedIndex, "F" + (SelectedIndex + 1).ToString() + ": " + openFileDialog1.FileName);
					}
					else
					{
						LISTBOX_FNKey.Items.Insert(SelectedIndex, "Q" + (SelectedIndex - 3).ToString() + ": " + openFileDialog1.FileName);
					}
				}
			}
		}

		/// <summary>
		/// Reads list positions 0 to 5 by index, so it needs the six lines built by the constructor
		/// or the Default button. Remove(0, 4) strips the "F1: "-style label, leaving only the path
		/// stored for that key.
		/// </summary>
		private void BTN_FNKey_Apply_Click(object sender, System.EventArgs e)
		{
			for(int i = 0; i < 6; i++) 
			{
				String  appName = LISTBOX_FNKey.Items[i].ToString();
				appName = appName.Remove(0, 4);
				if (i < 4)
				{
					Kbd[(FunctionKey)i + 1] = appName;
				}
				else
				{
					// Positions 4 and 5 map to FunctionKey values 9 and 10, the same keys the
					// constructor read for Q1 and Q2.
					Kbd[(FunctionKey)i+5] = appName;
				}
			}
			Kbd.FunctionKeyEnable = checkBox_FnKeyEnable.Checked;
			// The selected position is cast straight to InputMode, using the same
			// position-to-value mapping as the notification handler.
			Kbd.KeyInputMode = (InputMode)comboBox_InputMode.SelectedIndex;
		}

		/// <summary>
		/// Keeps the battery suspend time list usable only while its box is checked; this also runs
		/// when the constructor sets Checked.
		/// </summary>
		private void CHKBOX_Suspend_Battery_CheckStateChanged(object sender, System.EventArgs e)
		{
			if(CHKBOX_Suspend_Battery.Checked == true){
				COMBOX_Suspend_Battery.Enabled = true;
			}else{
				COMBOX_Suspend_Battery.Enabled = false;
			}
		}

		/// <summary>
		/// Same enabling rule for the AC suspend time list.
		/// </summary>
		private void CHKBOX_Suspend_AC_CheckStateChanged(object sender, System.EventArgs e)
		{
			if(CHKBOX_Suspend_AC.Checked == true){
				COMBOX_Suspend_AC.Enabled = true;
			}else{
				COMBOX_Suspend_AC.Enabled = false;
			}
		}

		/// <summary>
		/// For each power source, an unchecked box writes NONE, and a checked box writes the time
		/// at the selected position. Battery and AC are written independently, and the battery
		/// setting is written first.
		/// </summary>
		private void BTN_Suspend_Apply_Click(object sender, System.EventArgs e)
		{
			int			comboselectindex;
			// バッテリー動作時のSuspend時間を設定
			if(CHKBOX_Suspend_Battery.Checked == true){
				comboselectindex = COMBOX_Suspend_Battery.SelectedIndex;
				// A checked box with no selection (index -1) falls to default and leaves the
				// stored battery suspend time unchanged.
				switch(comboselectindex)
				{
					case 0:
						PowerCTL.BatterySuspendTime = SuspendTime_Battery.SUSPEND_1MIN;
						break;
					case 1:
						PowerCTL.BatterySuspendTime = SuspendTime_Battery.SUSPEND_2MIN;
						break;
					case 2:
						PowerCTL.BatterySuspendTime = SuspendTime_Battery.SUSPEND_3MIN;
						break;
					case 3:
						PowerCTL.BatterySuspendTime = SuspendTime_Battery.SUSPEND_4MIN;
						break;
					case 4:
						PowerCTL.BatterySuspendTime = SuspendTime_Battery.SUSPEND_5MIN;
						break;
					case 5:
						PowerCTL.BatterySuspendTime = SuspendTime_Battery.SUSPEND_10MIN;
						break;
					case 6:
						PowerCTL.BatterySuspendTime = SuspendTime_Battery.SUSPEND_30MIN;
						break;
					default:
						break;
				}
			}else{
					// Unchecking disables suspend on battery regardless of what the hidden combo
					// box still shows.
					PowerCTL.BatterySuspendTime = SuspendTime_Battery.SUSPEND_NONE;
			}

			// AC動作時のSuspend時間を設定
			if(CHKBOX_Suspend_AC.Checked == true){
				comboselectindex = COMBOX_Suspend_AC.SelectedIndex;
				switch(comboselectindex)
				{
					case 0:
						PowerCTL.ACSuspendTime = SuspendTime_AC.SUSPEND_1MIN;
						break;
					case 1:
						PowerCTL.ACSuspendTime = SuspendTime_AC.SUSPEND_2MIN;
						break;
					case 2:
						PowerCTL.ACSuspendTime = SuspendTime_AC.SUSPEND_5MIN;
						break;
					case 3:
						PowerCTL.ACSuspendTime = SuspendTime_AC.SUSPEND_10MIN;
						break;
					case 4:
						PowerCTL.ACSuspendTime = SuspendTime_AC.SUSPEND_15MIN;
						break;
					case 5:
						PowerCTL.ACSuspendTime = SuspendTime_AC.SUSPEND_30MIN;
						break;
					default:
						break;
				}
			}else{
				PowerCTL.ACSuspendTime = SuspendTime_AC.SUSPEND_NONE;
			}
		}

		/// <summary>
		/// Index 0 reads the WLAN radio; any other index, including no selection, reads Bluetooth.
		/// The status label and buttons are then redrawn from that flag.
		/// </summary>
		private void COMBOX_Device_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			bool powerFlg;
			if (COMBOX_Device.SelectedIndex == 0)
			{
				powerFlg = WLAN.PowerOn;
			}
			else
			{
				powerFlg = BT.PowerOn;
			}

			// UIを切り替えます
			if (powerFlg == true)
			{
				LABEL_PowerStatus.Text			= "Power ON";
				LABEL_PowerStatus.ForeColor		= Color.Blue;
				BTN_PowerStatus_ON.Enabled		= false;
				BTN_PowerStatus_OFF.Enabled		= true;
			}
			else
			{
				LABEL_PowerStatus.Text			= "Power OFF";
				LABEL_PowerStatus.ForeColor		= Color.Red;
				BTN_PowerStatus_ON.Enabled		= true;
				BTN_PowerStatus_OFF.Enabled		= false;
			}
		}

		/// <summary>
		/// The status controls change before the device is switched. With a selection other than 0
		/// or 1, only the display changes and no radio is powered.
		/// </summary>
		private void BTN_PowerStatus_ON_Click(object sender, System.EventArgs e)
		{
			// UI表示を変えます
			LABEL_PowerStatus.Text				= "Power ON";
			LABEL_PowerStatus.ForeColor			= Color.Blue;
			BTN_PowerStatus_ON.Enabled			= false;
			BTN_PowerStatus_OFF.Enabled			= true;

			// パワーON
			switch (COMBOX_Device.SelectedIndex)
			{
				case 0:
					WLAN.PowerOn			= true;
					break;
				case 1:
					BT.PowerOn				= true;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Mirror of the Power ON handler for the selected radio, with the same display-first
		/// order.
		/// </summary>
		private void BTN_PowerStatus_OFF_Click(object sender, System.EventArgs e)
		{
			// UI表示を変えます
			LABEL_PowerStatus.Text			= "Power OFF";
			LABEL_PowerStatus.ForeColor		= Color.Red;
			BTN_PowerStatus_ON.Enabled		= true;
			BTN_PowerStatus_OFF.Enabled		= false;

			// パワーOFF
			switch (COMBOX_Device.SelectedIndex)
			{
				case 0:
					WLAN.PowerOn			= false;
					break;
				case 1:
					BT.PowerOn				= false;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Every step of the trackbar, whether dragged or set in code, is pushed to the device at
		/// once; there is no Apply step for the level.
		/// </summary>
		private void TRKBAR_Backlight_ValueChanged(object sender, System.EventArgs e)
		{
			byte					level;
			level							= (byte)TRKBAR_Backlight.Value;
			BKL.Level						= level;
			LABEL_Backlight.Text			= "Backlight Level : Level " + level.ToString();
		}

		/// <summary>
		/// Keeps the battery backlight timeout list usable only while its box is checked.
		/// </summary>
		private void CHKBOX_Backlight_Battery_CheckStateChanged(object sender, System.EventArgs e)
		{
			if(CHKBOX_Backlight_Battery.Checked == true){
				COMBOX_Backlight_Battery.Enabled = true;
			}else{
				COMBOX_Backlight_Battery.Enabled = false;
			}
		}

		/// <summary>
		/// Same enabling rule for the AC backlight timeout list.
		/// </summary>
		private void CHKBOX_Backlight_AC_CheckStateChanged(object sender, System.EventArgs e)
		{
			if(CHKBOX_Backlight_AC.Checked == true){
				COMBOX_Backlight_AC.Enabled = true;
			}else{
				COMBOX_Backlight_AC.Enabled = false;
			}
		}

		/// <summary>
		/// Follows the suspend Apply pattern: an unchecked box writes NONE, and a checked box
		/// writes the timeout at the selected position. The battery list's first two positions are
		/// 10 and 30 seconds, so index 2 means 1 minute there, while index 0 already means 1 minute
		/// on AC.
		/// </summary>
		private void BTN_Backlight_Apply_Click(object sender, System.EventArgs e)
		{
			int					comboselectindex;
			// バッテリー動作時のバックライトオフ時間を設定
			if(CHKBOX_Backlight_Battery.Checked == true){
				comboselectindex = COMBOX_Backlight_Battery.SelectedIndex;
				switch(comboselectindex)
				{
					case 0:													// 10sec
						PowerCTL.BatteryBacklightTimeout = BacklightTimeout_Battery.BACKLIGHTTIMEOUT_10SEC;
						break;
					case 1:													// 30sec
						PowerCTL.BatteryBacklightTimeout = BacklightTimeout_Battery.BACKLIGHTTIMEOUT_30SEC;
						break;
					case 2:													// 1min
						PowerCTL.BatteryBacklightTimeout = BacklightTimeout_Battery.BACKLIGHTTIMEOUT_1MIN;
						break;
					case 3:													// 2min
						PowerCTL.BatteryBacklightTimeout = BacklightTimeout_Battery.BACKLIGHTTIMEOUT_2MIN;
						break;
					case 4:													// 3min
						PowerCTL.BatteryBacklightTimeout = BacklightTimeout_Battery.BACKLIGHTTIMEOUT_3MIN;
						break;
					case 5:													// 4min
						PowerCTL.BatteryBacklightTimeout = BacklightTimeout_Battery.BACKLIGHTTIMEOUT_4MIN;
						break;
					case 6:													// 5min
						PowerCTL.BatteryBacklightTimeout = BacklightTimeout_Battery.BACKLIGHTTIMEOUT_5MIN;
						break;
					default:
						break;
				}
			}else{
				// Unchecking turns off the battery backlight timeout.
				PowerCTL.BatteryBacklightTimeout = BacklightTimeout_Battery.BACKLIGHTTIMEOUT_NONE;
			}

			// AC動作時のバックライトオフ時間を設定
			if(CHKBOX_Backlight_AC.Checked == true){
				comboselectindex = COMBOX_Backlight_AC.SelectedIndex;
				switch(comboselectindex)
				{
					case 0:													// 1min
						PowerCTL.ACBacklightTimeout = BacklightTimeout_AC.BACKLIGHTTIMEOUT_1MIN;
						break;
					case 1:													// 2min
						PowerCTL.ACBacklightTimeout = BacklightTimeout_AC.BACKLIGHTTIMEOUT_2MIN;
						break;
					case 2:													// 3min
						PowerCTL.ACBacklightTimeout = BacklightTimeout_AC.BACKLIGHTTIMEOUT_3MIN;
						break;
					case 3:													// 4min
						PowerCTL.ACBacklightTimeout = BacklightTimeout_AC.BACKLIGHTTIMEOUT_4MIN;
						break;
					case 4:													// 5min
						PowerCTL.ACBacklightTimeout = BacklightTimeout_AC.BACKLIGHTTIMEOUT_5MIN;
						break;
					case 5:													// 6min
						PowerCTL.ACBacklightTimeout = BacklightTimeout_AC.BACKLIGHTTIMEOUT_6MIN;
						break;
					case 6:													// 7min
						PowerCTL.ACBacklightTimeout = BacklightTimeout_AC.BACKLIGHTTIMEOUT_7MIN;
						break;
					case 7:													// 8min
						PowerCTL.ACBacklightTimeout = BacklightTimeout_AC.BACKLIGHTTIMEOUT_8MIN;
						break;
					case 8:													// 9min
						PowerCTL.ACBacklightTimeout = BacklightTimeout_AC.BACKLIGHTTIMEOUT_9MIN;
						break;
					case 9:													// 10min
						PowerCTL.ACBacklightTimeout = BacklightTimeout_AC.BACKLIGHTTIMEOUT_10MIN;
						break;
					default:
						break;
				}
			}else{
				PowerCTL.ACBacklightTimeout = BacklightTimeout_AC.BACKLIGHTTIMEOUT_NONE;
			}
		}
	}
}
