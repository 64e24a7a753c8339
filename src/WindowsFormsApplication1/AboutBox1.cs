/*
 * Fills an about dialog from the running assembly's metadata. The designer builds the controls
 * first, and then the title and four labels are filled from assembly attributes and the version.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// 关于对话框：产品名称、版本、版权和说明均取自程序集特性。
    /// </summary>
    partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            this.Text = String.Format("关于 {0}", AssemblyProduct);
            this.labelProductName.Text = AssemblyProduct;
            this.labelVersion.Text = String.Format("版本 {0}", Assembly.GetExecutingAssembly().GetName().Version);
            this.labelCopyright.Text = Attribute<AssemblyCopyrightAttribute>().Copyright;
            this.labelDescription.Text = Attribute<AssemblyDescriptionAttribute>().Description;
        }

        string AssemblyProduct
        {
            get { return Attribute<AssemblyProductAttribute>().Product; }
        }

        static T Attribute<T>() where T : System.Attribute
        {
            return (T)System.Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(T));
        }
    }
}
