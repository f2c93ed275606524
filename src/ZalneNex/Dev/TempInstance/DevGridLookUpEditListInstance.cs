/*
 * Builds and configures DevGridLookUpEditList wrappers over DevExpress GridLookUpEdit controls for
 * member and customer pickers. The query methods reuse a wrapper already stored in the control's
 * Tag. They set up columns, value and display members and new-input rules only when Tag holds no
 * wrapper, then reload the data source from DataCRUD on every call. NothingQuery instead always
 * builds a fresh wrapper over an empty Id/Name table. Reset clears a wrapper already attached to
 * the control.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Dev.Temp;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using obriTro.Data;


namespace ZalneNex.Dev.TempInstance
{
    public class DevGridLookUpEditListInstance
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DevGridLookUpEditList MemberQuery(GridLookUpEdit edit, bool bAllowInputNew, bool bAllowSaveNew)
        {
            var glue = edit.Tag as DevGridLookUpEditList;
            // On reuse, the first call's settings, including AllowInputNew, stay in effect; only
            // the data source below is refreshed.
            if (glue == null)
            {
                glue = new DevGridLookUpEditList(edit);
                glue.AddColumn($"編號", 50, $"編號");
                glue.AddColumn($"客戶", 150, $"客戶");
                glue.AddColumn($"會員代號", 100, $"會員代號");
                glue.AddColumn($"姓名", 100, $"姓名");

                glue.ValueMember = $"Id";
                glue.DisplayMember = $"Name";
                glue.DisplayMember2 = $"會員代號";
                glue.NullText = $"姓名";
                glue.AllowInputNew = bAllowInputNew;
            }

            // Fetched on every call, so calling again re-reads the current member rows into an
            // existing wrapper.
            var mem = DataCRUD.GetMemberInfo();
            glue.SetDataSource(mem);

            return glue;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DevGridLookUpEditList MemberQuery(GridLookUpEdit edit)
        {
            // Defaults to a pick-only list in which typing new entries is not allowed.
            return MemberQuery(edit, false, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DevGridLookUpEditList CustomerQuery(GridLookUpEdit edit, bool bAllowInputNew, bool bAllowSaveNew)
        {
            var glue = edit.Tag as DevGridLookUpEditList;
            if (glue == null)
            {
                glue = new DevGridLookUpEditList(edit);
                glue.AddColumn($"編號", 50, $"編號");
                glue.AddColumn($"名稱", 150, $"名稱");
                glue.AddColumn($"電話", 100, $"電話");

                glue.ValueMember = $"Id";
                glue.DisplayMember = $"Name";
                glue.DisplayMember2 = $"名稱";
                glue.NullText = $"客戶";
                glue.AllowInputNew = bAllowInputNew;

                // A save handler is attached only when the wrapper is first created and only if
                // saving was requested.
                if (bAllowSaveNew)
                {
                    glue.SaveNewHandler = DevGridLookUpEditListSaver.SaveNewCustomer;
                }
            }

            var cus = DataCRUD.GetCustomerInfo();
            glue.SetDataSource(cus);

            return glue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DevGridLookUpEditList CustomerQuery(GridLookUpEdit edit)
        {
            // Unlike the member overload, the defaults allow both typing and saving a new
            // customer.
            return CustomerQuery(edit, true, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DevGridLookUpEditList NothingQuery(GridLookUpEdit edit)
        {
            var glue = new DevGridLookUpEditList(edit);
            glue.AddColumn($"Name", 150, $"Name");
            glue.ValueMember = $"Id";
            glue.DisplayMember = $"Name";
            glue.DisplayMember2 = $"Name";
            glue.NullText = $"客戶";

            // Empty table whose Id and Name columns match ValueMember and DisplayMember, so the
            // list starts with no rows.
            var dt = new DataTable();
            dt.Columns.Add($"Id", typeof(int));
            dt.Columns.Add($"Name", typeof(string));
            glue.SetDataSource(dt);
            glue.AllowInputNew = true;

            return glue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Reset(GridLookUpEdit edit)
        {
            var glue = edit.Tag as DevGridLookUpEditList;
            // Throws NullReferenceException if Tag does not hold a DevGridLookUpEditList, because
            // the as-cast then yields null.
            glue.Reset();
        }
    }


}
