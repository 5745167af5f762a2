using System;
using System.Net;
using System.Windows.Forms;

namespace ChargeMaster3
{
    public partial class SystemWindow
    {
        private void button_CheckVersion_Click(object sender, EventArgs e)
        {
        }

        private void button_Updata_Click(object sender, EventArgs e)
        {
        }

        public void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
        }
    }
}
