using System.Windows.Forms;

namespace WELBETOR
{
	/// <summary>
	/// Raises HelpEvent when help is asked anywhere in the form it hooks. Help goes to the
	/// focused control and is not handed on to its parent, so every control is hooked.
	/// </summary>
	public class MessageHook
	{
		public event HelpEventHandler HelpEvent;

		public MessageHook(Form form)
		{
			Hook(form);
		}

		private void Hook(Control control)
		{
			control.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			foreach (Control child in control.Controls)
				Hook(child);
		}

		private void control_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			hlpevent.Handled = true;
			if (HelpEvent != null)
				HelpEvent(sender, new HelpEventArgs());
		}
	}
}
