/*
 * Mirrors the settings of a BarcodeReader from Bcrctl in tabbed controls and writes them back when
 * asked. The constructor reads each reader property into a control. The Apply buttons copy the
 * controls back onto the same properties, and a scan is started and stopped by buttons. Scan
 * results reach the form only through the reader's DataHandler event. The enabled symbologies
 * travel as a bit mask whose bit i belongs to ReadableCodesList[i]. The whole settings block can
 * be saved to a file or loaded from one as raw bytes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Opticon.Bcrctl;

namespace Barcode_Smaple
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Only an explicit dispose releases the designer container. base.Dispose then releases the
        /// form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPg_GeneranlSetting;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TextBox txtBox_WaveFile;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.CheckBox chkBox_EnableEmulator;
		private System.Windows.Forms.CheckBox chkBox_EnableTriggerKey;
		private System.Windows.Forms.CheckBox chkBox_EnablePower;
		private System.Windows.Forms.Label label_BuzzerVolume;
		private System.Windows.Forms.TrackBar trackBar_BuzzerVolume;
		private System.Windows.Forms.Button btn_Browser;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.ComboBox comBox_ReadTime;
		private System.Windows.Forms.ComboBox comBox_ReadMode;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.VScrollBar vScrollBar1;
		private System.Windows.Forms.Button btn_ReadableCodeApply;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Button btn_OthersPg_Browser;
		private System.Windows.Forms.TextBox txtBox_SettingFilePath;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Button btn_SetToDefault;
		private System.Windows.Forms.Button btn_Export;
		private System.Windows.Forms.Button btn_Inport;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label_FirmwareVersion;
		private System.Windows.Forms.Label label_DriverVersion;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.DataGrid dataGrid2;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.Button button_StopScan;
		private System.Windows.Forms.Button button_Scan;
		private System.Windows.Forms.TextBox textBox_Barcodedata;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.DataGrid dataGrid3;
		private System.Windows.Forms.Button button_SendCommand;
		private System.Windows.Forms.TextBox textBox_Command;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.DataGrid dataGrid4;

		/// <summary>
		/// The position of each name is its bit in BCR.ReadableCodes, so reordering or inserting
		/// entries moves every later bit. There are 33 entries, bits 0 to 32; Code 39 at index 6 is
		/// bit value 64.
		/// </summary>
		private string[] ReadableCodesList = new string[] {
             "UPC",
             "UPC+2",
             "UPC+5",
             "EAN", 
             "EAN+2", 
             "EAN+5",
             "Code 39", 
             "Tri-optic", 
             "Codabar", 
             "Industrial 2of5", 
             "Interleaved 2of5", 
             "S-Code", 
             "Matrix 2of5", 
             "Chinese Post Matrix 2of5", 
             "Korean Postal Authority",
             "IATA", 
             "MSI/Plessey", 
             "Telepen", 
             "UK/Plessey", 
             "Code 128", 
             "Code 93", 
             "Code 11", 
             "RSS-14", 
             "RSS-limited",
             "RSS-expanded", 
             "DataMatrix ECC000", 
             "DataMatrix ECC200", 
             "Aztec", 
             "Aztec runes", 
             "QR Code", 
             "Maxi Code", 
             "PDF417", 
             "MicroPDF417"};

        private System.Windows.Forms.Label label_LibVersion;
        private System.Windows.Forms.Label label13;
		/// <summary>
		/// This one reader instance is created in the constructor and used by every handler below.
		/// </summary>
		private Opticon.Bcrctl.BarcodeReader BCR;
		/// <summary>
		/// Built in the constructor with one box per ReadableCodesList entry at the same index, so
		/// the two arrays must stay the same length.
		/// </summary>
		private System.Windows.Forms.CheckBox[] chkBox_ReadableCode;

		#region Windows Form Designer generated code
		/// <summary>
		/// Lays out the five tab pages and wires the button Click handlers and the volume slider's
		/// ValueChanged. panel1 has AutoScroll set, so the check boxes added later scroll inside
		/// it.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.button_SendCommand = new System.Windows.Forms.Button();
			this.textBox_Command = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.dataGrid4 = new System.Windows.Forms.DataGrid();
			this.button_StopScan = new System.Windows.Forms.Button();
			this.button_Scan = new System.Windows.Forms.Button();
			this.textBox_Barcodedata = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.dataGrid3 = new System.Windows.Forms.DataGrid();
			this.tabPg_GeneranlSetting = new System.Windows.Forms.TabPage();
			this.button2 = new System.Windows.Forms.Button();
			this.label_BuzzerVolume = new System.Windows.Forms.Label();
			this.trackBar_BuzzerVolume = new System.Windows.Forms.TrackBar();
			this.btn_Browser = new System.Windows.Forms.Button();
			this.txtBox_WaveFile = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.chkBox_EnableEmulator = new System.Windows.Forms.CheckBox();
			this.chkBox_EnableTriggerKey = new System.Windows.Forms.CheckBox();
			this.chkBox_EnablePower = new System.Windows.Forms.CheckBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.btn_ReadableCodeApply = new System.Windows.Forms.Button();
			this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.comBox_ReadTime = new System.Windows.Forms.ComboBox();
			this.comBox_ReadMode = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.btn_SetToDefault = new System.Windows.Forms.Button();
			this.btn_Export = new System.Windows.Forms.Button();
			this.btn_Inport = new System.Windows.Forms.Button();
			this.btn_OthersPg_Browser = new System.Windows.Forms.Button();
			this.txtBox_SettingFilePath = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.label9 = new System.Windows.Forms.Label();
			this.label_FirmwareVersion = new System.Windows.Forms.Label();
			this.label_DriverVersion = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.dataGrid2 = new System.Windows.Forms.DataGrid();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.label13 = new System.Windows.Forms.Label();
			this.label_LibVersion = new System.Windows.Forms.Label();
			this.tabControl1.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPg_GeneranlSetting.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPg_GeneranlSetting);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(240, 275);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.button_SendCommand);
			this.tabPage4.Controls.Add(this.textBox_Command);
			this.tabPage4.Controls.Add(this.label12);
			this.tabPage4.Controls.Add(this.label11);
			this.tabPage4.Controls.Add(this.dataGrid4);
			this.tabPage4.Controls.Add(this.button_StopScan);
			this.tabPage4.Controls.Add(this.button_Scan);
			this.tabPage4.Controls.Add(this.textBox_Barcodedata);
			this.tabPage4.Controls.Add(this.label10);
			this.tabPage4.Controls.Add(this.dataGrid3);
			this.tabPage4.Location = new System.Drawing.Point(4, 25);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(232, 246);
			this.tabPage4.Text = "Barcode Read";
			// 
			// button_SendCommand
			// 
			this.button_SendCommand.Location = new System.Drawing.Point(116, 156);
			this.button_SendCommand.Name = "button_SendCommand";
			this.button_SendCommand.Size = new System.Drawing.Size(83, 29);
			this.button_SendCommand.TabIndex = 6;
			this.button_SendCommand.Text = "Send";
			this.button_SendCommand.Click += new System.EventHandler(this.button_SendCommand_Click);
			// 
			// textBox_Command
			// 
			this.textBox_Command.Location = new System.Drawing.Point(90, 127);
			this.textBox_Command.Name = "textBox_Command";
			this.textBox_Command.Size = new System.Drawing.Size(109, 23);
			this.textBox_Command.TabIndex = 1;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(14, 130);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(83, 20);
			this.label12.Text = "Command :";
			// 
			// label11
			// 
			this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.label11.Location = new System.Drawing.Point(14, 110);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(114, 20);
			this.label11.Text = " Send Command";
			// 
			// dataGrid4
			// 
			this.dataGrid4.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dataGrid4.Location = new System.Drawing.Point(3, 115);
			this.dataGrid4.Name = "dataGrid4";
			this.dataGrid4.Size = new System.Drawing.Size(206, 79);
			this.dataGrid4.TabIndex = 4;
			// 
			// button_StopScan
			// 
			this.button_StopScan.Location = new System.Drawing.Point(116, 59);
			this.button_StopScan.Name = "button_StopScan";
			this.button_StopScan.Size = new System.Drawing.Size(83, 29);
			this.button_StopScan.TabIndex = 3;
			this.button_StopScan.Text = "Stop";
			this.button_StopScan.Click += new System.EventHandler(this.button_StopScan_Click);
			// 
			// button_Scan
			// 
			this.button_Scan.Location = new System.Drawing.Point(14, 59);
			this.button_Scan.Name = "button_Scan";
			this.button_Scan.Size = new System.Drawing.Size(83, 29);
			this.button_Scan.TabIndex = 2;
			this.button_Scan.Text = "Scan";
			this.button_Scan.Click += new System.EventHandler(this.button_Scan_Click);
			// 
			// textBox_Barcodedata
			// 
			this.textBox_Barcodedata.Location = new System.Drawing.Point(14, 30);
			this.textBox_Barcodedata.Name = "textBox_Barcodedata";
			this.textBox_Barcodedata.ReadOnly = true;
			this.textBox_Barcodedata.Size = new System.Drawing.Size(185, 23);
			this.textBox_Barcodedata.TabIndex = 1;
			// 
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.label10.Location = new System.Drawing.Point(13, 7);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(101, 20);
			this.label10.Text = " Barcode Read";
			// 
			// dataGrid3
			// 
			this.dataGrid3.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dataGrid3.Location = new System.Drawing.Point(3, 14);
			this.dataGrid3.Name = "dataGrid3";
			this.dataGrid3.Size = new System.Drawing.Size(206, 85);
			this.dataGrid3.TabIndex = 0;
			// 
			// tabPg_GeneranlSetting
			// 
			this.tabPg_GeneranlSetting.Controls.Add(this.button2);
			this.tabPg_GeneranlSetting.Controls.Add(this.label_BuzzerVolume);
			this.tabPg_GeneranlSetting.Controls.Add(this.trackBar_BuzzerVolume);
			this.tabPg_GeneranlSetting.Controls.Add(this.btn_Browser);
			this.tabPg_GeneranlSetting.Controls.Add(this.txtBox_WaveFile);
			this.tabPg_GeneranlSetting.Controls.Add(this.label2);
			this.tabPg_GeneranlSetting.Controls.Add(this.label1);
			this.tabPg_GeneranlSetting.Controls.Add(this.dataGrid1);
			this.tabPg_GeneranlSetting.Controls.Add(this.chkBox_EnableEmulator);
			this.tabPg_GeneranlSetting.Controls.Add(this.chkBox_EnableTriggerKey);
			this.tabPg_GeneranlSetting.Controls.Add(this.chkBox_EnablePower);
			this.tabPg_GeneranlSetting.Location = new System.Drawing.Point(4, 25);
			this.tabPg_GeneranlSetting.Name = "tabPg_GeneranlSetting";
			this.tabPg_GeneranlSetting.Size = new System.Drawing.Size(232, 246);
			this.tabPg_GeneranlSetting.Text = "General Settings";
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(141, 205);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(88, 24);
			this.button2.TabIndex = 9;
			this.button2.Text = "Apply";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// label_BuzzerVolume
			// 
			this.label_BuzzerVolume.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.label_BuzzerVolume.Location = new System.Drawing.Point(23, 79);
			this.label_BuzzerVolume.Name = "label_BuzzerVolume";
			this.label_BuzzerVolume.Size = new System.Drawing.Size(100, 15);
			this.label_BuzzerVolume.Text = "Volume: ";
			// 
			// trackBar_BuzzerVolume
			// 
			this.trackBar_BuzzerVolume.LargeChange = 1;
			this.trackBar_BuzzerVolume.Location = new System.Drawing.Point(16, 97);
			this.trackBar_BuzzerVolume.Maximum = 3;
			this.trackBar_BuzzerVolume.Name = "trackBar_BuzzerVolume";
			this.trackBar_BuzzerVolume.Size = new System.Drawing.Size(165, 25);
			this.trackBar_BuzzerVolume.TabIndex = 8;
			this.trackBar_BuzzerVolume.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBar_BuzzerVolume.ValueChanged += new System.EventHandler(this.trackBar_BuzzerVolume_ValueChanged);
			// 
			// btn_Browser
			// 
			this.btn_Browser.Location = new System.Drawing.Point(141, 171);
			this.btn_Browser.Name = "btn_Browser";
			this.btn_Browser.Size = new System.Drawing.Size(72, 22);
			this.btn_Browser.TabIndex = 7;
			this.btn_Browser.Text = "Browser";
			this.btn_Browser.Click += new System.EventHandler(this.btn_Browser_Click);
			// 
			// txtBox_WaveFile
			// 
			this.txtBox_WaveFile.Location = new System.Drawing.Point(23, 142);
			this.txtBox_WaveFile.Name = "txtBox_WaveFile";
			this.txtBox_WaveFile.Size = new System.Drawing.Size(190, 23);
			this.txtBox_WaveFile.TabIndex = 6;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.label2.Location = new System.Drawing.Point(23, 123);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(76, 12);
			this.label2.Text = "Wave File:";
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(23, 64);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(57, 20);
			this.label1.Text = " Buzzer";
			// 
			// dataGrid1
			// 
			this.dataGrid1.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dataGrid1.Location = new System.Drawing.Point(12, 69);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.Size = new System.Drawing.Size(217, 130);
			this.dataGrid1.TabIndex = 3;
			// 
			// chkBox_EnableEmulator
			// 
			this.chkBox_EnableEmulator.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.chkBox_EnableEmulator.Location = new System.Drawing.Point(12, 40);
			this.chkBox_EnableEmulator.Name = "chkBox_EnableEmulator";
			this.chkBox_EnableEmulator.Size = new System.Drawing.Size(169, 20);
			this.chkBox_EnableEmulator.TabIndex = 2;
			this.chkBox_EnableEmulator.Text = "Enable Emulator";
			// 
			// chkBox_EnableTriggerKey
			// 
			this.chkBox_EnableTriggerKey.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.chkBox_EnableTriggerKey.Location = new System.Drawing.Point(12, 23);
			this.chkBox_EnableTriggerKey.Name = "chkBox_EnableTriggerKey";
			this.chkBox_EnableTriggerKey.Size = new System.Drawing.Size(169, 20);
			this.chkBox_EnableTriggerKey.TabIndex = 1;
			this.chkBox_EnableTriggerKey.Text = "Enable Trigger Key";
			// 
			// chkBox_EnablePower
			// 
			this.chkBox_EnablePower.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.chkBox_EnablePower.Location = new System.Drawing.Point(12, 7);
			this.chkBox_EnablePower.Name = "chkBox_EnablePower";
			this.chkBox_EnablePower.Size = new System.Drawing.Size(169, 20);
			this.chkBox_EnablePower.TabIndex = 0;
			this.chkBox_EnablePower.Text = "Enable barcode scanner";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.btn_ReadableCodeApply);
			this.tabPage2.Controls.Add(this.vScrollBar1);
			this.tabPage2.Controls.Add(this.panel1);
			this.tabPage2.Controls.Add(this.label5);
			this.tabPage2.Controls.Add(this.comBox_ReadTime);
			this.tabPage2.Controls.Add(this.comBox_ReadMode);
			this.tabPage2.Controls.Add(this.label4);
			this.tabPage2.Controls.Add(this.label3);
			this.tabPage2.Location = new System.Drawing.Point(4, 25);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(232, 246);
			this.tabPage2.Text = "Read Options";
			// 
			// btn_ReadableCodeApply
			// 
			this.btn_ReadableCodeApply.Location = new System.Drawing.Point(112, 210);
			this.btn_ReadableCodeApply.Name = "btn_ReadableCodeApply";
			this.btn_ReadableCodeApply.Size = new System.Drawing.Size(72, 25);
			this.btn_ReadableCodeApply.TabIndex = 6;
			this.btn_ReadableCodeApply.Text = "Apply";
			this.btn_ReadableCodeApply.Click += new System.EventHandler(this.btn_ReadableCodeApply_Click);
			// 
			// vScrollBar1
			// 
			this.vScrollBar1.Enabled = false;
			this.vScrollBar1.LargeChange = 5;
			this.vScrollBar1.Location = new System.Drawing.Point(184, 103);
			this.vScrollBar1.Maximum = 33;
			this.vScrollBar1.Name = "vScrollBar1";
			this.vScrollBar1.Size = new System.Drawing.Size(13, 101);
			this.vScrollBar1.TabIndex = 0;
			this.vScrollBar1.Visible = false;
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.panel1.Location = new System.Drawing.Point(9, 103);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(175, 101);
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.label5.Location = new System.Drawing.Point(9, 80);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(112, 20);
			this.label5.Text = "Readable Codes";
			// 
			// comBox_ReadTime
			// 
			this.comBox_ReadTime.Items.Add("0 sec");
			this.comBox_ReadTime.Items.Add("1 sec");
			this.comBox_ReadTime.Items.Add("2 sec");
			this.comBox_ReadTime.Items.Add("3 sec");
			this.comBox_ReadTime.Items.Add("4 sec");
			this.comBox_ReadTime.Items.Add("5 sec");
			this.comBox_ReadTime.Items.Add("6 sec");
			this.comBox_ReadTime.Items.Add("7 sec");
			this.comBox_ReadTime.Items.Add("8 sec");
			this.comBox_ReadTime.Items.Add("9 sec");
			this.comBox_ReadTime.Items.Add("Indefinitely");
			this.comBox_ReadTime.Location = new System.Drawing.Point(84, 45);
			this.comBox_ReadTime.Name = "comBox_ReadTime";
			this.comBox_ReadTime.Size = new System.Drawing.Size(100, 23);
			this.comBox_ReadTime.TabIndex = 3;
			// 
			// comBox_ReadMode
			// 
			this.comBox_ReadMode.Items.Add("Single");
			this.comBox_ReadMode.Items.Add("Multiple");
			this.comBox_ReadMode.Location = new System.Drawing.Point(84, 14);
			this.comBox_ReadMode.Name = "comBox_ReadMode";
			this.comBox_ReadMode.Size = new System.Drawing.Size(100, 23);
			this.comBox_ReadMode.TabIndex = 2;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(9, 48);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(100, 20);
			this.label4.Text = "Read Time:";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(9, 17);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(100, 20);
			this.label3.Text = "Read Mode:";
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.btn_SetToDefault);
			this.tabPage1.Controls.Add(this.btn_Export);
			this.tabPage1.Controls.Add(this.btn_Inport);
			this.tabPage1.Controls.Add(this.btn_OthersPg_Browser);
			this.tabPage1.Controls.Add(this.txtBox_SettingFilePath);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(232, 246);
			this.tabPage1.Text = "Others";
			// 
			// btn_SetToDefault
			// 
			this.btn_SetToDefault.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.btn_SetToDefault.Location = new System.Drawing.Point(38, 184);
			this.btn_SetToDefault.Name = "btn_SetToDefault";
			this.btn_SetToDefault.Size = new System.Drawing.Size(156, 25);
			this.btn_SetToDefault.TabIndex = 5;
			this.btn_SetToDefault.Text = "Set To Default";
			this.btn_SetToDefault.Click += new System.EventHandler(this.btn_SetToDefault_Click);
			// 
			// btn_Export
			// 
			this.btn_Export.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.btn_Export.Location = new System.Drawing.Point(38, 153);
			this.btn_Export.Name = "btn_Export";
			this.btn_Export.Size = new System.Drawing.Size(156, 25);
			this.btn_Export.TabIndex = 4;
			this.btn_Export.Text = "Export";
			this.btn_Export.Click += new System.EventHandler(this.btn_Export_Click);
			// 
			// btn_Inport
			// 
			this.btn_Inport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.btn_Inport.Location = new System.Drawing.Point(38, 122);
			this.btn_Inport.Name = "btn_Inport";
			this.btn_Inport.Size = new System.Drawing.Size(156, 25);
			this.btn_Inport.TabIndex = 3;
			this.btn_Inport.Text = "Import";
			this.btn_Inport.Click += new System.EventHandler(this.btn_Inport_Click);
			// 
			// btn_OthersPg_Browser
			// 
			this.btn_OthersPg_Browser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.btn_OthersPg_Browser.Location = new System.Drawing.Point(147, 59);
			this.btn_OthersPg_Browser.Name = "btn_OthersPg_Browser";
			this.btn_OthersPg_Browser.Size = new System.Drawing.Size(72, 23);
			this.btn_OthersPg_Browser.TabIndex = 2;
			this.btn_OthersPg_Browser.Text = "Browser";
			this.btn_OthersPg_Browser.Click += new System.EventHandler(this.btn_OthersPg_Browser_Click);
			// 
			// txtBox_SettingFilePath
			// 
			this.txtBox_SettingFilePath.Location = new System.Drawing.Point(18, 30);
			this.txtBox_SettingFilePath.Name = "txtBox_SettingFilePath";
			this.txtBox_SettingFilePath.Size = new System.Drawing.Size(201, 23);
			this.txtBox_SettingFilePath.TabIndex = 1;
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.label6.Location = new System.Drawing.Point(3, 9);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(146, 18);
			this.label6.Text = "Inport / Export Settings";
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.label_LibVersion);
			this.tabPage3.Controls.Add(this.label13);
			this.tabPage3.Controls.Add(this.label9);
			this.tabPage3.Controls.Add(this.label_FirmwareVersion);
			this.tabPage3.Controls.Add(this.label_DriverVersion);
			this.tabPage3.Controls.Add(this.label8);
			this.tabPage3.Controls.Add(this.label7);
			this.tabPage3.Controls.Add(this.dataGrid2);
			this.tabPage3.Location = new System.Drawing.Point(4, 25);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(232, 246);
			this.tabPage3.Text = "Information";
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.label9.Location = new System.Drawing.Point(12, 12);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(86, 17);
			this.label9.Text = " Information";
			// 
			// label_FirmwareVersion
			// 
			this.label_FirmwareVersion.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.label_FirmwareVersion.Location = new System.Drawing.Point(118, 58);
			this.label_FirmwareVersion.Name = "label_FirmwareVersion";
			this.label_FirmwareVersion.Size = new System.Drawing.Size(86, 18);
			// 
			// label_DriverVersion
			// 
			this.label_DriverVersion.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.label_DriverVersion.Location = new System.Drawing.Point(118, 37);
			this.label_DriverVersion.Name = "label_DriverVersion";
			this.label_DriverVersion.Size = new System.Drawing.Size(86, 17);
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.label8.Location = new System.Drawing.Point(12, 58);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(109, 18);
			this.label8.Text = "Firmware Version:";
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.label7.Location = new System.Drawing.Point(12, 37);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(100, 17);
			this.label7.Text = "Driver Version:";
			// 
			// dataGrid2
			// 
			this.dataGrid2.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dataGrid2.Location = new System.Drawing.Point(3, 18);
			this.dataGrid2.Name = "dataGrid2";
			this.dataGrid2.Size = new System.Drawing.Size(215, 84);
			this.dataGrid2.TabIndex = 1;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// label13
			// 
			this.label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.label13.Location = new System.Drawing.Point(12, 80);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(100, 20);
			this.label13.Text = "Library Version:";
			// 
			// label_LibVersion
			// 
			this.label_LibVersion.Location = new System.Drawing.Point(118, 80);
			this.label_LibVersion.Name = "label_LibVersion";
			this.label_LibVersion.Size = new System.Drawing.Size(86, 20);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 275);
			this.Controls.Add(this.tabControl1);
			this.Name = "Form1";
			this.Text = "Barcode Sample";
			this.tabControl1.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.tabPg_GeneranlSetting.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		public Form1()
		{
			InitializeComponent();
			BCR = new BarcodeReader();
			// From here on, every scan outcome, good or failed, is delivered to BCR_DataHandler.
			BCR.DataHandler += new BarcodeReader.ScanEventHandler(BCR_DataHandler);
			// Set the general settings value
			if (BCR.PowerOn == true)
			{
				this.chkBox_EnablePower.Checked = true;
			}
			else
			{
				this.chkBox_EnablePower.Checked = false;
			}
            
			if (BCR.TriggerKeyEnable == true)
			{
				this.chkBox_EnableTriggerKey.Checked = true;
			}
			else
			{
				this.chkBox_EnableTriggerKey.Checked = false;
			}
            
			if (BCR.KbdEmulatorMode == true)
			{
				this.chkBox_EnableEmulator.Checked = true;
			}
			else
			{
				this.chkBox_EnableEmulator.Checked = false;
			}
            
			// The value must fall within the slider's 0 to 3 range. At 0 the value does not change
			// and no ValueChanged fires, so the volume label is refreshed here.
			this.trackBar_BuzzerVolume.Value = (int)BCR.BuzzerVolume;
			this.trackBar_BuzzerVolume_ValueChanged(this, EventArgs.Empty);
			this.txtBox_WaveFile.Text = BCR.BeepFile;
            
            
			// Set the read option value
			BCRReadMode mode = BCR.ReadMode;
			// This relies on the enum's numeric values matching the item order, Single as 0 and
			// Multiple as 1. btn_ReadableCodeApply_Click maps the indexes back with a switch.
			this.comBox_ReadMode.SelectedIndex = (int)mode;
            
			BCRReadTime time = BCR.ReadTime;
			// "Indefinitely" is item 10, after the nine one-second steps. It maps to the named
			// constant instead of a cast, and btn_ReadableCodeApply_Click must keep the same
			// mapping.
			if (time == BCRReadTime.BCR_READTIME_INFINITE)
			{
				this.comBox_ReadTime.SelectedIndex = 10;
			}
			else
			{
				// For finite times the enum value is the number of seconds, so a value of 3
				// selects item 3, "3 sec".
				this.comBox_ReadTime.SelectedIndex = (int)time;
			}
            
            
			// Dynamically create the check box
			this.chkBox_ReadableCode = new CheckBox[ReadableCodesList.Length];
			// The boxes are stacked 20 pixels apart from (4,4), so the last of 33 sits at y = 644,
			// far below the 101-pixel panel. The panel's AutoScroll makes them reachable.
			int x = 4;
			int y = 4;
			for (int i = 0; i < ReadableCodesList.Length; i++)
			{
				this.chkBox_ReadableCode[i] = new CheckBox();
				this.panel1.Controls.Add(chkBox_ReadableCode[i]);
				this.chkBox_ReadableCode[i].Size = new System.Drawing.Size(100,15);
				this.chkBox_ReadableCode[i].Location = new System.Drawing.Point(x, y);
				this.chkBox_ReadableCode[i].Text = ReadableCodesList[i];
				y += 20;
			}
            
			// The mask is unpacked from the lowest bit up. For 5 (binary 101), box 0 is checked,
			// box 1 is not, and box 2 is checked. Bits above index 32 are ignored.
			long readableCodes = BCR.ReadableCodes;
			for (int j = 0; j < ReadableCodesList.Length; j++)
			{
				this.chkBox_ReadableCode[j].Checked = (readableCodes % 2) == 1? true:false;
				readableCodes >>= 1;
			}

			// Set the value
			this.label_DriverVersion.Text = BCR.DriverVersion;
			this.label_FirmwareVersion.Text = BCR.FwVersion;
            this.label_LibVersion.Text = BCR.LibraryVersion;
		}

		/// <summary>
		/// On success the bytes are decoded with the system's default code page, and the last byte
		/// counted in DataLength is left out. Any other status is shown by its enum name instead of
		/// data.
		/// </summary>
		private void BCR_DataHandler(object sender, ScanEventArgs e)
		{
			if(e.ReadStatus == LastReadStatusList.ReadStatus_Success)
				this.textBox_Barcodedata.Text = System.Text.Encoding.Default.GetString(e.BarcodeData,0,(int)(e.DataLength - 1));
			else
				this.textBox_Barcodedata.Text = e.ReadStatus.ToString();
		}

		private void button_Scan_Click(object sender, System.EventArgs e)
		{
			// The text box is updated only by BCR_DataHandler, not by this call.
			BCR.Scan();
			
		}

		private void button_StopScan_Click(object sender, System.EventArgs e)
		{
			BCR.AbortScan();
		}

		private void button_SendCommand_Click(object sender, System.EventArgs e)
		{
			// An empty command is refused with a message. A sent command is cleared from the box
			// so the same text is not resent by accident.
			if (this.textBox_Command.Text != string.Empty)
			{
				BCR.SendCommand(textBox_Command.Text);
				this.textBox_Command.Text = "";
			}
			else
			{
				MessageBox.Show("Please enter command before sending");
			}
		}

		private void btn_Browser_Click(object sender, System.EventArgs e)
		{
			if(openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				// Only the last three characters are compared, in any case, so only names ending
				// in "wav" are taken.
				string exName = openFileDialog1.FileName.Substring(openFileDialog1.FileName.Length -3);
				if (exName.ToLower() == "wav")
				{
					this.txtBox_WaveFile.Text = openFileDialog1.FileName;
				}
				else
				{
					MessageBox.Show("It's an invalid file.");
				}
			}
		}

		/// <summary>
		/// Slider positions 0 to 3 are cast straight to Volume. The label shows the member name, or
		/// the plain number if no member has that value.
		/// </summary>
		private void trackBar_BuzzerVolume_ValueChanged(object sender, System.EventArgs e)
		{
			Volume volume = (Volume)(this.trackBar_BuzzerVolume.Value);	
			this.label_BuzzerVolume.Text = "Volume: " + volume.ToString();
		}

		/// <summary>
		/// Every general setting is written back on each click, changed or not. BeepFile takes the
		/// text box as typed, so the wav check in btn_Browser_Click applies only to files picked
		/// through the dialog.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			if (this.chkBox_EnablePower.Checked == true)
			{
				BCR.PowerOn = true;
			}
			else
			{
				BCR.PowerOn = false;
			}
            
			if (this.chkBox_EnableTriggerKey.Checked == true)
			{
				this.BCR.TriggerKeyEnable = true;
			}
			else
			{
				this.BCR.TriggerKeyEnable = false;
			}
            
			if (this.chkBox_EnableEmulator.Checked == true)
			{
				this.BCR.KbdEmulatorMode = true;
			}
			else
			{
				this.BCR.KbdEmulatorMode = false;
			}
            
			this.BCR.BuzzerVolume = (Volume)this.trackBar_BuzzerVolume.Value;
			this.BCR.BeepFile = this.txtBox_WaveFile.Text;
		}
		private void vScrollBar1_ValueChanged(object sender, System.EventArgs e)
		{
			int value = this.vScrollBar1.Value;
			this.panel1.Top = 103 + value * 5;
		}

		private void btn_ReadableCodeApply_Click(object sender, System.EventArgs e)
		{
            //Read Mode
			int index = this.comBox_ReadMode.SelectedIndex;
			// Any other index, such as -1 when nothing is selected, leaves ReadMode as it was.
			switch(index)
			{
				case 0: //Single
					this.BCR.ReadMode = BCRReadMode.BCR_READMODE_SINGLE;
					break;
				case 1: //Multiple
					this.BCR.ReadMode = BCRReadMode.BCR_READMODE_MULTI;
					break;
			}

            // Read Time
			index = this.comBox_ReadTime.SelectedIndex;
			// This is the reverse of the constructor's mapping: item 10 becomes the named infinite
			// constant, and items 0 to 9 are cast as seconds.
			if (index == 10)
			{
				this.BCR.ReadTime = BCRReadTime.BCR_READTIME_INFINITE;
			}
			else
			{
				this.BCR.ReadTime = (BCRReadTime)index;
			}
            
			// Readable codes
			long readbleCodes = 0;
			for(int i = 0; i < ReadableCodesList.Length; i++)
			{
				if (this.chkBox_ReadableCode[i].Checked == true)
				{
					// 1L keeps the shift in 64 bits. With an int, 1 << 32 would wrap to 1, so
					// MicroPDF417 at index 32 would set the same bit as UPC.
					readbleCodes |= (1L << i);
				}
			}
			this.BCR.ReadableCodes = readbleCodes;
            
		}

		private void btn_OthersPg_Browser_Click(object sender, System.EventArgs e)
		{
			if(openFileDialog1.ShowDialog() == DialogResult.OK)
			{					
				this.txtBox_SettingFilePath.Text = openFileDialog1.FileName;
			}
		}

		private void btn_Inport_Click(object sender, System.EventArgs e)
		{
			// An empty path only warns, and nothing is opened.
			if (this.txtBox_SettingFilePath.Text.Length == 0)
			{
				MessageBox.Show("Please enter the path of file!","Warning", MessageBoxButtons.OK,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1);
				return;
			}
			// The settings fit in 260 bytes: of a longer file, only the first 260 bytes are read.
			byte[] readBuffer = new byte[260];
			System.IO.FileInfo fInfo = new System.IO.FileInfo(this.txtBox_SettingFilePath.Text);
			System.IO.FileStream fsRead = fInfo.Open(System.IO.FileMode.Open);
			// The file is read before the user confirms, and it is closed whichever answer is
			// given, or whatever fails.
			try
			{
				// A file shorter than the buffer fills only its own length. A 100-byte file leaves
				// bytes 100 to 259 at zero, and they are still handed to the reader.
				fsRead.Read(readBuffer,0,(int)Math.Min(fInfo.Length, readBuffer.Length));
				if(MessageBox.Show("Inport the settings?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// The whole 260-byte buffer is assigned, whatever the file's length.
					this.BCR.BarcodeSettings = readBuffer;
					MessageBox.Show("Inport the Settings successfully");
				}
			}
			finally
			{
				fsRead.Close();
			}
		}

		private void btn_Export_Click(object sender, System.EventArgs e)
		{
			if (this.txtBox_SettingFilePath.Text.Length == 0)
			{
				MessageBox.Show("Please enter the path of file!","Warning",MessageBoxButtons.OK,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1);
				return;
			}
			System.IO.FileInfo fInfo = new System.IO.FileInfo(this.txtBox_SettingFilePath.Text);
			// FileMode.Create makes a new file or truncates an existing one, so a previous export
			// at that path is overwritten.
			System.IO.FileStream fsWrite = fInfo.Open(System.IO.FileMode.Create);
			fsWrite.Write(BCR.BarcodeSettings,0,BCR.BarcodeSettings.Length);
			// The stream stays open until this message box is dismissed.
			MessageBox.Show("Export the settings successfully");
			fsWrite.Close();
		}

		private void btn_SetToDefault_Click(object sender, System.EventArgs e)
		{
			// Only the reader is reset. The controls on the other tabs keep the values loaded in
			// the constructor, so pressing an Apply button afterward writes those older values
			// back.
			this.BCR.SetDecoderDefault();
		}
	}
	
}
