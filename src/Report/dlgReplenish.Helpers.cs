/*
 * Static helpers that configure WinForms and DevExpress controls through untyped arguments. Each
 * method casts its object parameters to one concrete control, view, column, appearance or editor
 * type, then sets one property, subscribes one handler, adds to a collection, or returns a
 * sub-object such as an options or appearance block. The Get methods return objects meant to be
 * handed to a matching Set method, so a caller chains them, for example GetOptionsView then
 * SetShowFooter. Because every parameter is object, an argument of the wrong type is caught only
 * at run time with an InvalidCastException, and a null target fails with a NullReferenceException
 * when the member is accessed.
 */
namespace obriTro.Report
{
    using System;
    using System.ComponentModel;
    using System.Media;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using DevExpress;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Layout;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.Utils;
    using DevExpress.XtraGrid.Views;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraEditors.Repository;
    using ZalneNex.Dev;
    using ZalneNex.Model;


    public partial class dlgReplenish : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each Add method subscribes with +=, so calling it twice with the same handler makes that
        /// handler run twice per event. The handler must really be an EventHandler; a delegate of
        /// another type with a matching signature still fails the cast.
        /// </summary>
        internal static void AddToolStripItemClick(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }

        /// <summary>
        /// AddRange needs an actual GridColumn array; a List or an object array fails the cast even
        /// if it holds only GridColumn instances.
        /// </summary>
        internal static void AddGridColumns(object columns, object range)
        {
            ((GridColumnCollection)columns).AddRange((GridColumn[])range);
        }

        internal static void SetViewGridControl(object view, object grid)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)view).GridControl = (GridControl)grid;
        }

        internal static void SetViewName(object view, object name)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)view).Name = (string)name;
        }

        /// <summary>
        /// The cast requires a GridView, while SetViewName and SetViewGridControl accept any
        /// BaseView, so a different view type would pass those helpers but fail here.
        /// </summary>
        internal static object GetOptionsSelection(object view)
        {
            return ((GridView)view).OptionsSelection;
        }

        internal static void SetMultiSelect(object options, bool value)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection)options).MultiSelect = value;
        }

        /// <summary>
        /// The returned object is the one that SetColumnAutoWidth, SetShowFooter and
        /// SetShowGroupPanel cast back to GridOptionsView.
        /// </summary>
        internal static object GetOptionsView(object view)
        {
            return ((GridView)view).OptionsView;
        }

        /// <summary>
        /// When true, the grid stretches columns to fill the view width, so the values set by
        /// SetColumnWidth act as proportions; when false, the widths are kept as given and a
        /// horizontal scrollbar can appear.
        /// </summary>
        internal static void SetColumnAutoWidth(object options, bool value)
        {
            ((GridOptionsView)options).ColumnAutoWidth = value;
        }

        /// <summary>
        /// Column summary items configured through GetSummaryItem are shown in this footer, so a
        /// summary stays invisible while ShowFooter is false.
        /// </summary>
        internal static void SetShowFooter(object options, bool value)
        {
            ((GridOptionsView)options).ShowFooter = value;
        }

        internal static void SetShowGroupPanel(object options, bool value)
        {
            ((GridOptionsView)options).ShowGroupPanel = value;
        }

        internal static void AddViewDoubleClick(object view, object handler)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)view).DoubleClick += (EventHandler)handler;
        }

        /// <summary>
        /// Cell appearance is an AppearanceObjectEx, which is why its options are read through
        /// GetAppearanceExOptions and not GetAppearanceOptions.
        /// </summary>
        internal static object GetAppearanceCell(object column)
        {
            return ((GridColumn)column).AppearanceCell;
        }

        internal static object GetAppearanceExOptions(object appearance)
        {
            return ((AppearanceObjectEx)appearance).Options;
        }

        /// <summary>
        /// DevExpress applies an appearance setting only when its matching Use flag is true, so
        /// alignment set through SetHAlignment has no effect until UseTextOptions is set on the
        /// same appearance.
        /// </summary>
        internal static void SetUseTextOptions(object options, bool value)
        {
            ((AppearanceOptions)options).UseTextOptions = value;
        }

        internal static object GetTextOptions(object appearance)
        {
            return ((AppearanceObject)appearance).TextOptions;
        }

        /// <summary>
        /// Takes the object returned by GetTextOptions, which comes from the same cell or header
        /// appearance whose UseTextOptions flag must be enabled.
        /// </summary>
        internal static void SetHAlignment(object textOptions, HorzAlignment value)
        {
            ((TextOptions)textOptions).HAlignment = value;
        }

        internal static object GetAppearanceHeader(object column)
        {
            return ((GridColumn)column).AppearanceHeader;
        }

        internal static object GetAppearanceOptions(object appearance)
        {
            return ((AppearanceObject)appearance).Options;
        }

        internal static void SetColumnCaption(object column, object caption)
        {
            ((GridColumn)column).Caption = (string)caption;
        }

        internal static void SetColumnFieldName(object column, object fieldName)
        {
            ((GridColumn)column).FieldName = (string)fieldName;
        }

        /// <summary>
        /// A fixed column stays pinned to the left or right edge while the other columns scroll
        /// horizontally.
        /// </summary>
        internal static void SetColumnFixed(object column, FixedStyle value)
        {
            ((GridColumn)column).Fixed = value;
        }

        internal static void SetColumnName(object column, object name)
        {
            ((GridColumn)column).Name = (string)name;
        }

        internal static void SetColumnVisible(object column, bool value)
        {
            ((GridColumn)column).Visible = value;
        }

        /// <summary>
        /// VisibleIndex sets a column's position among the shown columns, and a value of -1 hides
        /// the column.
        /// </summary>
        internal static void SetColumnVisibleIndex(object column, int value)
        {
            ((GridColumn)column).VisibleIndex = value;
        }

        internal static void SetColumnWidth(object column, int value)
        {
            ((GridColumn)column).Width = value;
        }

        internal static object GetOptionsColumn(object column)
        {
            return ((GridColumn)column).OptionsColumn;
        }

        /// <summary>
        /// With AllowEdit false the cell can still be focused and read, but the editor will not
        /// change its value.
        /// </summary>
        internal static void SetAllowEdit(object options, bool value)
        {
            ((DevExpress.XtraGrid.Columns.OptionsColumn)options).AllowEdit = value;
        }

        internal static object GetSummaryItem(object column)
        {
            return ((GridColumn)column).SummaryItem;
        }

        /// <summary>
        /// The format is applied to the computed summary. For example, SummaryType Sum over 1000
        /// and 234.5 with the format {0:n2} shows 1,234.50 under an English culture.
        /// </summary>
        internal static void SetSummaryDisplayFormat(object summary, object format)
        {
            ((GridSummaryItem)summary).DisplayFormat = (string)format;
        }

        internal static void SetSummaryType(object summary, DevExpress.Data.SummaryItemType value)
        {
            ((GridSummaryItem)summary).SummaryType = value;
        }

        internal static object GetColumnDisplayFormat(object column)
        {
            return ((GridColumn)column).DisplayFormat;
        }

        internal static void SetFormatString(object formatInfo, object format)
        {
            ((FormatInfo)formatInfo).FormatString = (string)format;
        }

        /// <summary>
        /// FormatString is used according to FormatType, so a numeric pattern on a column needs the
        /// Numeric type to take effect.
        /// </summary>
        internal static void SetFormatType(object formatInfo, FormatType value)
        {
            ((FormatInfo)formatInfo).FormatType = value;
        }

        /// <summary>
        /// GetControls and GetFormControls run the same code and both return the control's child
        /// collection, which AddControl then casts back.
        /// </summary>
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        internal static void SetToolTipItemText(object item, object text)
        {
            ((ToolTipItem)item).Text = (string)text;
        }

        internal static object GetSuperToolTipItems(object superTip)
        {
            return ((SuperToolTip)superTip).Items;
        }

        /// <summary>
        /// Returns the index at which the tooltip item was placed in the collection.
        /// </summary>
        internal static int AddToolTipItem(object items, object item)
        {
            return ((ToolTipItemCollection)items).Add((BaseToolTipItem)item);
        }

        internal static void SetSuperTip(object control, object superTip)
        {
            ((BaseControl)control).SuperTip = (SuperToolTip)superTip;
        }

        internal static void AddControlClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        internal static object LoadButtonImage()
        {
            return obriTro.Properties.Resources.M4uGkmSqaK();
        }

        internal static void SetButtonImage(object button, object image)
        {
            ((SimpleButton)button).Image = (Image)image;
        }

        /// <summary>
        /// On a button inside a modal form, a DialogResult other than None closes the form with
        /// that result when the button is clicked.
        /// </summary>
        internal static void SetDialogResult(object button, DialogResult value)
        {
            ((BaseButton)button).DialogResult = value;
        }

        /// <summary>
        /// Panel1 and Panel2 are child controls, so the returned panels can be passed to
        /// GetControls and AddControl to place content on either side of the split.
        /// </summary>
        internal static object GetPanel1(object splitContainer)
        {
            return ((SplitContainerControl)splitContainer).Panel1;
        }

        internal static object GetPanel2(object splitContainer)
        {
            return ((SplitContainerControl)splitContainer).Panel2;
        }

        /// <summary>
        /// When true, pressing Enter moves focus to the next control in tab order instead of
        /// staying in the editor.
        /// </summary>
        internal static void SetEnterMoveNextControl(object edit, bool value)
        {
            ((TextEdit)edit).EnterMoveNextControl = value;
        }

        internal static void SetImeMode(object control, ImeMode value)
        {
            ((Control)control).ImeMode = value;
        }

        /// <summary>
        /// DefaultBoolean has three states, and Default lets the editor use its inherited behaviour
        /// instead of forcing True or False.
        /// </summary>
        internal static void SetAllowNullInput(object repositoryItem, DefaultBoolean value)
        {
            ((RepositoryItemTextEdit)repositoryItem).AllowNullInput = value;
        }

        internal static object GetEditorButtons(object repositoryItem)
        {
            return ((RepositoryItemButtonEdit)repositoryItem).Buttons;
        }

        internal static void AddEditorButtons(object buttons, object range)
        {
            ((DevExpress.XtraEditors.Controls.EditorButtonCollection)buttons).AddRange((DevExpress.XtraEditors.Controls.EditorButton[])range);
        }

        /// <summary>
        /// Precision sets how many decimal digits the calculator editor keeps for its result.
        /// </summary>
        internal static void SetCalcPrecision(object repositoryItem, int value)
        {
            ((RepositoryItemCalcEdit)repositoryItem).Precision = value;
        }

        internal static void AddEditValueChanged(object edit, object handler)
        {
            ((BaseEdit)edit).EditValueChanged += (EventHandler)handler;
        }

        internal static void SetDropDownRows(object repositoryItem, int value)
        {
            ((RepositoryItemComboBox)repositoryItem).DropDownRows = value;
        }

        internal static void SetNullText(object repositoryItem, object text)
        {
            ((RepositoryItem)repositoryItem).NullText = (string)text;
        }

        internal static void AddControlDoubleClick(object control, object handler)
        {
            ((Control)control).DoubleClick += (EventHandler)handler;
        }

        internal static void SetCheckCaption(object repositoryItem, object caption)
        {
            ((RepositoryItemCheckEdit)repositoryItem).Caption = (string)caption;
        }

        internal static void SetEditTabStop(object edit, bool value)
        {
            ((BaseEdit)edit).TabStop = value;
        }

        internal static void AddCheckedChanged(object checkEdit, object handler)
        {
            ((CheckEdit)checkEdit).CheckedChanged += (EventHandler)handler;
        }

        /// <summary>
        /// This event uses CellValueChangedEventHandler and not EventHandler, so a handler meant
        /// for the other Add methods fails this cast.
        /// </summary>
        internal static void AddCellValueChanged(object view, object handler)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnView)view).CellValueChanged += (DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler)handler;
        }

        internal static void SetAppearanceFont(object appearance, object font)
        {
            ((AppearanceObject)appearance).Font = (Font)font;
        }

        /// <summary>
        /// Like UseTextOptions, the font given to SetAppearanceFont applies only once UseFont is
        /// true on the same appearance.
        /// </summary>
        internal static void SetUseFont(object options, bool value)
        {
            ((AppearanceOptions)options).UseFont = value;
        }

        internal static void SetAnchor(object control, AnchorStyles value)
        {
            ((Control)control).Anchor = value;
        }

        internal static object GetLabelAppearance(object label)
        {
            return ((LabelControl)label).Appearance;
        }

        internal static object LoadLabelImage()
        {
            return obriTro.Properties.Resources.iEFGvGV37s();
        }

        internal static void SetAppearanceImage(object appearance, object image)
        {
            ((AppearanceObject)appearance).Image = (Image)image;
        }

        /// <summary>
        /// Pairs with SetAppearanceImage, which has no visible effect on the label until UseImage
        /// is set.
        /// </summary>
        internal static void SetUseImage(object options, bool value)
        {
            ((AppearanceOptions)options).UseImage = value;
        }

        /// <summary>
        /// The auto-size mode decides whether a label grows in width, in height, or keeps its set
        /// size when its text or image changes.
        /// </summary>
        internal static void SetLabelAutoSizeMode(object label, LabelAutoSizeMode value)
        {
            ((LabelControl)label).AutoSizeMode = value;
        }

        internal static object GetHandCursor()
        {
            return Cursors.Hand;
        }

        internal static void SetCursor(object control, object cursor)
        {
            ((Control)control).Cursor = (Cursor)cursor;
        }

        internal static object LoadExtraImage()
        {
            return obriTro.Properties.Resources.F2PGAiFJKL();
        }

        /// <summary>
        /// AutoScaleDimensions records the baseline that runtime scaling is measured against. For
        /// example, with AutoScaleMode Font and dimensions 6 by 13, a runtime font measuring 7 by
        /// 15 scales widths by 7/6 and heights by 15/13.
        /// </summary>
        internal static void SetAutoScaleDimensions(object container, SizeF value)
        {
            ((ContainerControl)container).AutoScaleDimensions = value;
        }

        internal static void SetAutoScaleMode(object container, AutoScaleMode value)
        {
            ((ContainerControl)container).AutoScaleMode = value;
        }

        /// <summary>
        /// ClientSize excludes the border and title bar, so the outer form ends up larger than this
        /// value.
        /// </summary>
        internal static void SetClientSize(object form, Size value)
        {
            ((Form)form).ClientSize = value;
        }

        internal static object GetFormControls(object control)
        {
            return ((Control)control).Controls;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetStartPosition(object form, FormStartPosition value)
        {
            ((Form)form).StartPosition = value;
        }

        /// <summary>
        /// The Load handler runs once, just before the form is first shown.
        /// </summary>
        internal static void AddFormLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// EndInit completes a BeginInit on the same component, and the control applies property
        /// changes it deferred during initialization only at this point.
        /// </summary>
        internal static void EndInit(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// ResumeLayout ends a SuspendLayout on the same control; passing true performs any pending
        /// layout immediately, while false leaves it for a later PerformControlLayout call.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// The XtraForm cast is narrower than the Control cast in ResumeControlLayout, so a plain
        /// Form fails here.
        /// </summary>
        internal static void ResumeFormLayout(object form, bool performLayout)
        {
            ((XtraForm)form).ResumeLayout(performLayout);
        }
    }
}
