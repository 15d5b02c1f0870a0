/*
 * A fixed dialog whose message is set through settext before it is shown.
 */
using System.Windows.Forms;

namespace winls {
    public partial class nag : Form {
        public nag() {
            InitializeComponent();
        }

        public void settext(string s) {
            label_text.Text = s;
        }
    }
}
