/*
 * Entry point: enables visual styles, then runs the main exam window's message loop until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace WindowsApplication
{
	static class Program
	{
		/// <summary>
		/// 会计考试系统的入口
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new Form_Main());
		}
	}
}
