/*
 * Wraps a DevExpress GridLookUpEdit so that it picks rows from a DataTable, can take new typed-in
 * entries and shows text from a second column. The constructor configures the editor and hooks its
 * events, AddColumn builds the popup columns, and SetDataSource binds the table and sizes the
 * popup from the row count and the summed column widths. While typing, ProcessNewValue adds
 * unknown text as a row with a negative key, and CustomDisplayText swaps the shown text for the
 * DisplayMember2 column and greys it when empty. Reset unhooks all of this and leaves the editor
 * without data.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;


namespace ZalneNex.Dev.Temp
{
    public class DevGridLookUpEditList
    {
        /// <summary>
        /// Called only from SaveNewData, with the wrapped editor and ObjArgSave; its return value
        /// becomes SaveNewData's result.
        /// </summary>
        public DeleSaveNew SaveNewHandler;                // 保存新值 为 保存函数
        public delegate bool DeleSaveNew( GridLookUpEdit gridLookUpEdit, object argSave );

        /// <summary>
        /// Set to 10 in the constructor; Resize caps the popup height at this many rows.
        /// </summary>
        protected readonly int MAX_DISPLAY_ROW_COUNT;     // 最大显示行数

        protected GridLookUpEdit lookUpEdit;
        /// <summary>
        /// Column name that CustomDisplayText reads for the shown text and ProcessNewValue uses for
        /// duplicate checks, so it must name a column of the bound table.
        /// </summary>
        string m_strDisplayMember2;
        /// <summary>
        /// Sum of the widths passed to AddColumn; Resize adds 40 to it for the popup width.
        /// </summary>
        int m_nTotalColumnWidth = 0;

        /// <summary>
        /// Gates both ProcessNewValue and SaveNewData; false until set, and Reset sets it back to
        /// false.
        /// </summary>
        bool m_bAllowInputNew = false;                    // 是否允许添加新值
        object m_objArgSave;

        public object ObjArgSave                        // 自定义添加时参数
        {
            get { return m_objArgSave; }
            set { m_objArgSave = value; }
        }


        public bool AllowInputNew
        {
            get { return m_bAllowInputNew; }
            set { m_bAllowInputNew = value; }
        }

        public string NullText
        {
            get { return lookUpEdit.Properties.NullText; }
            set { lookUpEdit.Properties.NullText = value; }
        }

        /// <summary>
        /// 索引字段
        /// </summary>
        public string ValueMember
        {
            get { return lookUpEdit.Properties.ValueMember; }
            set { lookUpEdit.Properties.ValueMember = value; }
        }


        /// <summary>
        /// 显示 字段
        /// </summary>
        public string DisplayMember
        {
            get { return lookUpEdit.Properties.DisplayMember; }
            set { lookUpEdit.Properties.DisplayMember = value; }
        }


        public string DisplayMember2
        {
            get { return m_strDisplayMember2; }
            set { m_strDisplayMember2 = value; }
        }

        /// <summary>
        /// Text color used when the editor has a value; ChangeForeColor switches between it and
        /// gray.
        /// </summary>
        protected Color m_colorInit;
        /// <summary>
        /// 构造函数
        /// </summary>
        public DevGridLookUpEditList( GridLookUpEdit edit )
        {
            MAX_DISPLAY_ROW_COUNT = 10;

            m_colorInit = Color.Black;

            lookUpEdit = edit;

            // Storing the wrapper in Tag lets code holding only the control reach it; Reset clears
            // it again.
            lookUpEdit.Tag = this;

            // Runs after lookUpEdit is assigned, because every step of InitLookUpEdit works on
            // that editor.
            InitLookUpEdit();
        }


        /// <summary>
        /// 为 LookUpEdit 空间赋值
        /// </summary>
        /// <param name="dt"></param>
        public void SetDataSource( DataTable dt )
        {
            lookUpEdit.Properties.DataSource = dt;

            // Popup size is worked out from the new table, so columns added after this call don't
            // widen the popup until it runs again.
            Resize();
        }


        protected void Resize()
        {
            DataTable dt = this.lookUpEdit.Properties.DataSource as DataTable;

            int nRowCount = dt.Rows.Count;

            if ( nRowCount > this.MAX_DISPLAY_ROW_COUNT )
                nRowCount = this.MAX_DISPLAY_ROW_COUNT;

            // Each row gets 25 pixels plus 25 more, presumably for the header: 3 rows give 100,
            // while 50 rows are capped at 10 and give 275.
            int n = nRowCount * 25 + 25;
            this.lookUpEdit.Properties.PopupFormSize = new Size( m_nTotalColumnWidth + 40, n );
        }

        /// <summary>
        /// 添加新值
        /// </summary>
        /// <returns></returns>
        public bool SaveNewData()
        {
            if ( !m_bAllowInputNew )
                return false;

            // Returns the handler's result, or false when no handler is set.
            return SaveNewHandler != null && SaveNewHandler( lookUpEdit, m_objArgSave );
        }


        public void Reset()
        {
            lookUpEdit.Tag = null;

            lookUpEdit.Properties.DataSource = null;

            lookUpEdit.EditValue = null;

            lookUpEdit.CustomDisplayText -= lookUpEdit_CustomDisplayText;
            lookUpEdit.ButtonClick -= lookUpEdit_ButtonClick;
            lookUpEdit.ProcessNewValue -= lookUpEdit_ProcessNewValue;
            lookUpEdit.Properties.View.FocusedRowChanged -= View_FocusedRowChanged;

            // Takes off the button at index 1, the same index whose click clears the value in
            // lookUpEdit_ButtonClick.
            lookUpEdit.Properties.Buttons.RemoveAt( 1 );

            lookUpEdit.Properties.View.Columns.Clear();

            m_bAllowInputNew = false;
            m_objArgSave = null;

            SaveNewHandler = null;
        }



        protected void InitLookUpEdit()
        {
            // Defaults can be overridden later through NullText, ValueMember and DisplayMember.
            lookUpEdit.Properties.NullText = "未填写";
            lookUpEdit.Properties.ValueMember = "ID";
            lookUpEdit.Properties.DisplayMember = "Name";

            // Standard style lets the user type free text, which is what raises ProcessNewValue.
            lookUpEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

            lookUpEdit.Properties.AutoComplete = false;

            EditorButton lookUpButton = new EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "新增" );

            lookUpEdit.Properties.Buttons.Add( lookUpButton );
            lookUpEdit.ButtonClick += lookUpEdit_ButtonClick;

            // With auto-populate off, only columns made by AddColumn appear; fixed widths keep
            // them matching m_nTotalColumnWidth.
            lookUpEdit.Properties.View.OptionsBehavior.AutoPopulateColumns = false;
            lookUpEdit.Properties.View.OptionsView.ColumnAutoWidth = false;

            lookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            lookUpEdit.ProcessNewValue += lookUpEdit_ProcessNewValue;

            lookUpEdit.Properties.View.FocusedRowChanged += View_FocusedRowChanged;

            lookUpEdit.CustomDisplayText += lookUpEdit_CustomDisplayText;
        }

        /// <summary>
        /// 处理添加新记录的程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void lookUpEdit_ProcessNewValue( object sender, ProcessNewValueEventArgs e )
        {
            if ( !m_bAllowInputNew )
                return;

            // Blank or all-space input adds nothing.
            if ( e.DisplayValue.ToString().Trim() == "" )
                return;

            ////////////////////
            /// 数据源
            DataTable dt = lookUpEdit.Properties.DataSource as DataTable;
            if ( dt == null )
                return;

            /// 检查 是否重复
            foreach ( DataRow dr in dt.Rows )
            {
                // Compares the trimmed input with the DisplayMember2 column, so "abc " matches an
                // existing "abc" and no row is added.
                if ( dr[ m_strDisplayMember2 ].ToString() != e.DisplayValue.ToString().Trim() )
                    continue;

                // When the editor still holds the raw typed string, it is replaced by the matching
                // row's key.
                if ( lookUpEdit.EditValue is string )
                {
                    lookUpEdit.EditValue = dr[ lookUpEdit.Properties.ValueMember ];
                }
                return;
            }

            ///
            /// 不存在，添加
            DataRow drNew = dt.NewRow();

            /// 赋值
            drNew[ lookUpEdit.Properties.ValueMember ] = -( dt.Rows.Count + 1 );
            drNew[ lookUpEdit.Properties.DisplayMember ] = e.DisplayValue.ToString();
            drNew[ m_strDisplayMember2 ] = e.DisplayValue.ToString();

            /// 添加
            dt.Rows.Add( drNew );

            // Marks the typed text as accepted now that a row with it exists in the data source.
            e.Handled = true;
        }




        /// <summary>
        /// 根据列域名称创建列，并设置 相关属性
        /// </summary>
        public GridColumn AddColumn( string strField, int nWidth, string strCaption )
        {
            return AddColumn( strField, nWidth, strCaption, false );
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="strField"></param>
        /// <param name="nWidth"></param>
        /// <param name="strCaption"></param>
        /// <param name="bMoney"></param>
        /// <returns></returns>
        public GridColumn AddColumn( string strField, int nWidth, string strCaption, bool bMoney )
        {
            GridColumn gridColumnCurrentColumn = lookUpEdit.Properties.View.Columns.Add();

            gridColumnCurrentColumn.Width = nWidth;

            gridColumnCurrentColumn.FieldName = strField;

            gridColumnCurrentColumn.Caption = strCaption;

            gridColumnCurrentColumn.Visible = true;

            // Set from Count after the column is added, so each new column is placed after the
            // earlier ones.
            gridColumnCurrentColumn.VisibleIndex = lookUpEdit.Properties.View.Columns.Count;

            m_nTotalColumnWidth += nWidth;

            // Money columns show two decimals, so 12.5 appears as "12.50".
            if ( bMoney )
            {
                gridColumnCurrentColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

                gridColumnCurrentColumn.DisplayFormat.FormatString = "f2";
            }

            return gridColumnCurrentColumn;
        }

        #region 事件响应处理函数
        /// <summary>
        /// 清空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lookUpEdit_ButtonClick( object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e )
        {
            // Only the button at index 1 clears the value; clicks on other buttons do nothing
            // here.
            if ( e.Button == this.lookUpEdit.Properties.Buttons[ 1 ] )
            {
                lookUpEdit.EditValue = null;
            }
        }
        
        /// <summary>
        /// 处理 自定义编辑框内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lookUpEdit_CustomDisplayText( object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e )
        {
            //////////////////
            /// 取值
            DataTable dt = lookUpEdit.Properties.DataSource as DataTable;
            if ( dt == null )
                return;

            // An empty value keeps the NullText but turns it gray.
            if ( e.Value == null )
            {
                /// 改变显示颜色
                ChangeForeColor( true );
                return;
            }

            /// 处理不为空的情况
            ChangeForeColor( false );

            /// 处理选择列表
            foreach ( DataRow dr in dt.Rows )
            {
                string str0 = dr[ lookUpEdit.Properties.DisplayMember ].ToString();

                /// 查找选择列表
                if ( str0.ToUpper() != e.DisplayText.ToUpper() )
                    continue;

                /// 显示选择的内容
                e.DisplayText = dr[ m_strDisplayMember2 ].ToString();
                return;
            }
        }
        
        /// <summary>
        /// 根据选中的行 定位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_FocusedRowChanged( object sender, FocusedRowChangedEventArgs e )
        {
            // A negative handle means the focus left the data rows, so it is moved back to the
            // first row when there is one.
            if ( e.FocusedRowHandle >= 0 )
                return;

            if ( lookUpEdit.Properties.View.RowCount > 0 )
            {
                lookUpEdit.Properties.View.FocusedRowHandle = 0;
            }
        }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="bNullColor"></param>
        protected void ChangeForeColor( bool bNullColor )
        {
            // Gray marks the empty state; otherwise the color in m_colorInit, black from the
            // constructor, is restored.
            this.lookUpEdit.ForeColor = bNullColor ? Color.Gray : m_colorInit;
        }
        #endregion // 事件响应处理函数
    }
}
