/*
 * Reads the product name and version from this assembly's attributes by reflection and shows them
 * in the About window's label; clicking the close picture closes the window.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Photo_Play
{
    public partial class AboutBoxPhoto : Form
    {
        public AboutBoxPhoto()
        {
            InitializeComponent();
            // Name and version come from Properties/AssemblyInfo.cs.
            Assembly asm = typeof(AboutBoxPhoto).Assembly;
            AssemblyProductAttribute product = (AssemblyProductAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyProductAttribute));
            this.labelName.Text = product.Product + " " + asm.GetName().Version;
        }

        private void pictureBoxClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
