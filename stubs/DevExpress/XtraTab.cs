// Stand-in for DevExpress.XtraTab (XtraTabControl, XtraTabPage) of the DevExpress WinForms controls, written for
// this project on top of the WinForms TabControl/TabPage, with only the members the project uses.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage { get { return SelectedTab as XtraTabPage; } set { SelectedTab = value; } }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class XtraTabPage : TabPage
    {
    }
}
