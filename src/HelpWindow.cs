using System;
using System.Windows.Forms;

namespace ChargeMaster3
{
    public partial class HelpWindow : Form
    {
        public HelpWindow()
        {
            this.InitializeComponent();
        }
    }
}
