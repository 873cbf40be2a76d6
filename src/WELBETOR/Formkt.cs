/*
 * Main window that shows a fixed configuration tree and starts modal wizards that fill five-slot
 * tables for directories and documents. Each wizard step is a dialog that raises an event. The
 * handler here stores the value in the row given by the matching counter minus one, then opens the
 * next dialog, so one document's chain runs Formnd1, Formnd2 and Formnd3 nested inside each other.
 * The counters spr_priem and dok_priem are raised before the first dialog opens and cap each kind
 * at five. Hidden buttons dump the tables through message boxes, and a message hook sends the help
 * request to a help viewer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WELBETOR
{
    /// <summary>
    /// Main configuration tree form.
    /// </summary>
    public class Formkt : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.TreeView treeView1;
      
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem7;
        private System.Windows.Forms.MenuItem menuItem8;
        private System.Windows.Forms.MenuItem menuItem9;
        private System.Windows.Forms.MenuItem menuItem11;
        private MessageHook hook8;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// Number of directories started so far, from 0 to 5; the directory event handlers write
        /// the sprinfo row spr_priem - 1.
        /// </summary>
        public int spr_priem;
        /// <summary>
        /// Number of documents started so far, from 0 to 5; the document handlers write row
        /// dok_priem - 1 of doktexti, dokakt and doktablrekv.
        /// </summary>
        public int dok_priem;
        public int reg_priem;
        /// <summary>
        /// One row per directory: column 0 takes the text raised by Formkns and column 1 the text
        /// raised by Formkns2. The placeholder values stay until overwritten, and column 0 of every
        /// row feeds the Formnd2 combo boxes.
        /// </summary>
        private string[,] sprinfo = new string[5,2]{{"11","12"},{"21","22"},{"31","32"},{"41","42"},{"51","52"}}; 
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// One row per document; column 0 takes the identifier entered in Formnd1.
        /// </summary>
        public string[,] doktexti= new string[5,3]{{"11","12","13"},{"21","22","23"},{"31","32","33"},{"41","42","43"},{"51","52","53"}};
        private System.Windows.Forms.Button button3;
        /// <summary>
        /// Five flags per document, copied from the array Formnd2 raises; all start false.
        /// </summary>
        public bool[,] dokakt= new bool[5,5];
        /// <summary>
        /// Three strings per document, copied from the array Formnd3 raises.
        /// </summary>
        public string[,] doktablrekv= new string[5,3]{{"c11","c12","c13"},{"c21","c22","c23"},{"c31","c32","c33"},{"c41","c42","c43"},{"c51","c52","c53"}};
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ContextMenu contextMenu2;
        private System.Windows.Forms.ImageList imageList1;
        public string[,] regrekv= new string[5,4]{{"r11","r12","r13","r14"},{"r21","r22","r23","r24"},{"r31","r32","r33","r34"},{"r41","r42","r43","r44"},{"r51","r52","r53","r54"}};
        
		
		public Formkt()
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
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode();
			System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode();
			System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode();
			System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode();
			System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode();
			System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode();
			System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode();
			System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode();
			System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode();
			System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode();
			System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode();
			System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode();
			System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode();
			System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode();
			System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Formkt));
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.imageList1 = new System.Windows.Forms.ImageList();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.menuItem11 = new System.Windows.Forms.MenuItem();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.contextMenu2 = new System.Windows.Forms.ContextMenu();
			// 
			// contextMenu1
			// 
			this.contextMenu1.MenuItems.Add(this.menuItem1);
			this.contextMenu1.MenuItems.Add(this.menuItem2);
			this.contextMenu1.MenuItems.Add(this.menuItem3);
			this.contextMenu1.MenuItems.Add(this.menuItem4);
			this.contextMenu1.MenuItems.Add(this.menuItem5);
			this.contextMenu1.Popup += new System.EventHandler(this.contextMenu1_Popup);
			// 
			// menuItem1
			// 
			
			this.menuItem1.Text = "";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Text = "Новый Справочник";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Text = "Новый Документ";
			this.menuItem3.Click += new System.EventHandler(this.menuItem8_Click);
			
			// 
			// menuItem4
			// 
			this.menuItem4.Text = "Новый Регистр";
			this.menuItem4.Click += new System.EventHandler(this.menuItem9_Click);
			
			// 
			// menuItem5
			// 
			this.menuItem5.Text = "Новый Отчет";
			this.menuItem5.Click += new System.EventHandler(this.menuItem9_Click);
			
			// 
			// treeView1
			// 
			this.treeView1.ContextMenu = this.contextMenu1;
			this.treeView1.ImageList = this.imageList1;
			this.treeView1.Location = new System.Drawing.Point(8, 8);
			treeNode1.ImageIndex = 2;
			treeNode2.ImageIndex = 0;
			treeNode3.ImageIndex = 8;
			treeNode3.SelectedImageIndex = 8;
			treeNode3.Text = "Products";
			treeNode4.ImageIndex = 8;
			treeNode4.SelectedImageIndex = 8;
			treeNode4.Text = "Partners";
			treeNode5.ImageIndex = 8;
			treeNode5.SelectedImageIndex = 8;
			treeNode5.Text = "Regions";
			treeNode6.ImageIndex = 8;
			treeNode6.SelectedImageIndex = 8;
			treeNode6.Text = "Expenditures";
			treeNode2.Nodes.Add(treeNode3);
			treeNode2.Nodes.Add(treeNode4);
			treeNode2.Nodes.Add(treeNode5);
			treeNode2.Nodes.Add(treeNode6);
			treeNode2.SelectedImageIndex = 0;
			treeNode2.Text = "ControlBase";
			treeNode7.ImageIndex = 1;
			treeNode8.ImageIndex = 9;
			treeNode8.SelectedImageIndex = 9;
			treeNode8.Text = "Shippers";
			treeNode9.ImageIndex = 9;
			treeNode9.SelectedImageIndex = 9;
			treeNode9.Text = "Sales";
			treeNode10.ImageIndex = 9;
			treeNode10.SelectedImageIndex = 9;
			treeNode10.Text = "Money+";
			treeNode11.ImageIndex = 9;
			treeNode11.SelectedImageIndex = 9;
			treeNode11.Text = "Money-";
			treeNode7.Nodes.Add(treeNode8);
			treeNode7.Nodes.Add(treeNode9);
			treeNode7.Nodes.Add(treeNode10);
			treeNode7.Nodes.Add(treeNode11);
			treeNode7.SelectedImageIndex = 1;
			treeNode7.Text = "Documents";
			treeNode12.ImageIndex = 4;
			treeNode13.ImageIndex = 5;
			treeNode13.SelectedImageIndex = 5;
			treeNode13.Text = "Full";
			treeNode12.Nodes.Add(treeNode13);
			treeNode12.SelectedImageIndex = 4;
			treeNode12.Text = "Operations";
			treeNode14.ImageIndex = 3;
			treeNode15.ImageIndex = 6;
			treeNode15.SelectedImageIndex = 6;
			treeNode15.Text = "Profit";
			treeNode14.Nodes.Add(treeNode15);
			treeNode14.SelectedImageIndex = 3;
			treeNode14.Text = "Reports";
			treeNode1.Nodes.Add(treeNode2);
			treeNode1.Nodes.Add(treeNode7);
			treeNode1.Nodes.Add(treeNode12);
			treeNode1.Nodes.Add(treeNode14);
			treeNode1.SelectedImageIndex = 2;
			treeNode1.Text = "2C";
			this.treeView1.Nodes.Add(treeNode1);
			this.treeView1.Size = new System.Drawing.Size(216, 248);
			this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
			this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
			// 
			// imageList1
			// 
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource3"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource4"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource5"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource6"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource7"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource8"))));
			this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource9"))));
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItem7);
			this.mainMenu1.MenuItems.Add(this.menuItem8);
			this.mainMenu1.MenuItems.Add(this.menuItem9);
			this.mainMenu1.MenuItems.Add(this.menuItem11);
			// 
			// menuItem7
			// 
			this.menuItem7.Text = "Новый Справочник";
			this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click);
			// 
			// menuItem8
			// 
			this.menuItem8.Text = "Новый Документ";
			this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);
			// 
			// menuItem9
			// 
			this.menuItem9.Text = "Резерв";
			this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click);
			// 
			// menuItem11
			// 
			this.menuItem11.Text = "Выход";
			this.menuItem11.Click += new System.EventHandler(this.menuItem11_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(16, 232);
			this.button1.Size = new System.Drawing.Size(40, 20);
			this.button1.Text = "button1";
			this.button1.Visible = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(64, 232);
			this.button2.Size = new System.Drawing.Size(32, 20);
			this.button2.Text = "button2";
			this.button2.Visible = false;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(104, 232);
			this.button3.Size = new System.Drawing.Size(32, 20);
			this.button3.Text = "button3";
			this.button3.Visible = false;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// button4
			// 
			this.button4.Location = new System.Drawing.Point(144, 232);
			this.button4.Size = new System.Drawing.Size(32, 20);
			this.button4.Text = "button4";
			this.button4.Visible = false;
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// Formkt
			// 
			// Mono shows no menu on a tool window, so the main window is a plain sizable one.
this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
this.BackColor = System.Drawing.Color.LemonChiffon;
			this.Controls.Add(this.button4);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.treeView1);
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Text = "2С";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Formkt_Closing);
			this.Load += new System.EventHandler(this.Formkt_Load);

		}
		#endregion
		/// <summary>
		/// Opens Formkns modally without subscribing to its events or changing spr_priem, so
		/// nothing it raises reaches sprinfo.
		/// </summary>
		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			Formkns form = new Formkns();
			
			form.ShowDialog();
		}


		/// <summary>
		/// The context menu entry reuses the main menu path, so both go through the same
		/// five-directory limit.
		/// </summary>
		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			menuItem7_Click(sender, e);
		}

		/// <summary>
		/// Also runs for the context menu's new-document entry. Example: with dok_priem at 0 the
		/// check passes, the counter becomes 1, and every handler in the chain writes row 0. A
		/// sixth request finds dok_priem at 5 and only shows the message. The counter is raised
		/// before ShowDialog because the handlers run while the dialog is open and index by
		/// dok_priem - 1.
		/// </summary>
		private void menuItem8_Click(object sender, System.EventArgs e)
		{
			if (dok_priem>4)
			{
				MessageBox.Show("Документов больше 5 не предусмотрено!");	
			}
			
			else
			{
				
				Formnd1 form = new Formnd1();
				form.MoeSobitie3+=new MoyDelegat3(frmnd1_MoeSobitie3);
				dok_priem++;
				form.ShowDialog();
			}
			
		}

		/// <summary>
		/// The register and report entries of the context menu and the main menu's reserve item all
		/// end here.
		/// </summary>
		private void menuItem9_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("Резерв");
		}

		/// <summary>
		/// Same pattern as menuItem8_Click, except that the new count is also handed to the dialog
		/// through its spr_priem field before it opens.
		/// </summary>
		private void menuItem7_Click(object sender, System.EventArgs e)
		{
			if (spr_priem>4)
			{
				MessageBox.Show("Справочников больше 5 не предусмотрено!");	
			}
			
			else
			{
				
				Formkns form = new Formkns();
				form.MoeSobitie1+=new MoyDelegat1(frmkns_MoeSobitie1);
				spr_priem++;
				form.spr_priem=spr_priem;
				form.ShowDialog();
			}
			
		}

		private void menuItem12_Click(object sender, System.EventArgs e)
		{
			
		}

		public void Formkt_Load(object sender, System.EventArgs e)
		{
			

			// The hook is created when the form loads and kept in a field; its help event is
			// answered by hook_HelpEvent8.
			hook8 = new MessageHook(this);
			hook8.HelpEvent +=new HelpEventHandler(hook_HelpEvent8);
			WaitCursor.Show(false);

		}

		private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
		}


		/// <summary>
		/// Shows all ten sprinfo cells row by row. The button is hidden in the designer, so this
		/// runs only if the button is made visible.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{MessageBox.Show(sprinfo[0,0]);
			MessageBox.Show(sprinfo[0,1]);	
		
			MessageBox.Show(sprinfo[1,0]);
			MessageBox.Show(sprinfo[1,1]);
			MessageBox.Show(sprinfo[2,0]);
			MessageBox.Show(sprinfo[2,1]);
			MessageBox.Show(sprinfo[3,0]);
			MessageBox.Show(sprinfo[3,1]);
			MessageBox.Show(sprinfo[4,0]);
			MessageBox.Show(sprinfo[4,1]);			
			
				
		}

		/// <summary>
		/// Runs while the Formkns dialog is still open. It stores the name in the current directory
		/// row, then opens Formkns2 on top, and that dialog's event fills column 1 of the same row.
		/// </summary>
		private void frmkns_MoeSobitie1(string Text)
		{
			sprinfo[spr_priem-1,0]=Text;
			
			Formkns2 form = new Formkns2();
			form.MoeSobitie2+=new MoyDelegat2(frmkns_MoeSobitie2);
			form.ShowDialog();	
			
		}
		/// <summary>
		/// Stores the document identifier, then opens Formnd2. Each of its combo boxes holds the
		/// name from one directory slot, rows 0 to 4 in order, placeholders included. The boxes are
		/// disabled, so the user cannot change the entry.
		/// </summary>
		private void frmnd1_MoeSobitie3(string Text)
		{
			doktexti[dok_priem-1,0]=Text;
			
			Formnd2 form = new Formnd2();
			form.comboBox1.Items.Add(sprinfo[0,0]);
			form.comboBox2.Items.Add(sprinfo[1,0]);
			form.comboBox3.Items.Add(sprinfo[2,0]);
			form.comboBox4.Items.Add(sprinfo[3,0]);
			form.comboBox5.Items.Add(sprinfo[4,0]);

			form.comboBox1.Enabled=false;
			form.comboBox2.Enabled=false;
			form.comboBox3.Enabled=false;
			form.comboBox4.Enabled=false;
			form.comboBox5.Enabled=false;
			


			form.MoeSobitie4+=new MoyDelegat4(frmnd2_MoeSobitie4);
			form.ShowDialog();	
			
		}
		
		
		/// <summary>
		/// Writes into the same row as frmkns_MoeSobitie1, because spr_priem does not change
		/// between the two dialogs.
		/// </summary>
		private void frmkns_MoeSobitie2(string Text)
		
		{
			sprinfo[spr_priem-1,1]=Text;
		}

		/// <summary>
		/// Shows all fifteen doktexti cells row by row.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show(doktexti[0,0]);
			MessageBox.Show(doktexti[0,1]);	
			MessageBox.Show(doktexti[0,2]);	
		
			MessageBox.Show(doktexti[1,0]);
			MessageBox.Show(doktexti[1,1]);
			MessageBox.Show(doktexti[1,2]);
			MessageBox.Show(doktexti[2,0]);
			MessageBox.Show(doktexti[2,1]);
			MessageBox.Show(doktexti[2,2]);
			MessageBox.Show(doktexti[3,0]);
			MessageBox.Show(doktexti[3,1]);
			MessageBox.Show(doktexti[3,2]);
			MessageBox.Show(doktexti[4,0]);
			MessageBox.Show(doktexti[4,1]);
			MessageBox.Show(doktexti[4,2]);
		
		}

		private void menuItem10_Click(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Shows all 25 flags as True or False, row by row.
		/// </summary>
		private void button3_Click(object sender, System.EventArgs e)
		{MessageBox.Show((dokakt[0,0]).ToString());
			MessageBox.Show((dokakt[0,1]).ToString());	
			MessageBox.Show((dokakt[0,2]).ToString());	
			MessageBox.Show((dokakt[0,3]).ToString());	
			MessageBox.Show((dokakt[0,4]).ToString());
			MessageBox.Show((dokakt[1,0]).ToString());
			MessageBox.Show((dokakt[1,1]).ToString());
			MessageBox.Show((dokakt[1,2]).ToString());
			MessageBox.Show((dokakt[1,3]).ToString());
			MessageBox.Show((dokakt[1,4]).ToString());
			MessageBox.Show((dokakt[2,0]).ToString());
			MessageBox.Show((dokakt[2,1]).ToString());
			MessageBox.Show((dokakt[2,2]).ToString());
			MessageBox.Show((dokakt[2,3]).ToString());
			MessageBox.Show((dokakt[2,4]).ToString());		
			MessageBox.Show((dokakt[3,0]).ToString());
			MessageBox.Show((dokakt[3,1]).ToString());
			MessageBox.Show((dokakt[3,2]).ToString());
			MessageBox.Show((dokakt[3,3]).ToString());
			MessageBox.Show((dokakt[3,4]).ToString());
			MessageBox.Show((dokakt[4,0]).ToString());
			MessageBox.Show((dokakt[4,1]).ToString());
			MessageBox.Show((dokakt[4,2]).ToString());
			MessageBox.Show((dokakt[4,3]).ToString());
			MessageBox.Show((dokakt[4,4]).ToString());

		}

		/// <summary>
		/// Copies the first five flags into the current document row, then opens Formnd3 for the
		/// next step. An array shorter than five raises IndexOutOfRangeException before Formnd3
		/// opens.
		/// </summary>
		private void frmnd2_MoeSobitie4(bool[] logica)
		{dokakt[dok_priem-1,0]=logica[0];
			dokakt[dok_priem-1,1]=logica[1];
			dokakt[dok_priem-1,2]=logica[2];	
			dokakt[dok_priem-1,3]=logica[3];	
			dokakt[dok_priem-1,4]=logica[4];	

			Formnd3 form = new Formnd3();
			form.MoeSobitie5+=new MoyDelegat5(frmnd3_MoeSobitie5);
			form.ShowDialog();	
			


		
		}

		/// <summary>
		/// Last step of the document chain: copies three strings into the current row, and no
		/// further dialog opens.
		/// </summary>
		private void frmnd3_MoeSobitie5(string[] tablica)
		{doktablrekv[dok_priem-1,0]=tablica[0];
			doktablrekv[dok_priem-1,1]=tablica[1];
			doktablrekv[dok_priem-1,2]=tablica[2];					
		}

		/// <summary>
		/// Shows all fifteen doktablrekv cells row by row.
		/// </summary>
		private void button4_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show(doktablrekv[0,0]);
			MessageBox.Show(doktablrekv[0,1]);	
			MessageBox.Show(doktablrekv[0,2]);	
		
			MessageBox.Show(doktablrekv[1,0]);
			MessageBox.Show(doktablrekv[1,1]);
			MessageBox.Show(doktablrekv[1,2]);
			MessageBox.Show(doktablrekv[2,0]);
			MessageBox.Show(doktablrekv[2,1]);
			MessageBox.Show(doktablrekv[2,2]);
			MessageBox.Show(doktablrekv[3,0]);
			MessageBox.Show(doktablrekv[3,1]);
			MessageBox.Show(doktablrekv[3,2]);
			MessageBox.Show(doktablrekv[4,0]);
			MessageBox.Show(doktablrekv[4,1]);
			MessageBox.Show(doktablrekv[4,2]);
			
		
		}

		private void frmnr1_MoeSobitie6(string[] oregtext)
		{
		}

		/// <summary>
		/// Shows all twenty regrekv cells row by row; none of the shown code writes regrekv, so
		/// these are the initial values.
		/// </summary>
		private void button5_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show(regrekv[0,0]);
			MessageBox.Show(regrekv[0,1]);	
			MessageBox.Show(regrekv[0,2]);	
			MessageBox.Show(regrekv[0,3]);	
		
			MessageBox.Show(regrekv[1,0]);
			MessageBox.Show(regrekv[1,1]);
			MessageBox.Show(regrekv[1,2]);
			MessageBox.Show(regrekv[1,3]);
			MessageBox.Show(regrekv[2,0]);
			MessageBox.Show(regrekv[2,1]);
			MessageBox.Show(regrekv[2,2]);
			MessageBox.Show(regrekv[2,3]);
			MessageBox.Show(regrekv[3,0]);
			MessageBox.Show(regrekv[3,1]);
			MessageBox.Show(regrekv[3,2]);
			MessageBox.Show(regrekv[3,3]);
			MessageBox.Show(regrekv[4,0]);
			MessageBox.Show(regrekv[4,1]);
			MessageBox.Show(regrekv[4,2]);
			MessageBox.Show(regrekv[4,3]);}

		private void contextMenu1_Popup(object sender, System.EventArgs e)
		{
			
		}

		private void menuItem13_Click(object sender, System.EventArgs e)
		{
			
		}
		private void treeView1_AfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
		}

		// Exit Program
       	private void menuItem11_Click(object sender, System.EventArgs e)
		{
			 // Formkt_Closing never sets Cancel, so the close always goes ahead.
			 Close();
		}

		private void Formkt_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}
		private void hook_HelpEvent8(object sender, HelpEventArgs e)
		{
			// The OK button of the help message box was pressed, so now
			// we kill the messagebox (which would ordinarily launch the
			// help application)
			e.bHandled = true;
			// Starts the help viewer directly with the help page anchor for this form.
			OpenNETCF.WinAPI.Core.CreateProcess("peghelp.exe", @"\Windows\2C2.htm#2");
		}
		
	}
}
