using System;
using System.Windows.Forms;

namespace ChargeMaster3
{
    /// <summary>
    /// The Help screen: a plain, borderless form that MainWindow shows in its main panel.
    /// </summary>
    public partial class HelpWindow : Form
    {
        public HelpWindow()
        {
            this.InitializeComponent();
        }
    }
}
