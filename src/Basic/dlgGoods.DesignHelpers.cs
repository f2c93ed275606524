/*
 * Static helpers on the dlgGoods partial class each take an untyped object, cast it to one
 * WinForms or DevExpress type, and then set one property, read one property, attach one event
 * handler or make one initialization or layout call. They keep no state, so call order matters
 * only through the objects they touch. For example, EndInitialize and the layout helpers act on
 * whatever the caller has already begun or suspended. A target of the wrong type throws
 * InvalidCastException at the cast, and a null target throws NullReferenceException, so nothing is
 * changed in either case.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using ZalneNex;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using System.Data.SQLite;
using System.Runtime.CompilerServices;
using obriTro.Temp;

namespace obriTro.Basic
{
    public partial class dlgGoods : obriTro.Temp.dlgBaseAddEdit
    {
        /// <summary>
        /// Precision sets how many digits the calculator editor shows after the decimal point.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalcPrecision(object target, int value)
        {
            ((RepositoryItemCalcEdit)target).Precision = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        /// <summary>
        /// The target must be the AppearanceObject itself, while SetUseForeColor takes its
        /// AppearanceOptions, so the two helpers receive different objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForeColor(object target, Color value)
        {
            ((AppearanceObject)target).ForeColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseForeColor(object target, bool value)
        {
            ((AppearanceOptions)target).UseForeColor = value;
        }

        /// <summary>
        /// DropDownRows sets how many rows the combo box drop-down shows before it scrolls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDropDownRows(object target, int value)
        {
            ((RepositoryItemComboBox)target).DropDownRows = value;
        }

        /// <summary>
        /// The appearance is returned as object, so a caller can pass it straight to SetForeColor
        /// or GetTextOptions, which cast it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemAppearance(object target)
        {
            return ((RepositoryItem)target).Appearance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseTextOptions(object target, bool value)
        {
            ((AppearanceOptions)target).UseTextOptions = value;
        }

        /// <summary>
        /// Typical chain: GetItemAppearance(item) feeds GetTextOptions, whose result goes to
        /// SetHAlignment(…, HorzAlignment.Far) to right-align the editor's text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextOptions(object target)
        {
            return ((AppearanceObject)target).TextOptions;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHAlignment(object target, HorzAlignment value)
        {
            ((TextOptions)target).HAlignment = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetRedColor()
        {
            return Color.Red;
        }

        /// <summary>
        /// The handler must be a PaintEventHandler; a null handler casts to null, and adding null
        /// leaves the event unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddPaintHandler(object target, object handler)
        {
            ((Control)target).Paint += (PaintEventHandler)handler;
        }

        /// <summary>
        /// The value must be a string or null; any other type throws at the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckCaption(object target, object value)
        {
            ((RepositoryItemCheckEdit)target).Caption = (string)value;
        }

        /// <summary>
        /// Check editors that share the same RadioGroupIndex act as one radio group, so checking
        /// one unchecks the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRadioGroupIndex(object target, int value)
        {
            ((RepositoryItemCheckEdit)target).RadioGroupIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditTabStop(object target, bool value)
        {
            ((BaseEdit)target).TabStop = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckedChangedHandler(object target, object handler)
        {
            ((CheckEdit)target).CheckedChanged += (EventHandler)handler;
        }

        /// <summary>
        /// DefaultBoolean.Default leaves the choice to the editor's default, while True and False
        /// force it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowNullInput(object target, DefaultBoolean value)
        {
            ((RepositoryItemTextEdit)target).AllowNullInput = value;
        }

        /// <summary>
        /// The button must implement IButtonControl; pressing Enter on the form then clicks it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAcceptButton(object target, object button)
        {
            ((Form)target).AcceptButton = (IButtonControl)button;
        }

        /// <summary>
        /// The form scales its controls by the ratio of the current font dimensions to these. For
        /// example, 7×14 stored against a current 14×28 doubles their sizes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object target, SizeF value)
        {
            ((ContainerControl)target).AutoScaleDimensions = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object target, AutoScaleMode value)
        {
            ((ContainerControl)target).AutoScaleMode = value;
        }

        /// <summary>
        /// Pressing Escape on the form clicks this button, which must implement IButtonControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCancelButton(object target, object button)
        {
            ((Form)target).CancelButton = (IButtonControl)button;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object target, Size value)
        {
            ((Form)target).ClientSize = value;
        }

        /// <summary>
        /// The ControlCollection is returned as object, so the caller must cast it back before
        /// adding child controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object target)
        {
            return ((Control)target).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object target, FormBorderStyle value)
        {
            ((Form)target).FormBorderStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximizeBox(object target, bool value)
        {
            ((Form)target).MaximizeBox = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimizeBox(object target, bool value)
        {
            ((Form)target).MinimizeBox = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object target, FormStartPosition value)
        {
            ((Form)target).StartPosition = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object target, object handler)
        {
            ((Form)target).Load += (EventHandler)handler;
        }

        /// <summary>
        /// EndInit completes an earlier BeginInit on the same object, and the component applies its
        /// deferred settings at this point.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object target)
        {
            ((ISupportInitialize)target).EndInit();
        }

        /// <summary>
        /// When performLayout is false, layout resumes without running at once;
        /// PerformControlLayout can then force a pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }

        /// <summary>
        /// This casts to XtraForm, so a plain Form fails here even though ResumeControlLayout would
        /// accept it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object target, bool performLayout)
        {
            ((XtraForm)target).ResumeLayout(performLayout);
        }
    }
}
