// Stand-in for Microsoft.WindowsCE.Forms.InputPanel, the Pocket PC's soft keyboard. There is no
// soft keyboard here: Enabled only keeps what Formnd1 sets.
namespace Microsoft.WindowsCE.Forms
{
	public class InputPanel
	{
		public bool Enabled { get; set; }
	}
}
