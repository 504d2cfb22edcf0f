/*
 * Dialog where the user picks a tree node; after it closes, the caller reads the chosen node's
 * text from Ctext.
 */
using System;
using System.Windows.Forms;

namespace WindowsApplication.TForm
{
    public partial class 对话框_会计科目 : Form
    {
        string ctext;

        public string Ctext
        {
            get { return ctext; }
            set { ctext = value; }
        }

        public 对话框_会计科目()
        {
            InitializeComponent();
        }

        private void 对话框_会计科目_Load(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {
            // With no node selected, Ctext keeps its earlier value, which is null unless the
            // caller set it.
            if (treeView1.SelectedNode != null)
                Ctext = treeView1.SelectedNode.Text;
            this.Close();
        }

        /// <summary>
        /// Closes without changing Ctext.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
