/*
 * Shows search progress. SetNotifyInfo moves the bar and replaces the label text together.
 */
using System.Windows.Forms;

namespace Com.DrasaRen.FlexOneSet.GUI
{
    /// <summary>
    /// 搜索进度显示
    /// </summary>
    public partial class FormProgress : Form
    {
        public FormProgress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// percent must lie within the bar's Minimum to Maximum range (0 to 100 by default), or
        /// setting Value throws.
        /// </summary>
        public void SetNotifyInfo(int percent, string text)
        {
            progressBar.Value = percent;
            labelNotifyInfo.Text = text;
        }
    }
}
