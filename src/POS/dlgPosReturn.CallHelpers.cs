using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using obriTro.Data;
using obriTro.Data.Model;
using obriTro.Member;
using obriTro.POS.Print;

namespace obriTro.POS
{
	public partial class dlgPosReturn : XtraForm
	{
		internal static bool HasPowerWithMsg(PowerType ptType)
		{
			return DataUser.HasPowerWithMsg(ptType);
		}

		internal static void DoPrintPOS(long nID)
		{
			PrinterHandler.DoPrintPOS(nID);
		}

		internal static void SaveDbConfig()
		{
			SysCfg.SaveDbConfig();
		}

		/// <summary>
		/// The argument is cast directly, so a value of any other type throws InvalidCastException.
		/// A null passes the cast and is handed on as a null string. The same holds for every
		/// object parameter in these helpers.
		/// </summary>
		internal static object GetMemberInfo(object A_0)
		{
			return DataCRUD.GetMemberInfo((string)A_0);
		}

		internal static long ShowMemberQuery(object A_0)
		{
			return dlgMemberQuery.Show((string)A_0);
		}

		internal static object ConcatStrings(object A_0, object A_1)
		{
			// A null operand acts as an empty string, so null + "x" gives "x". The result is never
			// null: two nulls give an empty string.
			return (string)A_0 + (string)A_1;
		}

		internal static decimal GetCalcValue(object A_0)
		{
			return ((CalcEdit)A_0).Value;
		}

		internal static double DecimalToDouble(decimal A_0)
		{
			// A double cannot hold most decimal fractions exactly, so 0.1m becomes the nearest
			// binary value. Converting back through DoubleToDecimal can then differ in the last
			// digits from the amount that went in.
			return (double)A_0;
		}

		internal static bool RoundCalcEdit(object A_0)
		{
			return ZalneNex.Dev.DevFunc.Round((CalcEdit)A_0);
		}

		internal static double GetPosTotalPoint(double dbPoint)
		{
			return ThisPublic.GetPosTotalPoint(dbPoint);
		}

		internal static decimal DoubleToDecimal(double a)
		{
			// Throws OverflowException when a is NaN, infinity or outside the decimal range, so a
			// bad till calculation stops here instead of becoming a wrong amount. The result keeps
			// at most about 15 significant digits of the double.
			return (decimal)a;
		}

		internal static bool DecimalNotEqual(decimal A_0, decimal A_1)
		{
			// This compares numeric value only, so 1.0m and 1.00m count as equal even though their
			// scales differ.
			return A_0 != A_1;
		}

		internal static void SetCalcValue(object A_0, decimal A_1)
		{
			((CalcEdit)A_0).Value = A_1;
		}

		internal static bool ShowPosMemo(object A_0, bool bIsSaling, object A_2)
		{
			return dlgPosMemo.Show((string)A_0, bIsSaling, (string)A_2);
		}

		internal static bool ShowDisaccount(double dcTotalMoney, double dcOldDiscount, bool bSingle)
		{
			return dlgDisaccount.Show(dcTotalMoney, dcOldDiscount, bSingle);
		}

		internal static double GetPosRowMoney(double dbMoney)
		{
			return ThisPublic.GetPosRowMoney(dbMoney);
		}

		internal static bool ShowMemberPwd(object A_0)
		{
			return dlgMemberPwd.Show((MemberInfo)A_0);
		}

		internal static double ShowEditCount(double dcInput)
		{
			return dlgEditCount.Show(dcInput);
		}

		/// <summary>
		/// The handle is negative when no data row is focused, so check it before passing it to
		/// DeleteViewRow.
		/// </summary>
		internal static int GetFocusedRowHandle(object A_0)
		{
			return ((ColumnView)A_0).FocusedRowHandle;
		}

		internal static void DeleteViewRow(object A_0, int A_1)
		{
			((ColumnView)A_0).DeleteRow(A_1);
		}

		internal static double GetPosShoudPay(double dbMoney)
		{
			return ThisPublic.GetPosShoudPay(dbMoney);
		}

		internal static object GetAppearanceDropDown(object A_0)
		{
			return ((RepositoryItemPopupBase)A_0).AppearanceDropDown;
		}

		internal static void SetAppearanceFont(object A_0, object A_1)
		{
			((AppearanceObject)A_0).Font = (System.Drawing.Font)A_1;
		}

		internal static object GetAppearanceOptions(object A_0)
		{
			return ((AppearanceObject)A_0).Options;
		}

		internal static void SetUseFont(object A_0, bool A_1)
		{
			((AppearanceOptions)A_0).UseFont = A_1;
		}

		internal static void SetRepositoryAutoHeight(object A_0, bool A_1)
		{
			((RepositoryItem)A_0).AutoHeight = A_1;
		}

		internal static void SetRepositoryName(object A_0, object A_1)
		{
			((RepositoryItem)A_0).Name = (string)A_1;
		}

		internal static void SetColumnEdit(object A_0, object A_1)
		{
			((GridColumn)A_0).ColumnEdit = (RepositoryItem)A_1;
		}

		internal static void SetTextEditStyle(object A_0, TextEditStyles A_1)
		{
			((RepositoryItemButtonEdit)A_0).TextEditStyle = A_1;
		}

		internal static void AddShownEditorHandler(object A_0, object A_1)
		{
			((ColumnView)A_0).ShownEditor += (EventHandler)A_1;
		}

		internal static void AddSelectedIndexChangedHandler(object A_0, object A_1)
		{
			((RepositoryItemComboBox)A_0).SelectedIndexChanged += (EventHandler)A_1;
		}

		internal static object GetComboSelectedItem(object A_0)
		{
			return ((ComboBoxEdit)A_0).SelectedItem;
		}

		internal static void SetRowCellValue(object A_0, int A_1, object A_2, object A_3)
		{
			((ColumnView)A_0).SetRowCellValue(A_1, (string)A_2, A_3);
		}

		internal static object GetFocusedColumn(object A_0)
		{
			return ((ColumnView)A_0).FocusedColumn;
		}

		internal static object GetFieldName(object A_0)
		{
			return ((GridColumn)A_0).FieldName;
		}

		internal static object GetRowCellValue(object A_0, int A_1, object A_2)
		{
			return ((ColumnView)A_0).GetRowCellValue(A_1, (string)A_2);
		}

		internal static object IsNull(object A_0, object A_1)
		{
			return ZalneNex.PublicFunc.IsNull(A_0, A_1);
		}

		internal static object GetActiveEditor(object A_0)
		{
			return ((BaseView)A_0).ActiveEditor;
		}

		internal static object GetComboProperties(object A_0)
		{
			return ((ComboBoxEdit)A_0).Properties;
		}

		internal static object GetComboItems(object A_0)
		{
			return ((RepositoryItemComboBox)A_0).Items;
		}

		/// <summary>
		/// Items stay until this is called, so refilling the combo without it appends the new
		/// entries after the old ones.
		/// </summary>
		internal static void ClearCollection(object A_0)
		{
			((System.Collections.CollectionBase)A_0).Clear();
		}

		internal static object GetGoodsProductionBatch(long nGoodsID)
		{
			return DataCRUD.GetGoodsProductionBatch(nGoodsID);
		}

		/// <summary>
		/// Returns the index at which the item was placed in the list.
		/// </summary>
		internal static int AddComboItem(object A_0, object A_1)
		{
			return ((ComboBoxItemCollection)A_0).Add(A_1);
		}

		internal static void AddReceiveWeightHandler(object A_0, object A_1)
		{
			((SerialControlScale)A_0).eReceiveWeight += (SerialControlScale.DelegateReceiveWeight)A_1;
		}

		internal static bool OpenScale(object A_0)
		{
			return ((SerialControlScale)A_0).Open();
		}

		internal static void SetScaleStart(object A_0, bool value)
		{
			((SerialControlScale)A_0).Start = value;
		}

		internal static object GetScaleError(object A_0)
		{
			return ((SerialControlScale)A_0).Error;
		}

		internal static bool CloseScale(object A_0)
		{
			return ((SerialControlScale)A_0).Close();
		}

		/// <summary>
		/// Each call adds one more subscription, so calling it twice for the same handler runs that
		/// handler twice on every resize.
		/// </summary>
		internal static void AddSizeChangedHandler(object A_0, object A_1)
		{
			((Control)A_0).SizeChanged += (EventHandler)A_1;
		}

		internal static int GetControlHeight(object A_0)
		{
			return ((Control)A_0).Height;
		}

		internal static void SetControlHeight(object A_0, int A_1)
		{
			((Control)A_0).Height = A_1;
		}

		/// <summary>
		/// As with the other += helpers, a repeated call makes the handler run once per
		/// subscription on each click.
		/// </summary>
		internal static void AddToolStripClickHandler(object A_0, object A_1)
		{
			((ToolStripItem)A_0).Click += (EventHandler)A_1;
		}

		internal static void DisposeForm(object A_0, bool A_1)
		{
			((dlgPosReturn)A_0).Dispose(A_1);
		}

		internal static Type GetTypeFromHandle(RuntimeTypeHandle A_0)
		{
			return Type.GetTypeFromHandle(A_0);
		}

		/// <summary>
		/// Every BeginInit needs a matching EndInit. Until then the component may defer applying
		/// property changes.
		/// </summary>
		internal static void BeginInit(object A_0)
		{
			((System.ComponentModel.ISupportInitialize)A_0).BeginInit();
		}

		/// <summary>
		/// Every call needs a matching ResumeLayout, or the control keeps skipping layout when its
		/// children move or resize.
		/// </summary>
		internal static void SuspendControlLayout(object A_0)
		{
			((Control)A_0).SuspendLayout();
		}

		internal static object GetButtonEditProperties(object A_0)
		{
			return ((ButtonEdit)A_0).Properties;
		}

		internal static object GetCheckEditProperties(object A_0)
		{
			return ((DevExpress.XtraEditors.CheckEdit)A_0).Properties;
		}

		internal static object GetCalcEditProperties(object A_0)
		{
			return ((CalcEdit)A_0).Properties;
		}

		/// <summary>
		/// Pair it with ResumeLayout on the form after all child controls are added, so the form is
		/// laid out only once.
		/// </summary>
		internal static void SuspendFormLayout(object A_0)
		{
			((XtraForm)A_0).SuspendLayout();
		}

		internal static object GetControls(object A_0)
		{
			return ((Control)A_0).Controls;
		}

		internal static void AddControl(object A_0, object A_1)
		{
			((Control.ControlCollection)A_0).Add((Control)A_1);
		}

		/// <summary>
		/// A docked control takes its bounds from the parent's edge, so Location or Size values set
		/// through SetLocation or SetSize are overridden for the docked side.
		/// </summary>
		internal static void SetDock(object A_0, System.Windows.Forms.DockStyle A_1)
		{
			((Control)A_0).Dock = A_1;
		}

		internal static void SetLocation(object A_0, System.Drawing.Point A_1)
		{
			((Control)A_0).Location = A_1;
		}

		internal static void SetControlName(object A_0, object A_1)
		{
			((Control)A_0).Name = (string)A_1;
		}

		internal static void SetSize(object A_0, System.Drawing.Size A_1)
		{
			((Control)A_0).Size = A_1;
		}

		internal static void SetTabIndex(object A_0, int A_1)
		{
			((Control)A_0).TabIndex = A_1;
		}

		/// <summary>
		/// With this on, Enter moves focus to the next control in TabIndex order, so the values
		/// given to SetTabIndex decide where Enter goes.
		/// </summary>
		internal static void SetEnterMoveNextControl(object A_0, bool A_1)
		{
			((TextEdit)A_0).EnterMoveNextControl = A_1;
		}

		internal static void SetMenuManager(object A_0, object A_1)
		{
			((BaseEdit)A_0).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)A_1;
		}

		internal static object GetEditButtons(object A_0)
		{
			return ((RepositoryItemButtonEdit)A_0).Buttons;
		}

		internal static void AddEditButtons(object A_0, object A_1)
		{
			((EditorButtonCollection)A_0).AddRange((EditorButton[])A_1);
		}

		internal static void SetToolTipText(object A_0, object A_1)
		{
			((ToolTipItem)A_0).Text = (string)A_1;
		}

		internal static object GetSuperToolTipItems(object A_0)
		{
			return ((SuperToolTip)A_0).Items;
		}

		internal static int AddToolTipItem(object A_0, object A_1)
		{
			return ((ToolTipItemCollection)A_0).Add((BaseToolTipItem)A_1);
		}

		internal static void SetSuperTip(object A_0, object A_1)
		{
			((BaseControl)A_0).SuperTip = (SuperToolTip)A_1;
		}

		internal static object GetBars(object A_0)
		{
			return ((DevExpress.XtraBars.BarManager)A_0).Bars;
		}

		internal static void AddBars(object A_0, object A_1)
		{
			((DevExpress.XtraBars.Bars)A_0).AddRange((Bar[])A_1);
		}

		internal static object GetDockControls(object A_0)
		{
			return ((DevExpress.XtraBars.BarManager)A_0).DockControls;
		}

		internal static int AddDockControl(object A_0, object A_1)
		{
			return ((DevExpress.XtraBars.Helpers.Docking.BarDockControls)A_0).Add((BarDockControl)A_1);
		}

		internal static void SetBarManagerForm(object A_0, object A_1)
		{
			((DevExpress.XtraBars.BarManager)A_0).Form = (Control)A_1;
		}

		internal static object GetBarItems(object A_0)
		{
			return ((DevExpress.XtraBars.BarManager)A_0).Items;
		}

		internal static void AddBarItems(object A_0, object A_1)
		{
			((DevExpress.XtraBars.BarItems)A_0).AddRange((BarItem[])A_1);
		}

		/// <summary>
		/// Keep this larger than every Id given through SetBarItemId, because the bar manager
		/// numbers new items from it. Otherwise two items could share an Id.
		/// </summary>
		internal static void SetMaxItemId(object A_0, int A_1)
		{
			((DevExpress.XtraBars.BarManager)A_0).MaxItemId = A_1;
		}

		internal static void SetStatusBar(object A_0, object A_1)
		{
			((DevExpress.XtraBars.BarManager)A_0).StatusBar = (Bar)A_1;
		}

		internal static void SetBarName(object A_0, object A_1)
		{
			((Bar)A_0).BarName = (string)A_1;
		}

		internal static void SetCanDockStyle(object A_0, BarCanDockStyle A_1)
		{
			((Bar)A_0).CanDockStyle = A_1;
		}

		internal static void SetDockCol(object A_0, int A_1)
		{
			((Bar)A_0).DockCol = A_1;
		}

		internal static void SetDockRow(object A_0, int A_1)
		{
			((Bar)A_0).DockRow = A_1;
		}

		internal static void SetBarDockStyle(object A_0, BarDockStyle A_1)
		{
			((Bar)A_0).DockStyle = A_1;
		}

		internal static object GetLinksPersistInfo(object A_0)
		{
			return ((Bar)A_0).LinksPersistInfo;
		}

		internal static void AddLinksPersistInfo(object A_0, object A_1)
		{
			((DevExpress.XtraBars.LinksInfo)A_0).AddRange((LinkPersistInfo[])A_1);
		}

		internal static object GetOptionsBar(object A_0)
		{
			return ((Bar)A_0).OptionsBar;
		}

		internal static void SetAllowQuickCustomization(object A_0, bool A_1)
		{
			((BarOptions)A_0).AllowQuickCustomization = A_1;
		}

		internal static void SetDrawDragBorder(object A_0, bool A_1)
		{
			((BarOptions)A_0).DrawDragBorder = A_1;
		}

		internal static void SetUseWholeRow(object A_0, bool A_1)
		{
			((BarOptions)A_0).UseWholeRow = A_1;
		}

		internal static void SetBarText(object A_0, object A_1)
		{
			((Bar)A_0).Text = (string)A_1;
		}

		internal static void SetBarItemBorder(object A_0, DevExpress.XtraEditors.Controls.BorderStyles A_1)
		{
			((BarItem)A_0).Border = A_1;
		}

		internal static object GetResourceImage()
		{
			return obriTro.Properties.Resources.oTLqfPcN8R();
		}

		internal static void SetBarItemGlyph(object A_0, object A_1)
		{
			((BarItem)A_0).Glyph = (System.Drawing.Image)A_1;
		}

		/// <summary>
		/// Ids must be unique within the bar manager and below MaxItemId.
		/// </summary>
		internal static void SetBarItemId(object A_0, int A_1)
		{
			((BarItem)A_0).Id = A_1;
		}

		internal static void SetItemShortcut(object A_0, object A_1)
		{
			((BarItem)A_0).ItemShortcut = (BarShortcut)A_1;
		}

		internal static void SetBarItemName(object A_0, object A_1)
		{
			((BarItem)A_0).Name = (string)A_1;
		}

		internal static void SetPaintStyle(object A_0, BarItemPaintStyle A_1)
		{
			((BarItem)A_0).PaintStyle = A_1;
		}
	}
}
