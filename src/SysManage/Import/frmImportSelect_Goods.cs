/*
 * Lets the user pick an Excel 2003 workbook and import it through an ImportFromExcelEx object,
 * which defaults to goods import when none is supplied. On load the form registers help,
 * subscribes Prot_PostMessage to the importer's messages and lists the importer's columns. Save
 * checks the file, asks for confirmation, backs up the data, then calls Init and Start in that
 * order. The importer's messages drive the progress bar, the button states and the status label,
 * and the form refuses to close while Save is disabled.
 */
using System;
using ZalneNex.Dev;
using ZalneNex.Utility;
using System.Data;
using obriTro.Data;
using System.Windows.Forms;
namespace obriTro.SysManage.Import
{
	/// <summary>
	/// 商品导入
	/// </summary>
	public partial class frmImportSelect_Goods : DevExpress.XtraEditors.XtraForm
	{
		#region Windows 窗体设计器生成的代码
		public frmImportSelect_Goods()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		#endregion

		/// <summary>
		/// 其它资料导入(如会员)用同一窗体: 换导入类、帮助、标题与导入前的询问;
		/// 商品导入模板与示例的链接和导入按钮的商品提示只属商品导入, 不显示
		/// </summary>
		protected frmImportSelect_Goods(ImportFromExcelEx cls, HelpType helpType, string strTitle, string strQuestion)
			: this()
		{
			this._cls = cls;
			this._helpType = helpType;
			this.Text = strTitle;
			this._question = strQuestion;
			// Only goods import has its own template and example files, so these links are hidden
			// when another importer is supplied.
			this.hlnkTemplate.Visible = false;
			this.hlnkExample.Visible = false;
			this.btnSave.SuperTip = null;
		}

		#region 属性与变量
		/// <summary>
		///商品导入处理类
		///</summary>
		private ImportFromExcelEx _cls;
		/// <summary>
		/// 最大记录数
		/// </summary>
		private int _maxVoch;
		/// <summary>
		/// 帮助主题
		/// </summary>
		private HelpType _helpType = HelpType.导入商品信息;
		/// <summary>
		/// 导入前的询问
		/// </summary>
		private string _question = "确定导入涉及的商品资料么？";
		#endregion


		private void frmImportSelect_Goods_Load(object sender, System.EventArgs e)
		{
			#region 定制商品导入列
			//加帮助
			this.InitHelp();
			// Only the public constructor leaves _cls null, so goods import is used there, while
			// an importer passed in by the protected constructor is kept.
			if(this._cls==null) this._cls = new ImportFromExcel_Goods();//商品明细导入
			this._cls.PostMessageHandler+=new ImportFromExcelEx.PostMessage(this.Prot_PostMessage);//注册返回消息处理函数
			this.lblShowColumn.Text="";
			System.Collections.Generic.List<string> lst=this._cls.ShowColumns(false);
			foreach(string str in lst)
			{
				// Each column is followed by "、", so the label ends with a trailing separator, and
				// an empty list leaves it blank.
				this.lblShowColumn.Text+=str+"、";
			}
			this.txtFileName.Select();
			#endregion
			
		}
		/// <summary>
		/// 添加帮助
		/// </summary>
		private void InitHelp()
		{
			HelpManager.Instance.Add(this, this._helpType);
			HelpManager.Instance.AddClick(this.lblHelp, this._helpType);
		}
		#region 导入处理过程消息等
		/// <summary>
		/// 返回消息处理
		/// </summary>
		/// <param name="type"></param>
		/// <param name="data"></param>
		/// <param name="strMsg"></param>
		private void Prot_PostMessage(ImportFromExcelEx.MsgType type, object data, string strMsg)
		{
			switch(type)
			{
				case ImportFromExcelEx.MsgType.start://正式导入开始前
					// The start message carries the total record count as an int and it becomes
					// the progress maximum; disabling Save here also makes FormClosing refuse to
					// close.
					this._maxVoch=(int)data;
					this.progBar.Maximum=this._maxVoch;
					this.btnSave.Enabled=false;
					this.btnCancel.Enabled=false;
					break;
				case ImportFromExcelEx.MsgType.stop:	//用户停止导入
				case ImportFromExcelEx.MsgType.complete://完成全部导入
					this.btnSave.Enabled=true;
					this.btnCancel.Enabled=true;
					ZalneNex.PublicFunc.PlayOKSound();
					break;
				case ImportFromExcelEx.MsgType.progress://进度条
					int value=(int)data;
					// Values above Maximum are skipped, since ProgressBar throws when Value is out
					// of range.
					if(value<=this.progBar.Maximum)
					{
						this.progBar.Value=value;
					}
					break;
				case ImportFromExcelEx.MsgType.errorData:
					PublicFunc.MsgError(strMsg);
					this.btnSave.Enabled=true;
					this.btnCancel.Enabled=true;
					break;
				case ImportFromExcelEx.MsgType.normal://正常消息
				default:
					break;
				case ImportFromExcelEx.MsgType.question://信息询问
					// The data is read as a DataTable, and the user's choice in frmInvalidData is
					// handed back to the importer through AnsweQuestion.
					this._cls.AnsweQuestion(frmInvalidData.Show(data as DataTable));
					break;
			}
			//消息显示
			this.lbl_Msg.Text=strMsg;
		}
		#endregion


		private void btnImport_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog dlg= new OpenFileDialog();
			dlg.FileName = "";
			dlg.Filter = "EXCEL 2003 工作簿(*.xls)|*.xls";
			if (dlg.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			this.txtFileName.Text=dlg.FileName;
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			if(this.DataCheck()==false)
			{
				return;
			}
			//导入
			string fileName=(string)this.txtFileName.Text;
			// The backup runs before Init and Start, so if it fails nothing is imported.
			if(DataMgr.Instance.Backup_BeforeImport()==false)
			{
				PublicFunc.MsgError("导入前备份数据失败，无法导入");
				return;
			}
			//导入
			this._cls.Init(fileName);
			this._cls.Start();
		}
		/// <summary>
		/// 界面数据判断
		/// </summary>
		/// <returns>是否通过</returns>
		private bool DataCheck()
		{
			if(DevFunc.TextEditMsgEmpty(this.txtFileName,"请选择需导入的EXCEL文件")==true)
			{
				return false;
			}
			if(System.IO.File.Exists((string)this.txtFileName.Text)==false)
			{
				DevFunc.TextEditMsgError(this.txtFileName,"选择的文件物理不存在");
				return false;
			}
			if(PublicFunc.MsgQuestion(this._question)==false)
			{
				return false;
			}
			return true;
		}
		private void frmImportSelect_Goods_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Save stays disabled from the start message until stop, complete or errorData, so
			// closing is cancelled during an import.
			if(this.btnSave.Enabled==false)
			{
				//不允许关闭
				e.Cancel=true;
			}
		}
	}
}
