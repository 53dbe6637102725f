using System;
using System.Reflection;
using System.Windows.Forms;

namespace DeraggerSoftware.UserControls.Dialogs
{
    /// <summary>
    /// The program's name and version, from its assembly.
    /// </summary>
    public partial class AboutBox : Form
    {
        #region Constructor

        public AboutBox()
        {
            InitializeComponent();

            Assembly assembly = Assembly.GetExecutingAssembly();
            String name = AssemblyProductName(assembly);
            this.Text = "About " + name;
            labelProductName.Text = name;
            labelVersion.Text = "Version " + assembly.GetName().Version.ToString();
        }

        #endregion

        #region Event Handlers

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Shown with Show(), so the OK button closes it itself.
            this.Close();
        }

        #endregion

        #region Functions

        /// <summary>
        /// The product attribute, else the title attribute, else the assembly's name
        /// </summary>
        private static String AssemblyProductName(Assembly assembly)
        {
            AssemblyProductAttribute product = (AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute));
            if (product != null && product.Product.Length > 0)
            {
                return product.Product;
            }

            AssemblyTitleAttribute title = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute));
            if (title != null && title.Title.Length > 0)
            {
                return title.Title;
            }

            return assembly.GetName().Name;
        }

        #endregion
    }
}
