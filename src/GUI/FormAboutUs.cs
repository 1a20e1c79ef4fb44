/*
 * Shows the running application's product name and version in a fixed-size dialog; the constructor
 * fills both labels and the close button just closes the window.
 */
using System;
using System.Windows.Forms;

namespace Com.DrasaRen.FlexOneSet.GUI
{
    /// <summary>
    /// 关于系统
    /// </summary>
    public partial class FormAboutUs : Form
    {
        public FormAboutUs()
        {
            InitializeComponent();
            labelProductName.Text = Application.ProductName;
            labelProductVersion.Text = "版本 " + Application.ProductVersion;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
