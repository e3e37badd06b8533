/*
 * Starts the barcode sample by running Form1's message loop on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace Barcode_Smaple
{
	public class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new Form1());
		}
	}
}
