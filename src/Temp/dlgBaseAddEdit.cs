using System;

namespace obriTro.Temp
{
    /// <summary>
    /// 增加/修改对话框的基类. An edit ID of 0 opens the dialog for adding; the OK handler of each
    /// dialog calls Exec, which saves through Add or Edit.
    /// </summary>
    public class dlgBaseAddEdit : DevExpress.XtraEditors.XtraForm
    {
        protected long m_nEditID = 0;

        /// <summary>
        /// Read from m_nEditID, since some dialogs set the ID field directly.
        /// </summary>
        protected bool m_bIsEdit
        {
            get { return m_nEditID > 0; }
        }

        public long EditID
        {
            get { return m_nEditID; }
            set { m_nEditID = value; }
        }

        protected virtual bool Add()
        {
            return false;
        }

        protected virtual bool Edit()
        {
            return false;
        }

        protected virtual bool Exec()
        {
            return m_bIsEdit ? Edit() : Add();
        }
    }
}
