using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using obriTro.Data;
using obriTro.Properties;
namespace obriTro.Login
{
    internal class AboutForm : DevExpress.XtraEditors.XtraForm
    {
        public AboutForm()
        {
            // Must run first: it creates every label, so setting any Text before it would throw
            // NullReferenceException. It also sets the caption to "AboutForm", which the next line
            // overwrites.
            this.InitializeComponent();
            this.Text = string.Format( "系统升级版本 V{0}", obriTro.Data.SysCfg.AppCaptionVersionNo );
            this.lblVersion.Text = obriTro.Data.SysCfg.AppCaptionVersionNo;
            this.lblAssemblyVersion.Text = string.Format( "版本 {0}", obriTro.Data.SysCfg.AssemblyVersion );
            this.lblCopyright.Text = this.AssemblyCopyright();
            this.lblCompany.Text = this.AssemblyCompany();
            this.lblDescription.Text = "说明";
        }
        public string AssemblyTitle()
        {
            // The title attribute wins only when present and non-empty; otherwise the name comes
            // from CodeBase, e.g. a CodeBase ending in "/App.exe" yields "App".
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes( typeof( AssemblyTitleAttribute ), false );
            if( attributes.Length > 0 )
            {
                AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                string title = titleAttribute.Title;
                if( title != "" )
                {
                    return title;
                }
            }
            return System.IO.Path.GetFileNameWithoutExtension( Assembly.GetExecutingAssembly().CodeBase );
        }
        public string AssemblyVersion()
        {
            Version v = Assembly.GetExecutingAssembly().GetName().Version;
            return v.ToString();
        }
        public string AssemblyDescription()
        {
            // Same pattern as the other attribute readers: the first attribute of the type is
            // used, and "" rather than null is returned when none exists, so labels never receive
            // null.
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes( typeof( AssemblyDescriptionAttribute ), false );
            if( attributes.Length == 0 )
            {
                return "";
            }
            return ( (AssemblyDescriptionAttribute)attributes[0] ).Description;
        }
        public string AssemblyProduct()
        {
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes( typeof( AssemblyProductAttribute ), false );
            if( attributes.Length == 0 )
            {
                return "";
            }
            return ( (AssemblyProductAttribute)attributes[0] ).Product;
        }
        public string AssemblyCopyright()
        {
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes( typeof( AssemblyCopyrightAttribute ), false );
            if( attributes.Length == 0 )
            {
                return "";
            }
            return ( (AssemblyCopyrightAttribute)attributes[0] ).Copyright;
        }
        public string AssemblyCompany()
        {
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes( typeof( AssemblyCompanyAttribute ), false );
            if( attributes.Length == 0 )
            {
                return "";
            }
            return ( (AssemblyCompanyAttribute)attributes[0] ).Company;
        }
        private void OnVersionClick( object sender, EventArgs e )
        {
        }
        private void lblDescription_Click( object sender, EventArgs e )
        {
        }
        private void lblCopyright_Click( object sender, EventArgs e )
        {
        }
        private void hyperLinkHome_OpenLink( object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e )
        {
        }
        private void AboutForm_Load( object sender, EventArgs e )
        {
            // Set on Load rather than in the constructor, so SysCfg.MacNo is read when the form is
            // shown, and the designer's prefix text is rebuilt here.
            this.lblMachine.Text = "标题栏:" + obriTro.Data.SysCfg.MacNo;
        }
        /// <summary>
        /// Components are disposed only on an explicit Dispose (disposing true), not from
        /// finalization; the null check covers a form that never created a container.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        /// <summary>
        /// BeginInit/EndInit bracket each editor's Properties setup and SuspendLayout/ResumeLayout
        /// batch layout, so controls are positioned once after all properties are set; the form is
        /// a fixed, centred dialog without minimize, maximize, icon or taskbar entry.
        /// </summary>
        private void InitializeComponent()
        {
            this.hyperLinkJxc = new DevExpress.XtraEditors.HyperLinkEdit();
            this.hyperLinkHome = new DevExpress.XtraEditors.HyperLinkEdit();
            this.lblSend = new DevExpress.XtraEditors.LabelControl();
            this.lblVersion = new DevExpress.XtraEditors.LabelControl();
            this.lblSuggest = new DevExpress.XtraEditors.LabelControl();
            this.lblWebsite = new DevExpress.XtraEditors.LabelControl();
            this.lblAssemblyVersion = new DevExpress.XtraEditors.LabelControl();
            this.lblCompany = new DevExpress.XtraEditors.LabelControl();
            this.lblCopyright = new DevExpress.XtraEditors.LabelControl();
            this.lblMachine = new DevExpress.XtraEditors.LabelControl();
            this.hyperLinkWeb = new DevExpress.XtraEditors.HyperLinkEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.picLogo = new DevExpress.XtraEditors.PictureEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.lblSeparator = new DevExpress.XtraEditors.LabelControl();
            ( (System.ComponentModel.ISupportInitialize)( this.hyperLinkJxc.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.hyperLinkHome.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.hyperLinkWeb.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.picLogo.Properties ) ).BeginInit();
            this.SuspendLayout();
            this.hyperLinkJxc.EditValue = "http://www.vendor.example/jxc/index.php";
            this.hyperLinkJxc.Location = new System.Drawing.Point( 98, 134 );
            this.hyperLinkJxc.Name = "hyperLinkJxc";
            this.hyperLinkJxc.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hyperLinkJxc.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkJxc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkJxc.Properties.Caption = "http://www.vendor.example/jxc/index.php";
            this.hyperLinkJxc.Size = new System.Drawing.Size( 187, 19 );
            this.hyperLinkJxc.TabIndex = 28;
            this.hyperLinkHome.EditValue = "http://www.vendor.example";
            this.hyperLinkHome.Location = new System.Drawing.Point( 98, 115 );
            this.hyperLinkHome.Name = "hyperLinkHome";
            this.hyperLinkHome.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hyperLinkHome.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkHome.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkHome.Properties.Caption = "http://www.vendor.example";
            this.hyperLinkHome.Size = new System.Drawing.Size( 187, 19 );
            this.hyperLinkHome.TabIndex = 28;
            this.hyperLinkHome.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler( this.hyperLinkHome_OpenLink );
            this.lblSend.Location = new System.Drawing.Point( 56, 138 );
            this.lblSend.Name = "lblSend";
            this.lblSend.Size = new System.Drawing.Size( 39, 14 );
            this.lblSend.TabIndex = 27;
            this.lblSend.Text = "发送站:";
            this.lblVersion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblVersion.Location = new System.Drawing.Point( 56, 12 );
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size( 236, 21 );
            this.lblVersion.TabIndex = 29;
            this.lblVersion.Text = "版本";
            this.lblSuggest.Location = new System.Drawing.Point( 56, 118 );
            this.lblSuggest.Name = "lblSuggest";
            this.lblSuggest.Size = new System.Drawing.Size( 36, 14 );
            this.lblSuggest.TabIndex = 27;
            this.lblSuggest.Text = "建议:";
            this.lblWebsite.Location = new System.Drawing.Point( 56, 159 );
            this.lblWebsite.Name = "lblWebsite";
            this.lblWebsite.Size = new System.Drawing.Size( 30, 14 );
            this.lblWebsite.TabIndex = 27;
            this.lblWebsite.Text = "网址:";
            this.lblAssemblyVersion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAssemblyVersion.Location = new System.Drawing.Point( 56, 38 );
            this.lblAssemblyVersion.Name = "lblAssemblyVersion";
            this.lblAssemblyVersion.Size = new System.Drawing.Size( 236, 21 );
            this.lblAssemblyVersion.TabIndex = 29;
            this.lblAssemblyVersion.Text = "xx软件";
            this.lblCompany.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCompany.Location = new System.Drawing.Point( 56, 64 );
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size( 236, 21 );
            this.lblCompany.TabIndex = 29;
            this.lblCompany.Text = "xx软件";
            this.lblCopyright.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCopyright.Location = new System.Drawing.Point( 56, 90 );
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size( 236, 21 );
            this.lblCopyright.TabIndex = 29;
            this.lblCopyright.Text = "解释";
            this.lblCopyright.Click += new System.EventHandler( this.lblCopyright_Click );
            this.lblMachine.Location = new System.Drawing.Point( 56, 181 );
            this.lblMachine.Name = "lblMachine";
            this.lblMachine.Size = new System.Drawing.Size( 45, 14 );
            this.lblMachine.TabIndex = 27;
            this.lblMachine.Text = "标题栏:";
            this.hyperLinkWeb.EditValue = "";
            this.hyperLinkWeb.Location = new System.Drawing.Point( 98, 155 );
            this.hyperLinkWeb.Name = "hyperLinkWeb";
            this.hyperLinkWeb.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hyperLinkWeb.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkWeb.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkWeb.Properties.Caption = "http://www.vendor.example";
            this.hyperLinkWeb.Size = new System.Drawing.Size( 187, 19 );
            this.hyperLinkWeb.TabIndex = 28;
            this.lblDescription.AllowHtmlString = true;
            this.lblDescription.Appearance.Options.UseTextOptions = true;
            this.lblDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDescription.Location = new System.Drawing.Point( 56, 204 );
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size( 229, 71 );
            this.lblDescription.TabIndex = 27;
            this.lblDescription.Text = "cyveTo Encopyright © 2017";
            this.lblDescription.Click += new System.EventHandler( this.lblDescription_Click );
            this.picLogo.EditValue = (object)( Resources.fYfGWp6ICH() );
            this.picLogo.Location = new System.Drawing.Point( 13, 10 );
            this.picLogo.Name = "picLogo";
            this.picLogo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.Properties.Appearance.Options.UseBackColor = true;
            this.picLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picLogo.Properties.LookAndFeel.SkinName = "Blue";
            this.picLogo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.picLogo.Size = new System.Drawing.Size( 37, 36 );
            this.picLogo.TabIndex = 30;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point( 210, 287 );
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size( 75, 23 );
            this.btnClose.TabIndex = 26;
            this.btnClose.Text = "关闭";
            this.lblSeparator.Appearance.BackColor = System.Drawing.Color.Silver;
            this.lblSeparator.Appearance.Options.UseBackColor = true;
            this.lblSeparator.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSeparator.Location = new System.Drawing.Point( 13, 281 );
            this.lblSeparator.Name = "lblSeparator";
            this.lblSeparator.Size = new System.Drawing.Size( 272, 2 );
            this.lblSeparator.TabIndex = 29;
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 14F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 296, 320 );
            this.Controls.Add( this.picLogo );
            this.Controls.Add( this.lblCopyright );
            this.Controls.Add( this.lblCompany );
            this.Controls.Add( this.lblAssemblyVersion );
            this.Controls.Add( this.lblSeparator );
            this.Controls.Add( this.lblVersion );
            this.Controls.Add( this.hyperLinkWeb );
            this.Controls.Add( this.hyperLinkJxc );
            this.Controls.Add( this.lblDescription );
            this.Controls.Add( this.lblMachine );
            this.Controls.Add( this.lblWebsite );
            this.Controls.Add( this.lblSend );
            this.Controls.Add( this.hyperLinkHome );
            this.Controls.Add( this.lblSuggest );
            this.Controls.Add( this.btnClose );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.Padding = new System.Windows.Forms.Padding( 10, 9, 10, 9 );
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AboutForm";
            this.Load += new System.EventHandler( this.AboutForm_Load );
            ( (System.ComponentModel.ISupportInitialize)( this.hyperLinkJxc.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.hyperLinkHome.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.hyperLinkWeb.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.picLogo.Properties ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();
        }
        /// <summary>
        /// Stays null unless something assigns a container; Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkJxc;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkHome;
        private DevExpress.XtraEditors.LabelControl lblSend;
        private DevExpress.XtraEditors.LabelControl lblVersion;
        private DevExpress.XtraEditors.LabelControl lblSuggest;
        private DevExpress.XtraEditors.LabelControl lblWebsite;
        private DevExpress.XtraEditors.LabelControl lblAssemblyVersion;
        private DevExpress.XtraEditors.LabelControl lblCompany;
        private DevExpress.XtraEditors.LabelControl lblCopyright;
        private DevExpress.XtraEditors.LabelControl lblMachine;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkWeb;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.PictureEdit picLogo;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.LabelControl lblSeparator;
    }
}
