/*
 * Shows the registration code used to activate the software, built from the processor ID returned
 * by SoftKey.GetCpuInfo, in a read-only box; the Close button only closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace Ralletra.PMS.Forms {
    public partial class frmActivate : FormBase {
        public frmActivate() {
            InitializeComponent();

            string cpu = SoftKey.GetCpuInfo();
            if (!string.IsNullOrEmpty(cpu)) {
                // The ID needs at least 16 characters, or Substring throws; characters 0–15 become
                // four dash-separated groups of four, and any characters past 16 are dropped.
                this.txtSN.Text = string.Format("{0}-{1}-{2}-{3}",
                    cpu.Substring(0, 4),
                    cpu.Substring(4, 4),
                    cpu.Substring(8, 4),
                    cpu.Substring(12, 4)
                    );
            }
        }

        private void butNo_Click(object sender, EventArgs e) {
            this.Close();
        }
    }
}
