/*
 * Shows a dialog whose list fills the form and holds every HelpType enum value. Double-clicking an
 * entry hands that value, with this dialog as owner, to HelpManager.Instance.ShowHelp.
 */
namespace obriTro
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using ZalneNex.Utility;

    /// <summary>
    /// 帮助教程: 列出帮助主题, 双击打开
    /// </summary>
    public class dlgHelp : XtraForm
    {
        private ListBox listTopics;

        public dlgHelp()
        {
            this.listTopics = new ListBox();
            this.listTopics.Dock = DockStyle.Fill;
            this.listTopics.Name = "listTopics";
            // The list is bound to the enum values, so each item is a boxed HelpType whose text is
            // the member name; the cast in the double-click handler relies on this.
            this.listTopics.DataSource = Enum.GetValues(typeof(HelpType));
            this.listTopics.DoubleClick += new EventHandler(this.listTopics_DoubleClick);
            base.Controls.Add(this.listTopics);
            base.Name = "dlgHelp";
            this.Text = "帮助教程";
        }

        private void listTopics_DoubleClick(object sender, EventArgs e)
        {
            if (listTopics.SelectedItem != null)
                HelpManager.Instance.ShowHelp(this, (HelpType)listTopics.SelectedItem);
        }
    }
}
