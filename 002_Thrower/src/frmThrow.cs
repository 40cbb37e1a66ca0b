using System;
using System.Drawing;
using System.Windows.Forms;
using Thrower.Properties;

namespace Thrower
{
	public partial class frmThrow : Form
	{
		private PictureBox picThrow;
		private Label lblMessage;
		private Button btnOK;

		/// <summary>
		/// strMessage is the text shown, strTitle the window's title.
		/// </summary>
		public frmThrow(string strMessage, string strTitle)
		{
			// Controls exist only after InitializeComponent, so it must run before the label text
			// is set.
			InitializeComponent();
			lblMessage.Text = strMessage;
			Text = strTitle;
		}

		private void InitializeComponent()
		{
			picThrow = new PictureBox();
			lblMessage = new Label();
			btnOK = new Button();
			SuspendLayout();
			picThrow.Image = Resources.ThrowError;
			picThrow.Location = new Point(12, 12);
			picThrow.Size = new Size(48, 48);
			lblMessage.Location = new Point(72, 12);
			lblMessage.Size = new Size(300, 80);
			btnOK.Location = new Point(297, 104);
			btnOK.Size = new Size(75, 25);
			btnOK.Text = "确定";
			btnOK.Click += new EventHandler(btnOK_Click);
			AcceptButton = btnOK;
			ClientSize = new Size(384, 141);
			Controls.Add(picThrow);
			Controls.Add(lblMessage);
			Controls.Add(btnOK);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterScreen;
			ResumeLayout(false);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
