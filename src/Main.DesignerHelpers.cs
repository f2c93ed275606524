/*
 * Gives the Main ribbon form a set of static helpers, each doing one step: fetching a resource,
 * reading a collection or appearance object, or setting one property, event handler or layout call
 * on a DevExpress or Windows Forms object. Apart from the resource getters and MakeColor, every
 * helper takes its target as object and casts it to the exact type it touches, so callers need no
 * typed references. Getters hand back a collection or sub-object that a matching helper then fills
 * or configures, as GetControls does for AddControl. The helpers keep no shared state. A wrong
 * target type throws InvalidCastException, and a null target throws NullReferenceException at the
 * member access.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using obriTro;
using DevExpress.XtraBars;

namespace obriTro
{
	public partial class Main : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		/// <summary>
		/// NoInlining stops the JIT from merging this wrapper into its caller, as on every helper
		/// here; the value comes back as object, so the caller must cast it to the type it expects.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResource01()
		{
			return obriTro.Properties.Resources.Y4OGnc7GFx();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResource02()
		{
			return obriTro.Properties.Resources.NkWGsXdFsx();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResource03()
		{
			return obriTro.Properties.Resources.GjOGqGBD0U();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResource04()
		{
			return obriTro.Properties.Resources.MNbGlApT80();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResource05()
		{
			return obriTro.Properties.Resources.raYGP1rTtw();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResource06()
		{
			return obriTro.Properties.Resources.iOxGoIqapS();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResource07()
		{
			return obriTro.Properties.Resources.K7CGrh8g6Q();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResource08()
		{
			return obriTro.Properties.Resources.BIkG98ws1U();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResource09()
		{
			return obriTro.Properties.Resources.Ey3GTqg5Kc();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResource10()
		{
			return obriTro.Properties.Resources.qxkGHnOF3r();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResource11()
		{
			return obriTro.Properties.Resources.uAmGXCU5u6();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResource12()
		{
			return obriTro.Properties.Resources.TI3qm16KOw();
		}

		/// <summary>
		/// This getter and the four after it read a property of the Resources class instead of
		/// calling a method, but they return the value the same way, untyped.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetShiftSettlementResource()
		{
			return obriTro.Properties.Resources.交班结算;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetShiftStatisticsResource()
		{
			return obriTro.Properties.Resources.交班统计;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStockTakingResource()
		{
			return obriTro.Properties.Resources.库存盘点;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStockTakingStatisticsResource()
		{
			return obriTro.Properties.Resources.盘点统计;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetProductPointsSettingResource()
		{
			return obriTro.Properties.Resources.商品积分设置;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResource13()
		{
			return obriTro.Properties.Resources.EtwqgDJ2N8();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResource14()
		{
			return obriTro.Properties.Resources.LxrG0cPvY0();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResource15()
		{
			return obriTro.Properties.Resources.de4qnxNVf5();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResource16()
		{
			return obriTro.Properties.Resources.BwxGwFFHEb();
		}

		/// <summary>
		/// Returns the page's Groups collection, which is the target AddPageGroups expects.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPageGroups(object target)
		{
			return ((DevExpress.XtraBars.Ribbon.RibbonPage)target).Groups;
		}

		/// <summary>
		/// The value must be a RibbonPageGroup array, not a list or a single group, or the cast
		/// throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddPageGroups(object target, object value)
		{
			((DevExpress.XtraBars.Ribbon.RibbonPageGroupCollection)target).AddRange((DevExpress.XtraBars.Ribbon.RibbonPageGroup[])value);
		}

		/// <summary>
		/// A null value passes the Image cast and sets the page image to null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPageImage(object target, object value)
		{
			((DevExpress.XtraBars.Ribbon.RibbonPage)target).Image = (System.Drawing.Image)value;
		}

		/// <summary>
		/// Name identifies the page in code, while SetPageText sets the caption users see; the two
		/// are set separately.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPageName(object target, object value)
		{
			((DevExpress.XtraBars.Ribbon.RibbonPage)target).Name = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPageText(object target, object value)
		{
			((DevExpress.XtraBars.Ribbon.RibbonPage)target).Text = (string)value;
		}

		/// <summary>
		/// ItemLinks holds links to bar items, so a group gets items by adding links to this
		/// collection rather than the items themselves.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGroupItemLinks(object target)
		{
			return ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)target).ItemLinks;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGroupName(object target, object value)
		{
			((DevExpress.XtraBars.Ribbon.RibbonPageGroup)target).Name = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGroupText(object target, object value)
		{
			((DevExpress.XtraBars.Ribbon.RibbonPageGroup)target).Text = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResource17()
		{
			return obriTro.Properties.Resources.epIG3ZrCjf();
		}

		/// <summary>
		/// Ties the tabbed MDI manager to the form whose MDI child windows it shows as tabs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMdiManagerParent(object target, object value)
		{
			((DevExpress.XtraTabbedMdi.XtraTabbedMdiManager)target).MdiParent = (System.Windows.Forms.Form)value;
		}

		/// <summary>
		/// The menu strip opens when the user right-clicks the tray icon.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNotifyIconMenu(object target, object value)
		{
			((System.Windows.Forms.NotifyIcon)target).ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value;
		}

		/// <summary>
		/// A NotifyIcon shows nothing in the tray until its Icon is set.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNotifyIconIcon(object target, object value)
		{
			((System.Windows.Forms.NotifyIcon)target).Icon = (System.Drawing.Icon)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetToolStripItems(object target)
		{
			return ((System.Windows.Forms.ToolStrip)target).Items;
		}

		/// <summary>
		/// The value must be a ToolStripItem array; the target is the collection returned by
		/// GetToolStripItems.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddToolStripItems(object target, object value)
		{
			((System.Windows.Forms.ToolStripItemCollection)target).AddRange((System.Windows.Forms.ToolStripItem[])value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolStripItemName(object target, object value)
		{
			((System.Windows.Forms.ToolStripItem)target).Name = (string)value;
		}

		/// <summary>
		/// Size is a struct, so the item gets its own value; for example, new Size(180, 22) gives a
		/// width of 180 and a height of 22 pixels.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolStripItemSize(object target, System.Drawing.Size size)
		{
			((System.Windows.Forms.ToolStripItem)target).Size = size;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolStripItemText(object target, object value)
		{
			((System.Windows.Forms.ToolStripItem)target).Text = (string)value;
		}

		/// <summary>
		/// Uses +=, so passing the same handler twice makes it run twice per click.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddToolStripItemClick(object target, object value)
		{
			((System.Windows.Forms.ToolStripItem)target).Click += (System.EventHandler)value;
		}

		/// <summary>
		/// Returns the form's AppearanceObject, which is the target that SetAppearanceBackColor and
		/// GetAppearanceOptions cast to.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFormAppearance(object target)
		{
			return ((DevExpress.XtraEditors.XtraForm)target).Appearance;
		}

		/// <summary>
		/// FromArgb with three components gives a fully opaque color (alpha 255); for example,
		/// MakeColor(240, 240, 240) is a light gray, and any component outside 0 to 255 throws
		/// ArgumentException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color MakeColor(int red, int green, int blue)
		{
			return System.Drawing.Color.FromArgb(red, green, blue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAppearanceBackColor(object target, System.Drawing.Color color)
		{
			((DevExpress.Utils.AppearanceObject)target).BackColor = color;
		}

		/// <summary>
		/// Returns the AppearanceOptions whose UseBackColor flag decides whether the BackColor set
		/// on the appearance is applied.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAppearanceOptions(object target)
		{
			return ((DevExpress.Utils.AppearanceObject)target).Options;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetUseBackColor(object target, bool value)
		{
			((DevExpress.Utils.AppearanceOptions)target).UseBackColor = value;
		}

		/// <summary>
		/// AutoScaleDimensions records the size the layout was designed at, and WinForms scales
		/// controls by the ratio of the current size to it. For example, a design value of 6 by 13
		/// and a current 12 by 26 double every size.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoScaleDimensions(object target, System.Drawing.SizeF size)
		{
			((System.Windows.Forms.ContainerControl)target).AutoScaleDimensions = size;
		}

		/// <summary>
		/// The mode picks what the dimensions measure: Font compares font sizes, Dpi compares
		/// screen DPI, and None turns scaling off.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoScaleMode(object target, System.Windows.Forms.AutoScaleMode mode)
		{
			((System.Windows.Forms.ContainerControl)target).AutoScaleMode = mode;
		}

		/// <summary>
		/// ClientSize excludes the border and title bar, so the outer window ends up larger than
		/// the size given.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetClientSize(object target, System.Drawing.Size size)
		{
			((System.Windows.Forms.Form)target).ClientSize = size;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControls(object target)
		{
			return ((System.Windows.Forms.Control)target).Controls;
		}

		/// <summary>
		/// Adds one control; a control that already has another parent is moved here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddControl(object target, object value)
		{
			((System.Windows.Forms.Control.ControlCollection)target).Add((System.Windows.Forms.Control)value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormIcon(object target, object value)
		{
			((System.Windows.Forms.Form)target).Icon = (System.Drawing.Icon)value;
		}

		/// <summary>
		/// Passing true lets the form host MDI child windows.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIsMdiContainer(object target, bool value)
		{
			((System.Windows.Forms.Form)target).IsMdiContainer = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlName(object target, object value)
		{
			((System.Windows.Forms.Control)target).Name = (string)value;
		}

		/// <summary>
		/// Links the RibbonForm to its RibbonControl; SetStatusBar does the same for the
		/// RibbonStatusBar.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRibbon(object target, object value)
		{
			((DevExpress.XtraBars.Ribbon.RibbonForm)target).Ribbon = (DevExpress.XtraBars.Ribbon.RibbonControl)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStartPosition(object target, System.Windows.Forms.FormStartPosition position)
		{
			((System.Windows.Forms.Form)target).StartPosition = position;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStatusBar(object target, object value)
		{
			((DevExpress.XtraBars.Ribbon.RibbonForm)target).StatusBar = (DevExpress.XtraBars.Ribbon.RibbonStatusBar)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetWindowState(object target, System.Windows.Forms.FormWindowState state)
		{
			((System.Windows.Forms.Form)target).WindowState = state;
		}

		/// <summary>
		/// Load fires once, before the form is first shown.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddLoadHandler(object target, object value)
		{
			((System.Windows.Forms.Form)target).Load += (System.EventHandler)value;
		}

		/// <summary>
		/// A FormClosing handler can set Cancel on its event arguments to keep the form open.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddFormClosingHandler(object target, object value)
		{
			((System.Windows.Forms.Form)target).FormClosing += (System.Windows.Forms.FormClosingEventHandler)value;
		}

		/// <summary>
		/// Under the ISupportInitialize contract, this ends a batch that a BeginInit call on the
		/// same object started once its properties were set.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EndInit(object target)
		{
			((System.ComponentModel.ISupportInitialize)target).EndInit();
		}

		/// <summary>
		/// With performLayout true, pending layout requests run at once; with false, layout is only
		/// re-enabled and waits for the next layout pass.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayout(object target, bool performLayout)
		{
			((System.Windows.Forms.Control)target).ResumeLayout(performLayout);
		}

		/// <summary>
		/// Makes the same ResumeLayout call as ResumeControlLayout, but the cast requires an
		/// XtraForm, so a plain control throws InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeFormLayout(object target, bool performLayout)
		{
			((DevExpress.XtraEditors.XtraForm)target).ResumeLayout(performLayout);
		}
	}
}
