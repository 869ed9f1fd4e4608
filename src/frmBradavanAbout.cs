/*
 * About box that shows the product name from the assembly's product attribute, falling back to the
 * assembly name when that attribute is missing or empty, with the assembly version beneath it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Bradavan
{
    /// <summary>
    /// About box: the program's name and version, read from the assembly.
    /// </summary>
    public partial class frmBradavanAbout : Form
    {
        public frmBradavanAbout()
        {
            InitializeComponent();

            Assembly assembly = typeof(frmBradavanAbout).Assembly;
            AssemblyProductAttribute product = (AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute));
            string name = product != null && product.Product != "" ? product.Product : assembly.GetName().Name;

            Text = "About " + name;
            lblProductName.Text = name;
            // Version.ToString gives every part of the assembly version, such as 1.2.0.0.
            lblVersion.Text = "Version " + assembly.GetName().Version.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
