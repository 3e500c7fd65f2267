/*
 * Runs the Windows Forms message loop on a new MainForm.
 */
using System;
using System.Windows.Forms;

namespace PocketUno {

	static class Program {
		[MTAThread]
		static void Main() {
			Application.Run(new MainForm());
		}
	}
}
