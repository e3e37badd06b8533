// Stand-in for the terminal's system-control library: the device can't be had here, so this plain
// stand-in keeps the system settings in memory and prints on standard output each value written.
using System;
using System.Collections.Generic;

namespace Opticon.Sysctl
{
	public enum FunctionKey
	{
		F1 = 1,
		F2 = 2,
		F3 = 3,
		F4 = 4,
		Q1 = 9,
		Q2 = 10
	}

	public enum InputMode
	{
		Normal,
		Alpha,
		FN
	}

	public enum SuspendTime_Battery
	{
		SUSPEND_NONE,
		SUSPEND_1MIN,
		SUSPEND_2MIN,
		SUSPEND_3MIN,
		SUSPEND_4MIN,
		SUSPEND_5MIN,
		SUSPEND_10MIN,
		SUSPEND_30MIN
	}

	public enum SuspendTime_AC
	{
		SUSPEND_NONE,
		SUSPEND_1MIN,
		SUSPEND_2MIN,
		SUSPEND_5MIN,
		SUSPEND_10MIN,
		SUSPEND_15MIN,
		SUSPEND_30MIN
	}

	public enum BacklightTimeout_Battery
	{
		BACKLIGHTTIMEOUT_NONE,
		BACKLIGHTTIMEOUT_10SEC,
		BACKLIGHTTIMEOUT_30SEC,
		BACKLIGHTTIMEOUT_1MIN,
		BACKLIGHTTIMEOUT_2MIN,
		BACKLIGHTTIMEOUT_3MIN,
		BACKLIGHTTIMEOUT_4MIN,
		BACKLIGHTTIMEOUT_5MIN
	}

	public enum BacklightTimeout_AC
	{
		BACKLIGHTTIMEOUT_NONE,
		BACKLIGHTTIMEOUT_1MIN,
		BACKLIGHTTIMEOUT_2MIN,
		BACKLIGHTTIMEOUT_3MIN,
		BACKLIGHTTIMEOUT_4MIN,
		BACKLIGHTTIMEOUT_5MIN,
		BACKLIGHTTIMEOUT_6MIN,
		BACKLIGHTTIMEOUT_7MIN,
		BACKLIGHTTIMEOUT_8MIN,
		BACKLIGHTTIMEOUT_9MIN,
		BACKLIGHTTIMEOUT_10MIN
	}

	internal static class Device
	{
		/// <summary>
		/// Prints what the device was told, and hands the value back to be kept.
		/// </summary>
		internal static T Told<T>(string member, T value)
		{
			Console.WriteLine(member + " = " + value);
			return value;
		}
	}

	public class SystemInfo
	{
		public string ModelName { get { return "Stand-in"; } }
		public string SerialNumber { get { return "STUB-0001"; } }
		public string ConfigNumber { get { return "CFG-STUB"; } }
		public string LibraryVersion { get { return "stub 1.0"; } }
	}

	public class PowerControl
	{
		private bool powerDownDisableMode;
		private SuspendTime_Battery batterySuspendTime = SuspendTime_Battery.SUSPEND_5MIN;
		private SuspendTime_AC acSuspendTime = SuspendTime_AC.SUSPEND_NONE;
		private BacklightTimeout_Battery batteryBacklightTimeout = BacklightTimeout_Battery.BACKLIGHTTIMEOUT_30SEC;
		private BacklightTimeout_AC acBacklightTimeout = BacklightTimeout_AC.BACKLIGHTTIMEOUT_5MIN;

		public bool PowerDownDisableMode { get { return powerDownDisableMode; } set { powerDownDisableMode = Device.Told("PowerControl.PowerDownDisableMode", value); } }
		public SuspendTime_Battery BatterySuspendTime { get { return batterySuspendTime; } set { batterySuspendTime = Device.Told("PowerControl.BatterySuspendTime", value); } }
		public SuspendTime_AC ACSuspendTime { get { return acSuspendTime; } set { acSuspendTime = Device.Told("PowerControl.ACSuspendTime", value); } }
		public BacklightTimeout_Battery BatteryBacklightTimeout { get { return batteryBacklightTimeout; } set { batteryBacklightTimeout = Device.Told("PowerControl.BatteryBacklightTimeout", value); } }
		public BacklightTimeout_AC ACBacklightTimeout { get { return acBacklightTimeout; } set { acBacklightTimeout = Device.Told("PowerControl.ACBacklightTimeout", value); } }
	}

	public class Keyboard
	{
		private Dictionary<FunctionKey, string> applications = new Dictionary<FunctionKey, string>
		{
			{ FunctionKey.F1, "\\windows\\iesample.exe" },
			{ FunctionKey.F2, "\\windows\\pword.exe" },
			{ FunctionKey.F3, "\\windows\\calc.exe" },
			{ FunctionKey.F4, "\\windows\\explorer.exe" },
			{ FunctionKey.Q1, "\\windows\\pmail.exe" },
			{ FunctionKey.Q2, "" }
		};
		private bool functionKeyEnable = true;
		private InputMode keyInputMode = InputMode.Normal;

		/// <summary>
		/// Raised when the key input mode changes.
		/// </summary>
		public event EventHandler InputModeEventHandler;

		/// <summary>
		/// The application that the key starts.
		/// </summary>
		public string this[FunctionKey key]
		{
			get { return applications[key]; }
			set { applications[key] = Device.Told("Keyboard[" + key + "]", value); }
		}

		public bool FunctionKeyEnable { get { return functionKeyEnable; } set { functionKeyEnable = Device.Told("Keyboard.FunctionKeyEnable", value); } }

		public InputMode KeyInputMode
		{
			get { return keyInputMode; }
			set
			{
				InputMode old = keyInputMode;
				keyInputMode = Device.Told("Keyboard.KeyInputMode", value);
				if (value != old && InputModeEventHandler != null)
				{
					InputModeEventHandler(this, EventArgs.Empty);
				}
			}
		}
	}

	public class WirelessLAN
	{
		private bool powerOn = true;

		public bool PowerOn { get { return powerOn; } set { powerOn = Device.Told("WirelessLAN.PowerOn", value); } }
	}

	public class Bluetooth
	{
		private bool powerOn;

		public bool PowerOn { get { return powerOn; } set { powerOn = Device.Told("Bluetooth.PowerOn", value); } }
	}

	public class Backlight
	{
		private byte level = 3;

		/// <summary>
		/// 0 to 5.
		/// </summary>
		public byte Level { get { return level; } set { level = Device.Told("Backlight.Level", value); } }
	}
}
