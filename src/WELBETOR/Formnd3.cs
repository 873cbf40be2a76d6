/*
 * Collects up to three table attribute names from stacked text boxes and, on Далее>, closes itself
 * and passes them to the MoeSobitie5 handlers as a three-element string array in top-to-bottom
 * order. Empty boxes are passed as empty strings, and a handler's exception is shown under the
 * caption Возврат.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace WELBETOR
{
	/// <summary>
	/// Third step of a new document: its table attributes.
	/// </summary>
	public class Formnd3 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// Combined handler list; it stays null while nobody subscribes, which the check in
		/// button1_Click allows for.
		/// </summary>
		private MoyDelegat5 o;
		public event MoyDelegat5 MoeSobitie5
		{
			add
			{
				o=(MoyDelegat5) Delegate.Combine(o,value);
			}
			remove
			{
				o=(MoyDelegat5) Delegate.Remove(o,value);
			}

		}
		public Formnd3()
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
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			// 
			// label1
			// 
			this.label1.ForeColor =System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Size = new System.Drawing.Size(200, 40);
			this.label1.Text = "Необходимо ввести табличные реквизиты Документа";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(16, 64);
			this.textBox1.Size = new System.Drawing.Size(120, 20);
			this.textBox1.Text = "";
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(16, 92);
			this.textBox2.Size = new System.Drawing.Size(120, 20);
			this.textBox2.Text = "";
			// 
			// textBox3
			// 
			this.textBox3.Location = new System.Drawing.Point(16, 120);
			this.textBox3.Size = new System.Drawing.Size(120, 20);
			this.textBox3.Text = "";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(152, 200);
			this.button1.Text ="Далее>";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// Formnd3
			// 
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.BackColor = System.Drawing.Color.LemonChiffon;
			this.ControlBox = false;
			this.Controls.Add(this.button1);
			this.Controls.Add(this.textBox3);
			this.Controls.Add(this.textBox2);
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
				o(new string[]{textBox1.Text,textBox2.Text,textBox3.Text});
			}
			catch(Exception x)
			{
				Global.HandleError(this,x,"Возврат");
			}
		}
	}
}
