/*
 * Handles the login form's buttons. Login hides the form and checks the typed credentials through
 * General.checklogin. A positive id stores the credentials, time limit and passage type in Global,
 * then opens an exam form under the same MDI parent and closes this one. Any other result shows an
 * error and brings the form back.
 */
using System;
using System.Windows.Forms;

namespace cyvetia
{
    public partial class Login : Form
    {
        public Login()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Hidden while the check runs and shown again only when it fails.
            this.Visible = false;
            General g = new General();
            int ret = g.checklogin(txb_user.Text, txb_password.Text);
            if (ret > 0)
            {
                Global.UserId = ret;
                Global.UserName = txb_user.Text;
                Global.Password = txb_password.Text;
                try
                {
                    // An empty or non-numeric entry throws and is ignored, so DefaultTime keeps
                    // its previous value.
                    Global.DefaultTime = int.Parse(txb_defaulttime.Text);
                }
                catch(Exception)
                {
                }
                exam frm = new exam();
                frm.MdiParent = this.MdiParent;
                // Set before Show, because exam copies Global.DefaultType in its Load handler,
                // which Show raises.
                if(rb_eng.Checked)
                {
                    Global.DefaultType = "2";
                }
                else
                {
                    Global.DefaultType = "1";
                }
                frm.Show();
                Close();
            }
            else
            {
                MessageBox.Show("Invalid Login!");
                this.Visible = true;
            }
        }

        /// <summary>
        /// Reset clears only the two credential boxes and leaves the time box and the language
        /// choice as they are.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            txb_password.Text = "";
            txb_user.Text = "";
            txb_user.Focus();
        }

    }
}
