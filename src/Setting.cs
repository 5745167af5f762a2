using System;
using System.Windows.Forms;

namespace ChargeMaster3
{
    public partial class Setting : Form
    {
        public Setting()
        {
            this.InitializeComponent();
        }

        public void BattSetting(int slot)
        {
        }
    }
}
