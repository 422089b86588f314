using System;
using System.IO;
using System.Windows.Forms;

namespace control6Printer
{
    public partial class frmThemMaXe : Form
    {
        public frmThemMaXe()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Appends the code as one line to the MaXe.txt that Form1.layMaxe reads, so the code lists
        /// show it when they are next clicked.
        /// </summary>
        private void btnThem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtMaXe.Text.Trim()))
            {
                File.AppendAllText(Application.StartupPath + "\\MaXe.txt", txtMaXe.Text.Trim() + Environment.NewLine);
                txtMaXe.Clear();
            }
            else
            {
                MessageBox.Show("Không được để trống");
            }
        }
    }
}
