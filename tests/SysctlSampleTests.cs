/*
 * Checks the system-control sample's Form1 by setting its controls through the Ui helpers,
 * clicking an Apply or switch button, and reading back the Opticon.Sysctl objects held in the
 * form's private fields, whose setters keep each value written. Each test gets a newly shown form
 * from the field initializer, and Dispose closes it. The suspend and backlight lists leave out
 * NONE, which an unchecked box stands for, so list index i maps to enum value i + 1.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Opticon.Sysctl;
using SYSCTL_Sample;
using Xunit;

public class SysctlSampleTests : IDisposable
{
	/// <summary>
	/// This is the row order of the key list; the enum values 1 to 4, 9 and 10 skip 5 to 8.
	/// </summary>
	private static readonly FunctionKey[] Keys = { FunctionKey.F1, FunctionKey.F2, FunctionKey.F3, FunctionKey.F4, FunctionKey.Q1, FunctionKey.Q2 };

	private Form1 form = Ui.Show<Form1>();

	private T Get<T>(string field)
	{
		return Ui.Get<T>(form, field);
	}

	private PowerControl Power { get { return Get<PowerControl>("PowerCTL"); } }

	public void Dispose()
	{
		form.Close();
	}

	[Fact]
	public void StartShowsTheDeviceState()
	{
		SystemInfo info = Get<SystemInfo>("SysInfo");
		Assert.Equal(info.ModelName, Get<TextBox>("textBox_ModeName").Text);
		Assert.Equal(info.SerialNumber, Get<TextBox>("textBox_SerialNum").Text);
		Assert.Equal(info.ConfigNumber, Get<TextBox>("textBox_ConfigNum").Text);
		Assert.Equal(info.LibraryVersion, Get<TextBox>("textBox_LibVersion").Text);
		// Power-down disable mode starts false, so the label reads OFF and only the ON button can
		// be pressed.
		Assert.Equal("OFF", Get<Label>("LABEL_PowerDown").Text);
		Assert.True(Get<Button>("BTN_PowerDown_ON").Enabled);
		Assert.False(Get<Button>("BTN_PowerDown_Off").Enabled);

		Keyboard kbd = Get<Keyboard>("Kbd");
		Assert.Equal(0, Get<ComboBox>("comboBox_InputMode").SelectedIndex);
		Assert.Equal(Keys.Select(k => k + ": " + kbd[k]), Get<ListBox>("LISTBOX_FNKey").Items.Cast<string>());
		Assert.True(Get<CheckBox>("checkBox_FnKeyEnable").Checked);

		Assert.True(Get<CheckBox>("CHKBOX_Suspend_Battery").Checked);
		// The battery default SUSPEND_5MIN has value 5, so it shows at index 4.
		Assert.Equal(4, Get<ComboBox>("COMBOX_Suspend_Battery").SelectedIndex);
		Assert.False(Get<CheckBox>("CHKBOX_Suspend_AC").Checked);
		Assert.False(Get<ComboBox>("COMBOX_Suspend_AC").Enabled);
		// The device list starts on index 0, the WLAN, which is on at start.
		Assert.Equal("Power ON", Get<Label>("LABEL_PowerStatus").Text);

		Assert.Equal(3, Get<TrackBar>("TRKBAR_Backlight").Value);
		Assert.Equal("Backlight Level: Level 3", Get<Label>("LABEL_Backlight").Text);
		Assert.Equal(1, Get<ComboBox>("COMBOX_Backlight_Battery").SelectedIndex);
		// The defaults BACKLIGHTTIMEOUT_30SEC (value 2) for battery and BACKLIGHTTIMEOUT_5MIN
		// (value 5) for AC show at indices 1 and 4.
		Assert.Equal(4, Get<ComboBox>("COMBOX_Backlight_AC").SelectedIndex);
	}

	[Fact]
	public void PowerDownOnAndOffSwitchTheModeAndTheButtons()
	{
		Ui.Click(form, "BTN_PowerDown_ON");
		Assert.True(Power.PowerDownDisableMode);
		Assert.Equal("ON", Get<Label>("LABEL_PowerDown").Text);
		Assert.False(Get<Button>("BTN_PowerDown_ON").Enabled);
		Assert.True(Get<Button>("BTN_PowerDown_Off").Enabled);

		Ui.Click(form, "BTN_PowerDown_Off");
		Assert.False(Power.PowerDownDisableMode);
		Assert.Equal("OFF", Get<Label>("LABEL_PowerDown").Text);
		Assert.True(Get<Button>("BTN_PowerDown_ON").Enabled);
	}

	[Fact]
	public void FunctionKeyRowsAreEditedThenAppliedToKeys1To4And9And10()
	{
		ListBox rows = Get<ListBox>("LISTBOX_FNKey");
		// The default rows differ from the keyboard's starting table at F3 and Q1, so the values
		// applied below can only come from the rows.
		Ui.Click(form, "BTN_FNKeyDefault");
		Assert.Equal(new string[] { "F1: \\windows\\iesample.exe", "F2: \\windows\\pword.exe", "F3: \\windows\\pmail.exe", "F4: \\windows\\explorer.exe", "Q1: ", "Q2: " }, rows.Items.Cast<string>());
		rows.SelectedIndex = 1;
		// Clearing row 1 leaves "F2: ", which Apply writes as an empty string.
		Ui.Click(form, "button_clear");
		string app = Ui.NewFile("app.exe");
		rows.SelectedIndex = 5;
		Assert.Empty(Ui.Answer(form, "BTN_Broswe", app));
		Assert.Equal("Q2: " + app, rows.Items[5]);
		Get<CheckBox>("checkBox_FnKeyEnable").Checked = false;
		Get<ComboBox>("comboBox_InputMode").SelectedIndex = 1;

		Ui.Click(form, "BTN_FNKey_Apply");
		Keyboard kbd = Get<Keyboard>("Kbd");
		Assert.Equal(new string[] { "\\windows\\iesample.exe", "", "\\windows\\pmail.exe", "\\windows\\explorer.exe", "", app }, Keys.Select(k => kbd[k]));
		Assert.False(kbd.FunctionKeyEnable);
		Assert.Equal(InputMode.Alpha, kbd.KeyInputMode);

		// The mode changed on the device, as by its own mode key.
		kbd.KeyInputMode = InputMode.FN;
		// Alpha is index 1 and FN is index 2, matching InputMode's values; the keyboard reports
		// the change only through InputModeEventHandler, which fires only when the mode differs.
		Assert.Equal(2, Get<ComboBox>("comboBox_InputMode").SelectedIndex);
	}

	[Fact]
	public void SuspendApplyMapsTheBatteryAndACListsApartAndWritesNoneWhenUnchecked()
	{
		Ui.OnTab<CheckBox>(form, "CHKBOX_Suspend_AC").CheckState = CheckState.Checked;
		Assert.True(Get<ComboBox>("COMBOX_Suspend_AC").Enabled);
		Get<ComboBox>("COMBOX_Suspend_Battery").SelectedIndex = 2;
		Get<ComboBox>("COMBOX_Suspend_AC").SelectedIndex = 2;
		Ui.Click(form, "BTN_Suspend_Apply");
		Assert.Equal(SuspendTime_Battery.SUSPEND_3MIN, Power.BatterySuspendTime);
		// Index 2 gives value 3 in each list: SUSPEND_3MIN for battery but SUSPEND_5MIN for AC,
		// because the two lists differ.
		Assert.Equal(SuspendTime_AC.SUSPEND_5MIN, Power.ACSuspendTime);

		Get<CheckBox>("CHKBOX_Suspend_Battery").CheckState = CheckState.Unchecked;
		Assert.False(Get<ComboBox>("COMBOX_Suspend_Battery").Enabled);
		Ui.Click(form, "BTN_Suspend_Apply");
		// An unchecked battery box writes SUSPEND_NONE whatever its list shows; the AC value stays
		// as it was.
		Assert.Equal(SuspendTime_Battery.SUSPEND_NONE, Power.BatterySuspendTime);
		Assert.Equal(SuspendTime_AC.SUSPEND_5MIN, Power.ACSuspendTime);
	}

	[Fact]
	public void PowerButtonsSwitchOnlyTheChosenRadio()
	{
		WirelessLAN wlan = Get<WirelessLAN>("WLAN");
		Bluetooth bt = Get<Bluetooth>("BT");
		ComboBox device = Ui.OnTab<ComboBox>(form, "COMBOX_Device");
		Label status = Get<Label>("LABEL_PowerStatus");
		// Index 1 is Bluetooth, which is off at start.
		device.SelectedIndex = 1;
		Assert.Equal("Power OFF", status.Text);
		Ui.Click(form, "BTN_PowerStatus_ON");
		Assert.True(bt.PowerOn);
		Assert.True(wlan.PowerOn);

		device.SelectedIndex = 0;
		Ui.Click(form, "BTN_PowerStatus_OFF");
		Assert.False(wlan.PowerOn);
		// Each button switches only the radio chosen in the list.
		Assert.True(bt.PowerOn);
		device.SelectedIndex = 1;
		// Going back to Bluetooth reads its state again, and it is still on.
		Assert.Equal("Power ON", status.Text);
	}

	[Fact]
	public void BacklightLevelIsWrittenAtOnceAndApplyWritesBothTimeOuts()
	{
		Ui.OnTab<TrackBar>(form, "TRKBAR_Backlight").Value = 5;
		// The slider writes Level at once, with no Apply click.
		Assert.Equal(5, Get<Backlight>("BKL").Level);
		Assert.Equal("Backlight Level : Level 5", Get<Label>("LABEL_Backlight").Text);

		Get<ComboBox>("COMBOX_Backlight_Battery").SelectedIndex = 2;
		Get<ComboBox>("COMBOX_Backlight_AC").SelectedIndex = 5;
		Ui.Click(form, "BTN_Backlight_Apply");
		Assert.Equal(BacklightTimeout_Battery.BACKLIGHTTIMEOUT_1MIN, Power.BatteryBacklightTimeout);
		// Battery index 2 gives value 3, BACKLIGHTTIMEOUT_1MIN; AC index 5 gives value 6,
		// BACKLIGHTTIMEOUT_6MIN.
		Assert.Equal(BacklightTimeout_AC.BACKLIGHTTIMEOUT_6MIN, Power.ACBacklightTimeout);

		Get<CheckBox>("CHKBOX_Backlight_AC").CheckState = CheckState.Unchecked;
		Assert.False(Get<ComboBox>("COMBOX_Backlight_AC").Enabled);
		Ui.Click(form, "BTN_Backlight_Apply");
		Assert.Equal(BacklightTimeout_Battery.BACKLIGHTTIMEOUT_1MIN, Power.BatteryBacklightTimeout);
		// Unchecking the AC box writes BACKLIGHTTIMEOUT_NONE and leaves the battery value as it
		// was.
		Assert.Equal(BacklightTimeout_AC.BACKLIGHTTIMEOUT_NONE, Power.ACBacklightTimeout);
	}
}
