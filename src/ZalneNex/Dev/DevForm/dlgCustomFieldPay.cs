/*
 * Shows a modal dialog that edits the list of item names held in a CustomPayConfig. The static
 * Show builds the form, hands it the config, and returns it only when the user confirms. On load,
 * one label and text box pair is built for every possible row and kept off screen in dcConfig. The
 * spin editor then decides how many of those pairs sit in the group panel, growing or shrinking
 * the panel and its parents by one row height per pair. OK checks the visible boxes and writes the
 * trimmed names back into the config before closing.
 */
namespace ZalneNex.Dev.DevForm
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class dlgCustomFieldPay : XtraForm
    {
        /// <summary>
        /// Set by Show before the dialog opens, because the Load handler and drawLabel read its
        /// m_list.
        /// </summary>
        public CustomPayConfig m_configInput;
        private Size m_labelSize = new Size(100, 14);
        private Size m_editSize = new Size(200, 21);
        private Size m_buttonSize = new Size(73, 21);
        private int m_rowHeight = 28;
        /// <summary>
        /// Number of rows whose controls are currently in the panel; starts at 0, so no row is
        /// shown until the spin value rises.
        /// </summary>
        private int m_labelCount;
        /// <summary>
        /// Controls per row (a label and a text box), used as the stride into dcConfig.
        /// </summary>
        private int m_columns = 2;
        /// <summary>
        /// Holds label and text box pairs in row order: row r has its label at index 2r and its
        /// text box at 2r + 1.
        /// </summary>
        private List<Control> dcConfig = new List<Control>();
        private IContainer components;
        private GroupControl m_panel;
        private SimpleButton cancelBtn;
        private LabelControl lbQQ;
        private SimpleButton OKBtn;
        private LabelControl lbT;
        private SpinEdit cost;
        private LabelControl label_1;

        /// <summary>
        /// Returns the same config object that was passed in, with m_list replaced, or null when
        /// the dialog closes any other way than OK, in which case the config is left unchanged.
        /// </summary>
        public static CustomPayConfig Show(CustomPayConfig config)
        {
            dlgCustomFieldPay pay = new dlgCustomFieldPay();
            pay.m_configInput = config;
            if (pay.ShowDialog() != DialogResult.OK)
            {
                return null;
            }
            return pay.m_configInput;
        }

        public dlgCustomFieldPay()
        {
            this.setForm();
        }

        private void dlgCustomFieldPay_Load(object sender, EventArgs e)
        {
            // The handler is attached before Value is set so that the assignment below adds the
            // rows for the existing names; with an empty list the value stays 0 and no row is
            // shown.
            this.cost.EditValueChanged += new EventHandler(this.cost_EditValueChanged);
            this.changeDetails();
            this.cost.Value = this.m_configInput.m_list.Count;
        }

        private void changeDetails()
        {
            // X puts the right edge of the item labels level with the right edge of label_1, and Y
            // starts 20 pixels below label_1; each further row is m_rowHeight (28) lower.
            Point loc = new Point(this.label_1.Location.X + this.label_1.Width - this.m_labelSize.Width, this.label_1.Location.Y + this.label_1.Height + 20);
            // Builds every row up front but adds none to the panel; cost_EditValueChanged later
            // shows or hides them.
            for (int index = 0; index < CustomPayConfig.MAX_COUNT; index++)
            {
                this.drawLabel(index + 1, loc);
                loc = new Point(loc.X, loc.Y + this.m_rowHeight);
            }
        }

        private void cost_EditValueChanged(object sender, EventArgs e)
        {
            // The row indexes below assume changeDetails has built at least this many rows.
            int count = (int) this.cost.Value;
            if (count > this.m_labelCount)
            {
                // Adds rows m_labelCount to count - 1; for example, going from 1 to 3 adds
                // dcConfig[2] to dcConfig[5].
                for (int row = this.m_labelCount; row < count; row++)
                {
                    for (int col = 0; col < this.m_columns; col++)
                    {
                        this.m_panel.Controls.Add(this.dcConfig[(row * this.m_columns) + col]);
                    }
                }
            }
            else
            {
                // Removes rows count to m_labelCount - 1 from the panel; they stay in dcConfig, so
                // text typed into them is kept if they are shown again.
                for (int row = count; row < this.m_labelCount; row++)
                {
                    for (int col = 0; col < this.m_columns; col++)
                    {
                        this.m_panel.Controls.Remove(this.dcConfig[(row * this.m_columns) + col]);
                    }
                }
            }
            // The height change is negative when rows are removed; going from 3 to 1 shrinks
            // everything by 28 × -2 = -56 pixels.
            ResizeParent(this.m_panel, this.m_rowHeight * (count - this.m_labelCount));
            this.m_labelCount = count;
        }

        /// <summary>
        /// Changes the height of ctrl and then of each ancestor in turn, up to the top-level form,
        /// so the dialog grows or shrinks with the panel.
        /// </summary>
        public static void ResizeParent(Control ctrl, int nHeightAdded)
        {
            ctrl.Size = new Size(ctrl.Width, ctrl.Height + nHeightAdded);
            if (ctrl.Parent != null)
            {
                ResizeParent(ctrl.Parent, nHeightAdded);
            }
        }

        /// <summary>
        /// Builds one row without adding it to any container; i is the 1-based number shown in the
        /// label text.
        /// </summary>
        private void drawLabel(int i, Point loc)
        {
            LabelControl l = new LabelControl();
            l.Text = string.Format("项目 {0}", i);
            l.Appearance.Options.UseTextOptions = true;
            l.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            l.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            l.Size = this.m_labelSize;
            l.Location = loc;
            TextEdit textEdit = new TextEdit();
            textEdit.Properties.AutoHeight = false;
            textEdit.EnterMoveNextControl = true;
            // Places the text box right after the label and 3 pixels higher, which lines up the
            // taller editor with the label text.
            textEdit.Location = new Point(loc.X + l.Width, loc.Y - 3);
            textEdit.Size = this.m_editSize;
            this.dcConfig.Add(l);
            this.dcConfig.Add(textEdit);
            // After the pair is added, dcConfig.Count / 2 is this row's 1-based number; on the
            // third call Count is 6, so the box is filled from m_list[2] if the list has at least
            // three names.
            if ((this.dcConfig.Count / 2) <= this.m_configInput.m_list.Count)
            {
                textEdit.Text = this.m_configInput.m_list[(this.dcConfig.Count / 2) - 1];
            }
        }

        private void combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = this.dcConfig.IndexOf(sender as Control);
            (this.dcConfig[index + 1] as ComboBoxEdit).Properties.ReadOnly = (sender as ComboBoxEdit).SelectedIndex == 0;
        }

        private void OKBtn_Click(object sender, EventArgs e)
        {
            // Only the rows that are shown are read; hidden rows keep their text but are left out
            // of the result.
            int num = (int) this.cost.Value;
            List<string> list = new List<string>();
            for (int num2 = 0; num2 < num; num2++)
            {
                int num3 = this.m_columns * num2;
                // The text box of row num2 is at index 2 × num2 + 1; for row 0 that is index 1.
                TextEdit textEdit = this.dcConfig[num3 + 1] as TextEdit;
                // When DevFunc.TextEditMsgEmpty returns true, the handler returns, the dialog
                // stays open, and the config is not changed.
                if (DevFunc.TextEditMsgEmpty(textEdit, "项目名称不能为空"))
                {
                    return;
                }
                string str = textEdit.Text.Trim();
                // Names are compared after trimming and with case-sensitive string equality, so
                // "A" and " A " count as the same name but "a" and "A" do not.
                if (list.Contains(str))
                {
                    DevFunc.TextEditMsgError(textEdit, "项目名称不能重复");
                    return;
                }
                list.Add(str);
            }
            // m_list is replaced only after every row has passed, so a failed check never leaves a
            // partly written list.
            this.m_configInput.m_list = list;
            // OKBtn has no DialogResult of its own, so the dialog closes only when this line runs.
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the fixed controls and wires the Load and OK handlers; the item
        /// rows are added later, at load time.
        /// </summary>
        private void setForm()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgCustomFieldPay));
            SuperToolTip toolTip = new SuperToolTip();
            ToolTipItem item = new ToolTipItem();
            SuperToolTip tip2 = new SuperToolTip();
            ToolTipItem item2 = new ToolTipItem();
            this.m_panel = new GroupControl();
            this.label_1 = new LabelControl();
            this.cost = new SpinEdit();
            this.lbT = new LabelControl();
            this.lbQQ = new LabelControl();
            this.cancelBtn = new SimpleButton();
            this.OKBtn = new SimpleButton();
            ((ISupportInitialize) this.m_panel).BeginInit();
            this.m_panel.SuspendLayout();
            ((ISupportInitialize) this.cost.Properties).BeginInit();
            this.SuspendLayout();
            this.m_panel.Controls.Add(this.label_1);
            this.m_panel.Controls.Add(this.cost);
            this.m_panel.Controls.Add(this.lbT);
            this.m_panel.Controls.Add(this.lbQQ);
            this.m_panel.Location = new Point(12, 12);
            this.m_panel.Name = "panel";
            this.m_panel.Size = new Size(364, 93);
            this.m_panel.TabIndex = 0;
            this.m_panel.Text = "定制自助结账邮件标签";
            this.label_1.Location = new Point(27, 59);
            this.label_1.Name = "label_1";
            this.label_1.Size = new Size(60, 14);
            this.label_1.TabIndex = 5;
            this.label_1.Text = "项目数量";
            this.cost.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.cost.Location = new Point(87, 56);
            this.cost.Name = "cost";
            this.cost.Properties.Appearance.Options.UseTextOptions = true;
            this.cost.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.cost.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            // The spinner holds whole numbers only, with at most 10 rows, and its value is read
            // with an int cast.
            this.cost.Properties.IsFloatValue = false;
            this.cost.Properties.Mask.EditMask = "20\\d\\d-(0?[1-9]|1[0-2])-((0?|[1-2])[1-9]|3[0-1])";
            this.cost.Properties.MaxValue = new decimal(new int[] { 10, 0, 0, 0 });
            this.cost.Size = new Size(200, 21);
            this.cost.TabIndex = 4;
            this.lbT.Appearance.ForeColor = Color.Red;
            this.lbT.Appearance.Options.UseForeColor = true;
            this.lbT.Location = new Point(27, 32);
            this.lbT.Name = "lbT";
            this.lbT.Size = new Size(319, 14);
            this.lbT.TabIndex = 3;
            this.lbT.Text = "提示：项目名称不能为空且不能重复";
            this.lbQQ.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbQQ.Appearance.Image = (Image) resources.GetObject("lbQQ.Appearance.Image");
            this.lbQQ.Appearance.Options.UseImage = true;
            this.lbQQ.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            this.lbQQ.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.lbQQ.Location = new Point(314, 0);
            this.lbQQ.Name = "lbQQ";
            this.lbQQ.Size = new Size(49, 22);
            item.Text = "点击加入交流群进群可联系作者，群已开启嘉宾权限，可以自由提问。";
            toolTip.Items.Add(item);
            this.lbQQ.SuperTip = toolTip;
            this.lbQQ.TabIndex = 0;
            this.lbQQ.Text = "联系群主";
            this.cancelBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            // Cancel closes the dialog without running any handler, so Show returns null.
            this.cancelBtn.DialogResult = DialogResult.Cancel;
            this.cancelBtn.Location = new Point(300, 120);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new Size(75, 23);
            item2.Text = "联系作者QQ 10000001（张三） 10000002（李四）";
            tip2.Items.Add(item2);
            this.cancelBtn.SuperTip = tip2;
            this.cancelBtn.TabIndex = 2;
            this.cancelBtn.Text = "取消";
            this.OKBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.OKBtn.Location = new Point(194, 120);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new Size(75, 23);
            this.OKBtn.TabIndex = 1;
            this.OKBtn.Text = "确定";
            this.OKBtn.Click += new EventHandler(this.OKBtn_Click);
            // Pressing Enter clicks OK, which runs the same checks as a mouse click.
            this.AcceptButton = this.OKBtn;
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new Size(389, 155);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.OKBtn);
            this.Controls.Add(this.m_panel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgCustomFieldPay";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "自定义支付项目";
            this.Load += new EventHandler(this.dlgCustomFieldPay_Load);
            ((ISupportInitialize) this.m_panel).EndInit();
            this.m_panel.ResumeLayout(false);
            this.m_panel.PerformLayout();
            ((ISupportInitialize) this.cost.Properties).EndInit();
            this.ResumeLayout(false);
        }
    }
}
