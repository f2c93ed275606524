/*
 * A welcome dialog with a clickable help label anchored bottom-right, which calls the main
 * window's help tutorial routine. On load it sets a light blue background and, when an application
 * image is available, stretches that image over it.
 */
namespace obriTro
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using obriTro.Data;
    using obriTro.Properties;

    public class dlgWelcome : XtraForm
    {
        private IContainer components;
        private LabelControl labelControl3;

        public dlgWelcome()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose call, not during
            // finalization.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuperToolTip superTip = new SuperToolTip();
            ToolTipItem item = new ToolTipItem();
            this.labelControl3 = new LabelControl();
            base.SuspendLayout();
            this.labelControl3.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            this.labelControl3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.labelControl3.Appearance.Font = new Font("微软雅黑", 15f, FontStyle.Bold);
            this.labelControl3.Appearance.ForeColor = Color.Blue;
            this.labelControl3.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            this.labelControl3.Appearance.Image = Resources.l0sGOTSlEG();
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseImage = true;
            this.labelControl3.Cursor = Cursors.Hand;
            this.labelControl3.Location = new Point(0x1a0, 0x1e7);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(0xa5, 0x23);
            item.Text = "<size=10>点击此链接可以打开帮助教程</size>";
            superTip.Items.Add(item);
            this.labelControl3.SuperTip = superTip;
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "帮助信息";
            this.labelControl3.Click += new EventHandler(this.labelControl3_Click);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x269, 0x216);
            base.Controls.Add(this.labelControl3);
            base.Name = "dlgWelcome";
            this.Text = "精英管理软件-众诚包装定制";
            base.Load += new EventHandler(this.dlgWelcome_Load);
            base.ResumeLayout(false);
        }

        private void labelControl3_Click(object sender, EventArgs e)
        {
            Main.Instance.帮助教程();
        }

        private void dlgWelcome_Load(object sender, EventArgs e)
        {
            this.BackColor = Color.FromArgb(0xc4, 0xd7, 0xf2);
            Image appImage_Main = SysCfg.GetAppImage_Main();
            // With no image, the solid background color set above stays visible.
            if (appImage_Main != null)
            {
                base.BackgroundImageLayout = ImageLayout.Stretch;
                base.BackgroundImage = appImage_Main;
            }
        }
    }
}
