/*
 * Event-argument types and delegate signatures for WELBETOR events, including text, flag-array and
 * string-array callbacks.
 */
using System.Windows.Forms;

namespace WELBETOR
{
	public class CtlColorEventArgs : System.EventArgs
	{
	}
	public struct HelpInfo
	{
	}
	public delegate void CtlColorEventHandler(object sender, CtlColorEventArgs e);
	/// <summary>
	/// Handlers can set e.Cancel to ask that the tab change be stopped.
	/// </summary>
	public delegate void TabSelChangingEventHandler(object sender, System.ComponentModel.CancelEventArgs e);
	/// <summary>
	/// Being a struct, it reaches each handler as a copy, so changes to retVal or bHandled stay
	/// local to that handler.
	/// </summary>
	public struct HelpEventArgs
	{
		public HelpInfo helpInfo;
		public int retVal;
		public bool bHandled;
	}
	public delegate void HelpEventHandler(object sender, HelpEventArgs e);

	public delegate void MoyDelegat1(string Text);
	public delegate void MoyDelegat2(string Text);
	public delegate void MoyDelegat3(string Text);

	public delegate void MoyDelegat4(bool[] logica);
	public delegate void MoyDelegat5(string[] tablica);
}
