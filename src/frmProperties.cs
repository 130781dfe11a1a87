/*
 * Read-only dialog that copies the details of the main window's open feed into its boxes when it
 * is built. The field initializer takes the active form as the main window before the constructor
 * body runs, so the dialog has to be created while that window is active. The constructor then
 * either fills each box from the main window's fields or, with no feed loaded, leaves the boxes
 * empty and shows a notice in the heading label.
 */
namespace EasyFeed
{
	/// <summary>
	/// Shows the details of the feed open in the main window.
	/// </summary>
	public class frmProperties : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtFeed;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtTitle;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtDescription;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtLink;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txtPub;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtAuthor;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtLanguage;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txtItems;
		private System.Windows.Forms.Button cmdOK;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The main window, which is the active form when this one is made from its menu or toolbar.
		/// </summary>
		Form1 frm = System.Windows.Forms.Form.ActiveForm as Form1;

		public frmProperties()
		{
			// The controls must exist before the branch below writes to them.
			InitializeComponent();

			// Form1 empties Feed when no feed is loaded
			if(frm.Feed=="")
			{
				// Only the heading changes; the boxes stay empty and OK still closes the dialog.
				this.label1.Text="No feed is open, pick a feed in the list first.";
			}
			else
			{
				this.txtFeed.Text=frm.Feed;
				this.txtTitle.Text=frm.Title;
				this.txtDescription.Text=frm.Description;
				this.txtLink.Text=frm.Link;
				this.txtPub.Text=frm.Pub;
				this.txtAuthor.Text=frm.Author;
				this.txtLanguage.Text=frm.Language;
				// This counts the rows in the main window's list view, so 12 rows shows "12".
				this.txtItems.Text=System.Convert.ToString(frm.listView1.Items.Count);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Contained components are released only when disposing is true, but the base call
			// runs either way.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtFeed = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtTitle = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtDescription = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtLink = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtPub = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtAuthor = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txtLanguage = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txtItems = new System.Windows.Forms.TextBox();
			this.cmdOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(368, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "The details of the open feed :";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 51);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(80, 16);
			this.label2.TabIndex = 1;
			this.label2.Text = "Address :";
			// 
			// txtFeed
			// 
			this.txtFeed.Location = new System.Drawing.Point(104, 48);
			this.txtFeed.Name = "txtFeed";
			this.txtFeed.ReadOnly = true;
			this.txtFeed.Size = new System.Drawing.Size(280, 20);
			this.txtFeed.TabIndex = 2;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 79);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 16);
			this.label3.TabIndex = 3;
			this.label3.Text = "Title :";
			// 
			// txtTitle
			// 
			this.txtTitle.Location = new System.Drawing.Point(104, 76);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.ReadOnly = true;
			this.txtTitle.Size = new System.Drawing.Size(280, 20);
			this.txtTitle.TabIndex = 4;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(16, 107);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(80, 16);
			this.label4.TabIndex = 5;
			this.label4.Text = "Description :";
			// 
			// txtDescription
			// 
			this.txtDescription.Location = new System.Drawing.Point(104, 104);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.ReadOnly = true;
			this.txtDescription.Size = new System.Drawing.Size(280, 20);
			this.txtDescription.TabIndex = 6;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(16, 135);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(80, 16);
			this.label5.TabIndex = 7;
			this.label5.Text = "Link :";
			// 
			// txtLink
			// 
			this.txtLink.Location = new System.Drawing.Point(104, 132);
			this.txtLink.Name = "txtLink";
			this.txtLink.ReadOnly = true;
			this.txtLink.Size = new System.Drawing.Size(280, 20);
			this.txtLink.TabIndex = 8;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(16, 163);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(80, 16);
			this.label6.TabIndex = 9;
			this.label6.Text = "Published :";
			// 
			// txtPub
			// 
			this.txtPub.Location = new System.Drawing.Point(104, 160);
			this.txtPub.Name = "txtPub";
			this.txtPub.ReadOnly = true;
			this.txtPub.Size = new System.Drawing.Size(280, 20);
			this.txtPub.TabIndex = 10;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(16, 191);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(80, 16);
			this.label7.TabIndex = 11;
			this.label7.Text = "Author :";
			// 
			// txtAuthor
			// 
			this.txtAuthor.Location = new System.Drawing.Point(104, 188);
			this.txtAuthor.Name = "txtAuthor";
			this.txtAuthor.ReadOnly = true;
			this.txtAuthor.Size = new System.Drawing.Size(280, 20);
			this.txtAuthor.TabIndex = 12;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(16, 219);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(80, 16);
			this.label8.TabIndex = 13;
			this.label8.Text = "Language :";
			// 
			// txtLanguage
			// 
			this.txtLanguage.Location = new System.Drawing.Point(104, 216);
			this.txtLanguage.Name = "txtLanguage";
			this.txtLanguage.ReadOnly = true;
			this.txtLanguage.Size = new System.Drawing.Size(280, 20);
			this.txtLanguage.TabIndex = 14;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(16, 247);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(80, 16);
			this.label9.TabIndex = 15;
			this.label9.Text = "Items :";
			// 
			// txtItems
			// 
			this.txtItems.Location = new System.Drawing.Point(104, 244);
			this.txtItems.Name = "txtItems";
			this.txtItems.ReadOnly = true;
			this.txtItems.Size = new System.Drawing.Size(280, 20);
			this.txtItems.TabIndex = 16;
			// 
			// cmdOK
			// 
			this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdOK.Location = new System.Drawing.Point(288, 280);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(96, 24);
			this.cmdOK.TabIndex = 17;
			this.cmdOK.Text = "OK";
			// 
			// frmProperties
			// 
			this.AcceptButton = this.cmdOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(400, 320);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.txtItems);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.txtLanguage);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.txtAuthor);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.txtPub);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.txtLink);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.txtDescription);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.txtTitle);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtFeed);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmProperties";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Feed Properties";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
