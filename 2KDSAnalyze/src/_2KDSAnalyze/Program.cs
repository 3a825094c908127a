using System;
using System.Windows.Forms;

namespace _2KDSAnalyze
{
	static class Program
	{
		/// <summary>
		/// Starts the main window only while the trial is valid; a missing or unreadable stamp file
		/// counts as not valid.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			SoftwareSystemParam.DSDATA dsdata=new SoftwareSystemParam.DSDATA();
			DSMeas dsMeas=new DSMeas();
			try
			{
				dsMeas.IsTimeValid(ref dsdata);
			}
			catch(Exception)
			{
				dsdata.SystemParam.useTimeState=false;
			}
			if(!dsdata.SystemParam.useTimeState)
			{
				dsMeas.sendMessage(dsdata.SystemParam,"TimeOut","MessageButton0");
				return;
			}
			Application.Run(new MainForm());
		}
	}
}
