using System;
using System.Windows.Forms;

namespace WELBETOR
{
	/// <summary>
	/// The program's start and its report of errors.
	/// </summary>
	public class Global
	{
		static void Main()
		{
			// Formkt_Load takes the busy cursor off again.
			WaitCursor.Show(true);
			Application.Run(new Formkt());
		}

		public static void HandleError(Form form, Exception x, string caption)
		{
			MessageBox.Show(x.Message, caption);
		}
	}
}
