/*
 * About dialog: the labels take the product name and version when it is built, and OK closes it.
 */
using System;
using System.Windows.Forms;

namespace BackupMaker
{
	public partial class FrmAbout : Form
	{
		public FrmAbout()
		{
			InitializeComponent();
			LblNome.Text = Application.ProductName;
			LblVersao.Text = "Versão " + Application.ProductVersion;
		}

		private void BtnOk_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
