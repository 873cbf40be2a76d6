/*
 * Asks for the name of a catalog attribute and, when Далее> is pressed, closes itself and hands
 * the typed text, empty if nothing was entered, to the MoeSobitie2 handlers kept in o. An
 * exception from a handler is caught and shown through Global.HandleError under the caption
 * Возврат.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace WELBETOR
{
	/// <summary>
	/// Second step of a new catalog: its attribute, kept in column 1 of Formkt's sprinfo.
	/// </summary>
	public class Formkns2 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// Null until a handler is added, and null again once Delegate.Remove takes out the last
		/// one, hence the null check before the call.
		/// </summary>
		private MoyDelegat2 o;
		public event MoyDelegat2 MoeSobitie2
		{
			add
			{
				o=(MoyDelegat2) Delegate.Combine(o,value);
			}
			remove
			{
				o=(MoyDelegat2) Delegate.Remove(o,value);
			}

		}
		public Formkns2()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			// 
			// label1
			// 
			this.label1.ForeColor =System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Size = new System.Drawing.Size(200, 56);
			this.label1.Text = "Необходимо ввести наименование реквизита Справочника";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(144, 88);
			this.textBox1.Size = new System.Drawing.Size(88, 20);
			this.textBox1.Text = "";
			// 
			// label2
			// 
			this.label2.ForeColor =System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(8, 88);
			this.label2.Size = new System.Drawing.Size(104, 20);
			this.label2.Text = "Реквизит:";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(152, 200);
			this.button1.Text ="Далее>";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// Formkns2
			// 
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.BackColor = System.Drawing.Color.LemonChiffon;
			this.ControlBox = false;
			this.Controls.Add(this.button1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.label1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Text = "2C";

		}
		#endregion

		private void button1_Click(object sender, System.EventArgs e)
		{ this.Close();
			try
			{if(o!=null)
				o(textBox1.Text);
			}
			catch(Exception x)
			{
				Global.HandleError(this,x,"Возврат");
			}
		}
	}
}
