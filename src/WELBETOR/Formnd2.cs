/*
 * Shows five combo boxes, each beside a Да check box, and on Далее> closes itself and sends the
 * MoeSobitie4 handlers a bool array of the five check states, checkBox1 at index 0 through
 * checkBox5 at index 4. The combos are public so code outside the form can fill them, and Load
 * only selects their first entry. A handler's exception is shown under the caption Возврат.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace WELBETOR
{
	/// <summary>
	/// Second step of a new document: which catalogs it uses.
	/// </summary>
	public class Formnd2 : System.Windows.Forms.Form
	{
		public System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.CheckBox checkBox1;
		public System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.CheckBox checkBox2;
		public System.Windows.Forms.ComboBox comboBox3;
		private System.Windows.Forms.CheckBox checkBox3;
		public System.Windows.Forms.ComboBox comboBox4;
		private System.Windows.Forms.CheckBox checkBox4;
		public System.Windows.Forms.ComboBox comboBox5;
		private System.Windows.Forms.CheckBox checkBox5;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label1;

		private MoyDelegat4 o;
		public event MoyDelegat4 MoeSobitie4
		{
			add
			{
				o=(MoyDelegat4) Delegate.Combine(o,value);
			}
			remove
			{
				o=(MoyDelegat4) Delegate.Remove(o,value);
			}

		}
		public Formnd2()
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
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.comboBox3 = new System.Windows.Forms.ComboBox();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.comboBox4 = new System.Windows.Forms.ComboBox();
			this.checkBox4 = new System.Windows.Forms.CheckBox();
			this.comboBox5 = new System.Windows.Forms.ComboBox();
			this.checkBox5 = new System.Windows.Forms.CheckBox();
			this.button1 = new System.Windows.Forms.Button();
			// 
			// label1
			// 
			this.label1.ForeColor =System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Size = new System.Drawing.Size(200, 56);
			this.label1.Text = "Необходимо отметить Справочники, которые использует Документ";
			// 
			// comboBox1
			// 
			this.comboBox1.Location = new System.Drawing.Point(16, 76);
			this.comboBox1.Size = new System.Drawing.Size(120, 20);
			// 
			// checkBox1
			// 
			this.checkBox1.Location = new System.Drawing.Point(152, 76);
			this.checkBox1.Size = new System.Drawing.Size(72, 20);
			this.checkBox1.Text = "Да";
			// 
			// comboBox2
			// 
			this.comboBox2.Location = new System.Drawing.Point(16, 100);
			this.comboBox2.Size = new System.Drawing.Size(120, 20);
			// 
			// checkBox2
			// 
			this.checkBox2.Location = new System.Drawing.Point(152, 100);
			this.checkBox2.Size = new System.Drawing.Size(72, 20);
			this.checkBox2.Text = "Да";
			// 
			// comboBox3
			// 
			this.comboBox3.Location = new System.Drawing.Point(16, 124);
			this.comboBox3.Size = new System.Drawing.Size(120, 20);
			// 
			// checkBox3
			// 
			this.checkBox3.Location = new System.Drawing.Point(152, 124);
			this.checkBox3.Size = new System.Drawing.Size(72, 20);
			this.checkBox3.Text = "Да";
			// 
			// comboBox4
			// 
			this.comboBox4.Location = new System.Drawing.Point(16, 148);
			this.comboBox4.Size = new System.Drawing.Size(120, 20);
			// 
			// checkBox4
			// 
			this.checkBox4.Location = new System.Drawing.Point(152, 148);
			this.checkBox4.Size = new System.Drawing.Size(72, 20);
			this.checkBox4.Text = "Да";
			// 
			// comboBox5
			// 
			this.comboBox5.Location = new System.Drawing.Point(16, 172);
			this.comboBox5.Size = new System.Drawing.Size(120, 20);
			// 
			// checkBox5
			// 
			this.checkBox5.Location = new System.Drawing.Point(152, 172);
			this.checkBox5.Size = new System.Drawing.Size(72, 20);
			this.checkBox5.Text = "Да";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(152, 200);
			this.button1.Text ="Далее>";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// Formnd2
			// 
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.BackColor = System.Drawing.Color.LemonChiffon;
			this.ControlBox = false;
			this.Controls.Add(this.button1);
			this.Controls.Add(this.checkBox5);
			this.Controls.Add(this.comboBox5);
			this.Controls.Add(this.checkBox4);
			this.Controls.Add(this.comboBox4);
			this.Controls.Add(this.checkBox3);
			this.Controls.Add(this.comboBox3);
			this.Controls.Add(this.checkBox2);
			this.Controls.Add(this.comboBox2);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.label1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Text = "2C";
			this.Load += new System.EventHandler(this.Formnd2_Load);

		}
		#endregion

		private void Formnd2_Load(object sender, System.EventArgs e)
		{
			// Formkt gives each combo one name: selected, it is shown.
			comboBox1.SelectedIndex=0;
			// Setting SelectedIndex to 0 throws ArgumentOutOfRangeException on a combo with no
			// items, so every combo must be filled before the form loads.
			comboBox2.SelectedIndex=0;
			comboBox3.SelectedIndex=0;
			comboBox4.SelectedIndex=0;
			comboBox5.SelectedIndex=0;
		}

		private void button1_Click(object sender, System.EventArgs e)
		{ this.Close();
			// Array positions follow the rows on screen, top to bottom, so a caller reads index i
			// as the catalog in row i+1.
			try
			{if(o!=null)
				o(new bool[]{checkBox1.Checked,checkBox2.Checked,checkBox3.Checked,checkBox4.Checked,checkBox5.Checked});
			}
			catch(Exception x)
			{
				Global.HandleError(this,x,"Возврат");
			}
		}
	}
}
