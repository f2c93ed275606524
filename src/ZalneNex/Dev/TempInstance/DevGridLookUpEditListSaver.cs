/*
 * Turns text typed into a DevExpress GridLookUpEdit into a selected record id. SaveNewCustomer
 * acts only on a negative EditValue with non-empty trimmed text. It reuses the id Sqlite finds for
 * that text, or saves a new CustomerInfo and reloads the list.
 */
using System;
using DevExpress.XtraEditors;
using ZalneNex.Utility;
using System.Windows.Forms;
using ZalneNex.Db;
using System.Runtime.CompilerServices;
using obriTro.Data;
using obriTro.Data.Model;

namespace ZalneNex.Dev.TempInstance
{
    public class DevGridLookUpEditListSaver
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SaveNewCustomer(DevExpress.XtraEditors.GridLookUpEdit list, object argSave)
        {
            if (list.EditValue == null)
            {
                return false;
            }

            // EditValue must hold a boxed long; a value of 0 or more counts as an existing row, so
            // nothing is saved.
            long id = (long)list.EditValue;

            if (id >= 0)
            {
                return false;
            }

            string pingMing = list.Text.Trim();

            if (pingMing == "")
            {
                return false;
            }

            long lastCustomerid = -1;

            if (Sqlite.IsExistToAdd("", "", pingMing))
            {
                list.EditValue = Sqlite.GetRecordID("", "", pingMing);
                return true;
            }
            else
            {
                CustomerInfo info = new CustomerInfo();

                info.供货商 = pingMing;
                info.简拼 = JianPin2.GetJP(pingMing);

                lastCustomerid = DataCRUD.SaveCustomerInfo(info);

                // An id of zero or below from SaveCustomerInfo means failure, and the list is left
                // unchanged.
                if (lastCustomerid <= 0)
                {
                    return false;
                }

                // The list is reloaded first so that the new id is in the data source when it is
                // assigned to EditValue.
                list.Properties.DataSource = DataCRUD.GetCustomerInfo();

                list.EditValue = lastCustomerid;

                return true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DevGridLookUpEditListSaver()
        {
        }

    }
}
