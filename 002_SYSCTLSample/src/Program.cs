/*
 * Starts the system-control sample by running Form1's message loop on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace SYSCTL_Sample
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
