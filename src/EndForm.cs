using System;
using System.Windows.Forms;

namespace ChargeMaster3
{
    public partial class EndForm : Form
    {
        public EndForm()
        {
            this.InitializeComponent();
        }
    }
}
