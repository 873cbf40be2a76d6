/*
 * First step of the new-document wizard: it takes a document identifier and passes it to the
 * subscribers of MoeSobitie3 when the button is pressed. The on-screen keyboard is enabled only
 * while the text box has focus.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
namespace WELBETOR
{
	/// <summary>
	/// Summary description for Formnd1.
	/// </summary>
	public class Formnd1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.MainMenu mainMenu1;
		private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// Backing delegate for MoeSobitie3. The custom accessors combine handlers into it and
		/// remove them from it, and it stays null until one is added.
		/// </summary>
		private MoyDelegat3 o;
		public event MoyDelegat3 MoeSobitie3
		{
			add
			{
				o=(MoyDelegat3) Delegate.Combine(o,value);
			}
			remove
			{
				o=(MoyDelegat3) Delegate.Remove(o,value);
			}

		}
		public Formnd1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Formnd1));
			this.label1 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();

			// 
			// label1
			// 
			this.label1.ForeColor =System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Size = new System.Drawing.Size(200, 56);
			this.label1.Text = @"Необходимо ввести наименование идентификатора Документа  ";			
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(144, 88);
			this.textBox1.Size = new System.Drawing.Size(88, 20);
			this.textBox1.Text = "";
			this.textBox1.LostFocus += new System.EventHandler(this.textBox1_LostFocus);
			this.textBox1.GotFocus += new EventHandler(this.textBox1_GotFocus);
			// 
			// label2
			// 
			this.label2.ForeColor =System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(8, 88);
			this.label2.Size = new System.Drawing.Size(104, 20);
			this.label2.Text = "Идентификатор:";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(152, 200);
			this.button1.Text ="Далее>";			
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// Formnd1
			// 
this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
this.BackColor = System.Drawing.Color.LemonChiffon;
			this.ControlBox = false;
			this.Controls.Add(this.button1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Text = "2C";
			this.GotFocus += new System.EventHandler(Formnd1_GotFocus);
			this.Load += new System.EventHandler(this.Formnd1_Load);

		}
		#endregion

		/// <summary>
		/// Close runs first, yet the subscribers are called inside this click handler, so any
		/// dialogs they open appear before the caller's ShowDialog returns. An exception from them
		/// goes to Global.HandleError instead of escaping. Empty text is passed on unchanged.
		/// </summary>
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

		private void button2_Click(object sender, System.EventArgs e)
		{
			
		}

		private void Formnd1_Load(object sender, System.EventArgs e)
		{
			
		}

		private void textBox1_GotFocus(object sender, EventArgs e)
		{
			inputPanel1.Enabled = true;
		}

		private void textBox1_LostFocus(object sender, System.EventArgs e)
		{
			inputPanel1.Enabled = false;
		}

		private void Formnd1_GotFocus(object sender, EventArgs e)
		{
			// Turns the keyboard off when the form itself takes focus.
			inputPanel1.Enabled = false;
		}
	}
}
