/*
 * Keeps one shared set of four POS labels and switches them between two colour schemes. Init
 * stores the labels, hooks their double-click to a toggle, loads the saved flag from an Ini
 * setting and paints the labels. Each double-click flips isUp and repaints. updateLabelUI writes
 * the flag back to the same Ini key after every repaint, so the choice carries over to the next
 * Init. Init must run before any repaint, because updateLabelUI uses the label fields directly.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using ZalneNex;
using ZalneNex.Option;
using ZalneNex.Utility;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneNex.POS
{
	public class PosColorHandler
	{
		/// <summary>
		/// All four labels share this handler, so double-clicking any one of them flips the scheme
		/// for all four.
		/// </summary>
		void UIHandler_LabelDoubleClicked(object sender, EventArgs e)
		{
			this.isUp = !this.isUp;
			updateLabelUI();
		}

		#region private

		private static PosColorHandler _instance;

		private DevExpress.XtraEditors.LabelControl lb合计;
		private DevExpress.XtraEditors.LabelControl lb折扣;
		private DevExpress.XtraEditors.LabelControl lb税额;

		private DevExpress.XtraEditors.LabelControl lb数量;

		Color color_InitColor = Color.FromArgb(0, 0, 0, 0);
		Color color_UpColor = Color.Black;
		Color color_DownColor = Color.FromArgb(128, 128, 255);
		Color color_ClickColor = Color.FromArgb(192, 192, 192);
		Color color_ok = Color.Silver;
		Color color_error = Color.Navy;
		#endregion

		#region public

		/// <summary>
		/// The instance is created on first access and then reused, so every caller works with the
		/// same labels and flag.
		/// </summary>
		public static PosColorHandler Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new PosColorHandler();
				}
				return _instance;
			}
		}

		public void Init(DevExpress.XtraEditors.LabelControl lb合计, DevExpress.XtraEditors.LabelControl lb折扣, DevExpress.XtraEditors.LabelControl lb税额, DevExpress.XtraEditors.LabelControl lb数量)
		{
			this.lb合计 = lb合计;
			this.lb折扣 = lb折扣;
			this.lb税额 = lb税额;
			this.lb数量 = lb数量;

			this.lb合计.DoubleClick += new System.EventHandler(UIHandler_LabelDoubleClicked);
			this.lb折扣.DoubleClick += new System.EventHandler(UIHandler_LabelDoubleClicked);
			this.lb税额.DoubleClick += new System.EventHandler(UIHandler_LabelDoubleClicked);
			this.lb数量.DoubleClick += new System.EventHandler(UIHandler_LabelDoubleClicked);

			Ini ini = new Ini();
			// Only a stored value of exactly 1 selects the plain scheme. The default 0 and any
			// other number select the coloured one.
			this.isUp = ini.IniReadInt(POS_Const.CONFIG_INI_SEC_SYSCOLOR, POS_Const.CONFIG_INI_KEY_NOPRICETOGGLEAUTOUPDATE, 0) == 1;

			updateLabelUI();
		}

		void updateLabelUI()
		{
			//设置label的颜色
			if (this.isUp)
			{
				lb合计.Appearance.BackColor = color_InitColor;
				lb合计.Appearance.BackColor2 = color_InitColor;
				// With UseBackColor off, the label ignores the back colours set above and shows
				// its default background.
				lb合计.Appearance.Options.UseBackColor = false;

				lb数量.Appearance.BackColor = color_InitColor;
				lb数量.Appearance.BackColor2 = color_InitColor;
				lb数量.Appearance.Options.UseBackColor = false;

				lb税额.Appearance.BackColor = color_InitColor;
				lb税额.Appearance.ForeColor = color_UpColor;
				lb税额.Appearance.Options.UseForeColor = false;
				lb税额.Appearance.Options.UseBackColor = false;

				lb折扣.Appearance.BackColor = color_InitColor;
				lb折扣.Appearance.ForeColor = color_UpColor;
				lb折扣.Appearance.Options.UseForeColor = false;
				lb折扣.Appearance.Options.UseBackColor = false;
			}
			else
			{
				lb合计.Appearance.BackColor = color_DownColor;
				lb合计.Appearance.BackColor2 = color_ClickColor;
				lb合计.Appearance.Options.UseBackColor = true;

				lb数量.Appearance.BackColor = color_DownColor;
				lb数量.Appearance.BackColor2 = color_ClickColor;
				lb数量.Appearance.Options.UseBackColor = true;

				lb税额.Appearance.BackColor = color_ok;
				lb税额.Appearance.ForeColor = color_error;
				lb税额.Appearance.Options.UseForeColor = true;
				lb税额.Appearance.Options.UseBackColor = true;

				lb折扣.Appearance.BackColor = color_ok;
				lb折扣.Appearance.ForeColor = color_error;
				lb折扣.Appearance.Options.UseForeColor = true;
				lb折扣.Appearance.Options.UseBackColor = true;
			}

			Ini ini = new Ini();
			// This also runs from Init, where it rewrites the value that was just read.
			ini.IniWriteInt(POS_Const.CONFIG_INI_SEC_SYSCOLOR, POS_Const.CONFIG_INI_KEY_NOPRICETOGGLEAUTOUPDATE, isUp ? 1 : 0);
		}

		#endregion

		/// <summary>
		/// True means the plain scheme and false the coloured one. The field stays false until Init
		/// reads the saved value.
		/// </summary>
		bool isUp = false;
	}

}
