using System;
using System.Windows.Forms;

namespace ChargeMaster3
{
    public partial class SystemWindow : Form
    {
        private MainWindow mainWindow;
        public bool usbon;
        public int radio_selection;

        public SystemWindow(MainWindow mainWindow)
        {
            this.InitializeComponent();
            this.mainWindow = mainWindow;
        }

        public void init_system_control_data(int slot)
        {
        }

        public void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
