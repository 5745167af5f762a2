using System;
using System.Windows.Forms;

namespace ChargeMaster3
{
    public partial class StartForm : Form
    {
        public bool isok;

        public StartForm()
        {
            this.InitializeComponent();
        }
    }
}
