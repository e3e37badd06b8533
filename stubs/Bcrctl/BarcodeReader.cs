// Stand-in for the terminal's barcode reader library: the device can't be had here, so this plain
// stand-in keeps the reader's settings in memory, prints on standard output each value written and
// each command sent, and reads the barcodes "in front of the reader" from the text file named by
// the environment variable BCR_SCAN_FILE, one barcode a line.
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Opticon.Bcrctl
{
	public enum BCRReadMode
	{
		BCR_READMODE_SINGLE = 0,
		BCR_READMODE_MULTI = 1
	}

	/// <summary>
	/// The values 0 to 9 are that many seconds.
	/// </summary>
	public enum BCRReadTime
	{
		BCR_READTIME_INFINITE = 255
	}

	public enum Volume
	{
		Off,
		Low,
		Medium,
		High
	}

	public enum LastReadStatusList
	{
		ReadStatus_Success,
		ReadStatus_Timeout,
		ReadStatus_Aborted
	}

	public class ScanEventArgs : EventArgs
	{
		internal ScanEventArgs(LastReadStatusList status, byte[] data)
		{
			ReadStatus = status;
			BarcodeData = data;
		}

		public LastReadStatusList ReadStatus { get; private set; }
		public byte[] BarcodeData { get; private set; }
		/// <summary>
		/// Counts the 0 byte that ends the data.
		/// </summary>
		public int DataLength { get { return BarcodeData.Length; } }
	}

	public class BarcodeReader
	{
		public delegate void ScanEventHandler(object sender, ScanEventArgs e);
		public event ScanEventHandler DataHandler;

		// The decoder defaults: single read, 3 seconds, and UPC, EAN, Code 39, Code 128 and QR Code.
		private const BCRReadMode DefaultReadMode = BCRReadMode.BCR_READMODE_SINGLE;
		private const BCRReadTime DefaultReadTime = (BCRReadTime)3;
		private const long DefaultReadableCodes = (1L << 0) | (1L << 3) | (1L << 6) | (1L << 19) | (1L << 29);
		// BarcodeSettings block: byte 0 read mode, byte 1 read time, bytes 2 to 9 readable codes.
		private const int SettingsLength = 10;

		private bool powerOn = true;
		private bool triggerKeyEnable = true;
		private bool kbdEmulatorMode;
		private Volume buzzerVolume = Volume.Medium;
		private string beepFile = "";
		private BCRReadMode readMode = DefaultReadMode;
		private BCRReadTime readTime = DefaultReadTime;
		private long readableCodes = DefaultReadableCodes;
		private int nextLine;
		private Timer pendingScan;

		public bool PowerOn { get { return powerOn; } set { powerOn = Told("PowerOn", value); } }
		public bool TriggerKeyEnable { get { return triggerKeyEnable; } set { triggerKeyEnable = Told("TriggerKeyEnable", value); } }
		public bool KbdEmulatorMode { get { return kbdEmulatorMode; } set { kbdEmulatorMode = Told("KbdEmulatorMode", value); } }
		public Volume BuzzerVolume { get { return buzzerVolume; } set { buzzerVolume = Told("BuzzerVolume", value); } }
		public string BeepFile { get { return beepFile; } set { beepFile = Told("BeepFile", value); } }
		public BCRReadMode ReadMode { get { return readMode; } set { readMode = Told("ReadMode", value); } }
		public BCRReadTime ReadTime { get { return readTime; } set { readTime = Told("ReadTime", value); } }
		public long ReadableCodes { get { return readableCodes; } set { readableCodes = Told("ReadableCodes", value); } }

		public string DriverVersion { get { return "DRV stub 1.0"; } }
		public string FwVersion { get { return "FW stub 1.0"; } }
		public string LibraryVersion { get { return "LIB stub 1.0"; } }

		/// <summary>
		/// Also takes a block followed by zero bytes, as a file read into a larger buffer gives.
		/// </summary>
		public byte[] BarcodeSettings
		{
			get
			{
				byte[] block = new byte[SettingsLength];
				block[0] = (byte)readMode;
				block[1] = (byte)readTime;
				BitConverter.GetBytes(readableCodes).CopyTo(block, 2);
				return block;
			}
			set
			{
				Told("BarcodeSettings", BitConverter.ToString(value, 0, SettingsLength));
				ReadMode = (BCRReadMode)value[0];
				ReadTime = (BCRReadTime)value[1];
				ReadableCodes = BitConverter.ToInt64(value, 2);
			}
		}

		public void SetDecoderDefault()
		{
			Console.WriteLine("BarcodeReader.SetDecoderDefault()");
			ReadMode = DefaultReadMode;
			ReadTime = DefaultReadTime;
			ReadableCodes = DefaultReadableCodes;
		}

		public void SendCommand(string command)
		{
			Console.WriteLine("BarcodeReader.SendCommand(" + command + ")");
		}

		/// <summary>
		/// Reads the next unread line of the scan file. With none left, the scan stays pending
		/// for ReadTime and then times out.
		/// </summary>
		public void Scan()
		{
			Console.WriteLine("BarcodeReader.Scan()");
			if (pendingScan != null)
			{
				return;
			}
			string path = Environment.GetEnvironmentVariable("BCR_SCAN_FILE");
			string[] lines = path == null ? new string[0] : File.ReadAllLines(path);
			if (nextLine < lines.Length)
			{
				Raise(LastReadStatusList.ReadStatus_Success, Encoding.Default.GetBytes(lines[nextLine++] + "\0"));
				return;
			}
			// A Windows Forms timer ticks on the form's thread, so the event is raised there.
			pendingScan = new Timer();
			pendingScan.Interval = Math.Max(1, (int)readTime * 1000);
			pendingScan.Tick += delegate { EndScan(LastReadStatusList.ReadStatus_Timeout); };
			pendingScan.Enabled = readTime != BCRReadTime.BCR_READTIME_INFINITE;
		}

		public void AbortScan()
		{
			Console.WriteLine("BarcodeReader.AbortScan()");
			if (pendingScan != null)
			{
				EndScan(LastReadStatusList.ReadStatus_Aborted);
			}
		}

		private void EndScan(LastReadStatusList status)
		{
			pendingScan.Dispose();
			pendingScan = null;
			Raise(status, new byte[0]);
		}

		private void Raise(LastReadStatusList status, byte[] data)
		{
			if (DataHandler != null)
			{
				DataHandler(this, new ScanEventArgs(status, data));
			}
		}

		private static T Told<T>(string member, T value)
		{
			Console.WriteLine("BarcodeReader." + member + " = " + value);
			return value;
		}
	}
}
