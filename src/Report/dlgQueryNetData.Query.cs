/*
 * Keeps a list of products to download in one in-memory DataTable that the grid shows. Load builds
 * the table's schema and binds it. Each barcode lookup then appends one row. The local filter
 * narrows what the grid shows through the table's DefaultView without removing rows. m_dtData is
 * null until Load runs, so FilterQuery and FilterLocal depend on the form having loaded first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex.Interface;
using obriTro.SysManage;
using xyQry;

namespace obriTro.Report
{
    /// <summary>
    /// 下载商品: 按条码到网上查询商品资料，选中后提交到本地(SqlExecWorkerBuilding)
    /// </summary>
    public partial class dlgQueryNetData : XtraForm, IRefresh
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMain;
        private PanelControl pnlTop;
        private LabelControl lblQuery;
        private TextEdit txtQuery;
        private SimpleButton sbtFilterQuery;
        private TextEdit txtLocal;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton3;
        private SimpleButton sbtInverSel;
        private SimpleButton simpleButton1;

        /// <summary>
        /// 查询到的商品，列为 SqlExecWorkerBuilding 提交时读取的列
        /// </summary>
        private DataTable m_dtData = null;

        public dlgQueryNetData()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.gridViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlTop = new PanelControl();
            this.lblQuery = new LabelControl();
            this.txtQuery = new TextEdit();
            this.sbtFilterQuery = new SimpleButton();
            this.txtLocal = new TextEdit();
            this.simpleButton2 = new SimpleButton();
            this.simpleButton3 = new SimpleButton();
            this.sbtInverSel = new SimpleButton();
            this.simpleButton1 = new SimpleButton();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            this.lblQuery.Text = "条码";
            this.lblQuery.Location = new Point(8, 12);
            this.txtQuery.Location = new Point(40, 9);
            this.txtQuery.Size = new Size(140, 21);
            this.txtQuery.EnterMoveNextControl = true;
            this.sbtFilterQuery.Text = "查询";
            this.sbtFilterQuery.SetBounds(186, 8, 60, 23);
            this.sbtFilterQuery.Click += new EventHandler(this.sbtFilterQuery_Click);
            this.txtLocal.Location = new Point(262, 9);
            this.txtLocal.Size = new Size(120, 21);
            this.simpleButton2.Text = "过滤";
            this.simpleButton2.SetBounds(388, 8, 60, 23);
            this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click);
            this.simpleButton3.Text = "设置数值";
            this.simpleButton3.SetBounds(464, 8, 70, 23);
            this.simpleButton3.Click += new EventHandler(this.simpleButton3_Click);
            this.sbtInverSel.Text = "反选";
            this.sbtInverSel.SetBounds(540, 8, 60, 23);
            this.sbtInverSel.Click += new EventHandler(this.sbtInverSel_Click);
            this.simpleButton1.Text = "提交";
            this.simpleButton1.SetBounds(616, 8, 60, 23);
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Height = 40;
            this.pnlTop.Controls.AddRange(new Control[] { this.lblQuery, this.txtQuery, this.sbtFilterQuery, this.txtLocal,
                this.simpleButton2, this.simpleButton3, this.sbtInverSel, this.simpleButton1 });
            this.gridMain.Dock = DockStyle.Fill;
            this.gridMain.MainView = this.gridViewMain;
            this.gridViewMain.GridControl = this.gridMain;
            this.gridViewMain.OptionsSelection.MultiSelect = true;
            this.gridViewMain.OptionsView.ShowGroupPanel = false;
            this.gridViewMain.OptionsView.ColumnAutoWidth = false;
            this.ClientSize = new Size(760, 480);
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.pnlTop);
            this.Name = "dlgQueryNetData";
            this.Text = "下载商品";
            this.Load += new EventHandler(this.dlgQueryNetData_Load);
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void dlgQueryNetData_Load(object sender, EventArgs e)
        {
            // Only id is an integer; the price, stock and bmCode columns are double and enabled is
            // bool, which is why FilterQuery casts its numbers to double.
            m_dtData = new DataTable("concord");
            m_dtData.Columns.Add("id", typeof(long));
            foreach (string strCol in new string[] { "code", "barcodes", "origin", "name", "shortcode", "unit", "spec", "category",
                "brand", "memo", "productguid", "supplier" })
            {
                m_dtData.Columns.Add(strCol, typeof(string));
            }
            foreach (string strCol in new string[] { "price", "saleprice", "wholesaleprice", "purchaseprice", "memberprice",
                "minprice", "stockmin", "stockmax", "bmCode" })
            {
                m_dtData.Columns.Add(strCol, typeof(double));
            }
            m_dtData.Columns.Add("enabled", typeof(bool));
            RefreshTheData(null, EventArgs.Empty);
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            gridMain.DataSource = m_dtData;
        }

        /// <summary>
        /// 按输入的条码到网上查询，查到的商品加到列表中
        /// </summary>
        private void FilterQuery()
        {
            string strBarcode = txtQuery.Text.Trim();
            // A blank or all-space entry returns before any lookup, leaving the table unchanged.
            if (strBarcode == "")
                return;

            JsonGoodsInfo info = BuildQueryData.Instance.QueryData(strBarcode);
            // A null result shows a tip and adds no row.
            if (info == null)
            {
                SpLib.ShowTips("查询结果为空");
                return;
            }

            DataRow row = m_dtData.NewRow();
            row["id"] = 0L;
            // Falls back to the trimmed typed text when the result has no barcode, e.g. entering "
            // 690123 " with an empty info.barcode stores "690123", which barcodes and productguid
            // then share.
            row["code"] = string.IsNullOrEmpty(info.barcode) ? strBarcode : info.barcode;
            row["barcodes"] = row["code"];
            row["productguid"] = row["code"];
            row["name"] = info.name;
            row["shortcode"] = ZalneNex.Utility.JianPin2.GetJP(info.name ?? "");
            row["unit"] = info.unit;
            row["spec"] = info.spec;
            row["category"] = info.type;
            row["brand"] = info.brand;
            row["origin"] = row["memo"] = row["supplier"] = "";
            // One looked-up price fills all five selling-price columns, e.g. price 3.5 and cost 2
            // give 3.5 in each of them and 2 in purchaseprice.
            row["price"] = row["saleprice"] = row["wholesaleprice"] = row["memberprice"] = row["minprice"] = (double)info.price;
            row["purchaseprice"] = (double)info.cost;
            row["stockmin"] = row["stockmax"] = row["bmCode"] = 0d;
            row["enabled"] = true;
            // No existing row is checked, so querying the same barcode twice appends two rows,
            // both with id 0.
            m_dtData.Rows.Add(row);
        }

        /// <summary>
        /// 在已查到的商品中按名称或条码过滤
        /// </summary>
        private void FilterLocal()
        {
            // Single quotes are doubled so the text stays inside the filter's quoted literal, e.g.
            // O'Neil becomes O''Neil; an empty text clears the filter and every row shows again.
            string strText = txtLocal.Text.Trim().Replace("'", "''");
            m_dtData.DefaultView.RowFilter = strText == "" ? "" : string.Format("name like '%{0}%' or code like '%{0}%'", strText);
        }
    }
}
