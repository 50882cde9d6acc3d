/*
 * Runs AudioPlayerForm as the application's main window, with visual styles enabled.
 */
using System;
using System.Windows.Forms;

namespace RalreNex.Audio.Player
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new AudioPlayerForm());
		}
	}
}
