/*
 * Checks the barcode sample's Form1 by driving its controls through the Ui helpers and reading
 * back the form's private BarcodeReader field BCR, whose setters keep each value written. The
 * reader takes barcodes from the file named by BCR_SCAN_FILE, one a line; with none left, a scan
 * stays pending for ReadTime seconds and then times out, or it waits until it is aborted. xUnit
 * makes a new instance, and so a newly shown form, for each test; Dispose closes that form and
 * clears the variable so that no scan file outlives its test.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Barcode_Smaple;
using Opticon.Bcrctl;
using Xunit;

public class BarcodeSampleTests : IDisposable
{
	private Form1 form = Ui.Show<Form1>();

	private BarcodeReader Reader { get { return Ui.Get<BarcodeReader>(form, "BCR"); } }

	private T Control<T>(string field)
	{
		return Ui.Get<T>(form, field);
	}

	public void Dispose()
	{
		form.Close();
		Environment.SetEnvironmentVariable("BCR_SCAN_FILE", null);
	}

	[Fact]
	public void StartShowsTheReaderSettings()
	{
		Assert.True(Control<CheckBox>("chkBox_EnablePower").Checked);
		Assert.True(Control<CheckBox>("chkBox_EnableTriggerKey").Checked);
		Assert.False(Control<CheckBox>("chkBox_EnableEmulator").Checked);
		// Track bar positions follow Volume's values, so 2 is the default Medium and 3 is High.
		Assert.Equal(2, Control<TrackBar>("trackBar_BuzzerVolume").Value);
		Assert.Equal("Volume: Medium", Control<Label>("label_BuzzerVolume").Text);
		Assert.Equal("", Control<TextBox>("txtBox_WaveFile").Text);
		Assert.Equal(0, Control<ComboBox>("comBox_ReadMode").SelectedIndex);
		// Read-time indices 0 to 9 are seconds, so index 3 is the default of 3 seconds; index 10
		// stands for BCR_READTIME_INFINITE.
		Assert.Equal(3, Control<ComboBox>("comBox_ReadTime").SelectedIndex);
		CheckBox[] codes = Control<CheckBox[]>("chkBox_ReadableCode");
		Assert.Equal(33, codes.Length);
		for (int i = 0; i < codes.Length; i++)
		{
			// Box i mirrors bit i of ReadableCodes: the default mask sets bits 0, 3, 6, 19 and 29,
			// so only those five boxes are checked.
			Assert.Equal((Reader.ReadableCodes >> i & 1) == 1, codes[i].Checked);
		}
		Assert.Equal("DRV stub 1.0", Control<Label>("label_DriverVersion").Text);
		Assert.Equal("FW stub 1.0", Control<Label>("label_FirmwareVersion").Text);
		Assert.Equal("LIB stub 1.0", Control<Label>("label_LibVersion").Text);
	}

	[Fact]
	public void ScanShowsEachBarcodeInTurnThenTheTimeOut()
	{
		string file = Path.GetTempFileName();
		File.WriteAllLines(file, new string[] { "4901234567894", "HELLO QR" });
		Environment.SetEnvironmentVariable("BCR_SCAN_FILE", file);
		TextBox data = Control<TextBox>("textBox_Barcodedata");

		Ui.Click(form, "button_Scan");
		// A Scan with a line left raises the event at once, so the box holds the barcode right
		// after the click, without the 0 byte that the reader appends.
		Assert.Equal("4901234567894", data.Text);
		Ui.Click(form, "button_Scan");
		Assert.Equal("HELLO QR", data.Text);
		Ui.Click(form, "button_Scan");
		// The file is used up, so this Scan only starts a three-second timer; Until pumps messages
		// until the timeout event changes the box.
		Ui.Until(() => data.Text != "HELLO QR");
		Assert.Equal("ReadStatus_Timeout", data.Text);
	}

	[Fact]
	public void StopEndsThePendingScanAsAborted()
	{
		// With no scan file this Scan stays pending, and Stop ends it as aborted at once, before
		// its timer can tick.
		Ui.Click(form, "button_Scan");
		Ui.Click(form, "button_StopScan");
		Assert.Equal("ReadStatus_Aborted", Control<TextBox>("textBox_Barcodedata").Text);
	}

	[Fact]
	public void SendCommandReachesTheReaderAndAnEmptyBoxOnlyPrompts()
	{
		TextBox command = Control<TextBox>("textBox_Command");
		StringWriter told = new StringWriter();
		TextWriter stdout = Console.Out;
		// The reader prints each command on Console.Out; the finally block restores it even when
		// an assertion fails.
		Console.SetOut(told);
		try
		{
			command.Text = "Z1";
			// A sent command opens no message box and empties the text box, so the next click
			// finds it empty and only prompts.
			Assert.Empty(Ui.Answer(form, "button_SendCommand"));
			Assert.Equal("", command.Text);
			Assert.Equal(new string[] { "Please enter command before sending" }, Ui.Answer(form, "button_SendCommand", DialogResult.OK));
		}
		finally
		{
			Console.SetOut(stdout);
		}
		Assert.Equal("BarcodeReader.SendCommand(Z1)" + Environment.NewLine, told.ToString());
	}

	[Fact]
	public void GeneralApplyWritesEverySettingAndBrowserTakesOnlyWaveFiles()
	{
		string wave = Ui.NewFile("beep.wav");
		// Answer types the path into the open-file dialog, which opens in the file's own folder.
		Assert.Empty(Ui.Answer(form, "btn_Browser", wave));
		Assert.Equal(wave, Control<TextBox>("txtBox_WaveFile").Text);
		Assert.Equal(new string[] { "It's an invalid file." }, Ui.Answer(form, "btn_Browser", Ui.NewFile("beep.mp3"), DialogResult.OK));
		Assert.Equal(wave, Control<TextBox>("txtBox_WaveFile").Text);

		Control<CheckBox>("chkBox_EnablePower").Checked = false;
		Control<CheckBox>("chkBox_EnableEmulator").Checked = true;
		Control<TrackBar>("trackBar_BuzzerVolume").Value = 3;
		Assert.Equal("Volume: High", Control<Label>("label_BuzzerVolume").Text);
		// button2 applies the general settings together; the trigger key, left untouched, stays
		// enabled.
		Ui.Click(form, "button2");
		Assert.False(Reader.PowerOn);
		Assert.True(Reader.TriggerKeyEnable);
		Assert.True(Reader.KbdEmulatorMode);
		Assert.Equal(Volume.High, Reader.BuzzerVolume);
		Assert.Equal(wave, Reader.BeepFile);
	}

	/// <summary>
	/// Checks "UPC" and "MicroPDF417" only.
	/// </summary>
	private void ApplyMultipleIndefinitelyAndCodes0And32()
	{
		Control<ComboBox>("comBox_ReadMode").SelectedIndex = 1;
		Control<ComboBox>("comBox_ReadTime").SelectedIndex = 10;
		CheckBox[] codes = Control<CheckBox[]>("chkBox_ReadableCode");
		for (int i = 0; i < codes.Length; i++)
		{
			// Bit 32 lies past an int: if the mask were built with int shifts, 1 << 32 would wrap
			// to 1, and the read-back of 1L | 1L << 32 would fail.
			codes[i].Checked = i == 0 || i == 32;
		}
		Ui.Click(form, "btn_ReadableCodeApply");
	}

	[Fact]
	public void ReadOptionsApplyWritesModeTimeAndCodesUpToBit32()
	{
		ApplyMultipleIndefinitelyAndCodes0And32();
		Assert.Equal(BCRReadMode.BCR_READMODE_MULTI, Reader.ReadMode);
		Assert.Equal(BCRReadTime.BCR_READTIME_INFINITE, Reader.ReadTime);
		Assert.Equal(1L | 1L << 32, Reader.ReadableCodes);

		Control<ComboBox>("comBox_ReadTime").SelectedIndex = 7;
		Ui.Click(form, "btn_ReadableCodeApply");
		Assert.Equal((BCRReadTime)7, Reader.ReadTime);
	}

	[Fact]
	public void ImportAnsweredYesRestoresTheExportedSettingsAfterSetToDefault()
	{
		ApplyMultipleIndefinitelyAndCodes0And32();
		string file = Path.GetTempFileName();
		Ui.OnTab<TextBox>(form, "txtBox_SettingFilePath").Text = file;
		Assert.Equal(new string[] { "Export the settings successfully" }, Ui.Answer(form, "btn_Export", DialogResult.OK));
		Ui.Click(form, "btn_SetToDefault");
		Assert.Equal(BCRReadMode.BCR_READMODE_SINGLE, Reader.ReadMode);

		Ui.Answer(form, "btn_Inport", DialogResult.No);
		Assert.Equal(BCRReadMode.BCR_READMODE_SINGLE, Reader.ReadMode);
		// Answers go in the order the boxes open: Yes to the confirmation, then OK to the success
		// message.
		Assert.Equal(new string[] { "Inport the settings?", "Inport the Settings successfully" }, Ui.Answer(form, "btn_Inport", DialogResult.Yes, DialogResult.OK));
		Assert.Equal(BCRReadMode.BCR_READMODE_MULTI, Reader.ReadMode);
		Assert.Equal(BCRReadTime.BCR_READTIME_INFINITE, Reader.ReadTime);
		Assert.Equal(1L | 1L << 32, Reader.ReadableCodes);

		// Of a file longer than 260 bytes, the first 260 are imported.
		Ui.Click(form, "btn_SetToDefault");
		using (FileStream longer = File.OpenWrite(file))
		{
			// SetLength(300) appends zero bytes; the BarcodeSettings setter reads only the first
			// ten bytes, so the same values come back.
			longer.SetLength(300);
		}
		Ui.Answer(form, "btn_Inport", DialogResult.Yes, DialogResult.OK);
		Assert.Equal(BCRReadMode.BCR_READMODE_MULTI, Reader.ReadMode);
		Assert.Equal(1L | 1L << 32, Reader.ReadableCodes);
	}

	[Fact]
	public void ExportAndImportWithoutAPathOnlyWarn()
	{
		Ui.OnTab<TextBox>(form, "txtBox_SettingFilePath").Text = "";
		Assert.Equal(new string[] { "Please enter the path of file!" }, Ui.Answer(form, "btn_Export", DialogResult.OK));
		Assert.Equal(new string[] { "Please enter the path of file!" }, Ui.Answer(form, "btn_Inport", DialogResult.OK));
	}
}
