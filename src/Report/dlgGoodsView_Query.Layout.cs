namespace obriTro.Report
{
    partial class dlgGoodsView_Query : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.GroupControl grpConditions;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl lblHelp;

        private DevExpress.XtraEditors.LabelControl lblRange1;
        private DevExpress.XtraEditors.CheckEdit chkMin1;
        private DevExpress.XtraEditors.CalcEdit calcMin1;
        private DevExpress.XtraEditors.LabelControl lblTo1;
        private DevExpress.XtraEditors.CheckEdit chkMax1;
        private DevExpress.XtraEditors.CalcEdit calcMax1;

        private DevExpress.XtraEditors.LabelControl lblRange2;
        private DevExpress.XtraEditors.CheckEdit chkMin2;
        private DevExpress.XtraEditors.CalcEdit calcMin2;
        private DevExpress.XtraEditors.LabelControl lblTo2;
        private DevExpress.XtraEditors.CheckEdit chkMax2;
        private DevExpress.XtraEditors.CalcEdit calcMax2;

        private DevExpress.XtraEditors.LabelControl lblRange3;
        private DevExpress.XtraEditors.CheckEdit chkMin3;
        private DevExpress.XtraEditors.CalcEdit calcMin3;
        private DevExpress.XtraEditors.LabelControl lblTo3;
        private DevExpress.XtraEditors.CheckEdit chkMax3;
        private DevExpress.XtraEditors.CalcEdit calcMax3;

        private DevExpress.XtraEditors.LabelControl lblRange4;
        private DevExpress.XtraEditors.CheckEdit chkMin4;
        private DevExpress.XtraEditors.CalcEdit calcMin4;
        private DevExpress.XtraEditors.LabelControl lblTo4;
        private DevExpress.XtraEditors.CheckEdit chkMax4;
        private DevExpress.XtraEditors.CalcEdit calcMax4;

        private DevExpress.XtraEditors.LabelControl lblRange5;
        private DevExpress.XtraEditors.CheckEdit chkMin5;
        private DevExpress.XtraEditors.CalcEdit calcMin5;
        private DevExpress.XtraEditors.LabelControl lblTo5;
        private DevExpress.XtraEditors.CheckEdit chkMax5;
        private DevExpress.XtraEditors.CalcEdit calcMax5;

        private DevExpress.XtraEditors.LabelControl lblRange6;
        private DevExpress.XtraEditors.CheckEdit chkMin6;
        private DevExpress.XtraEditors.CalcEdit calcMin6;
        private DevExpress.XtraEditors.LabelControl lblTo6;
        private DevExpress.XtraEditors.CheckEdit chkMax6;
        private DevExpress.XtraEditors.CalcEdit calcMax6;

        private DevExpress.XtraEditors.LabelControl lblRange7;
        private DevExpress.XtraEditors.CheckEdit chkMin7;
        private DevExpress.XtraEditors.CalcEdit calcMin7;
        private DevExpress.XtraEditors.LabelControl lblTo7;
        private DevExpress.XtraEditors.CheckEdit chkMax7;
        private DevExpress.XtraEditors.CalcEdit calcMax7;

        private DevExpress.XtraEditors.LabelControl lblRange8;
        private DevExpress.XtraEditors.CheckEdit chkMin8;
        private DevExpress.XtraEditors.CalcEdit calcMin8;
        private DevExpress.XtraEditors.LabelControl lblTo8;
        private DevExpress.XtraEditors.CheckEdit chkMax8;
        private DevExpress.XtraEditors.CalcEdit calcMax8;

        private DevExpress.XtraEditors.LabelControl lblRange9;
        private DevExpress.XtraEditors.CheckEdit chkMin9;
        private DevExpress.XtraEditors.CalcEdit calcMin9;
        private DevExpress.XtraEditors.LabelControl lblTo9;
        private DevExpress.XtraEditors.CheckEdit chkMax9;
        private DevExpress.XtraEditors.CalcEdit calcMax9;

        private DevExpress.XtraEditors.LabelControl lblRange10;
        private DevExpress.XtraEditors.CheckEdit chkMin10;
        private DevExpress.XtraEditors.CalcEdit calcMin10;
        private DevExpress.XtraEditors.LabelControl lblTo10;
        private DevExpress.XtraEditors.CheckEdit chkMax10;
        private DevExpress.XtraEditors.CalcEdit calcMax10;

        private DevExpress.XtraEditors.LabelControl lblRange11;
        private DevExpress.XtraEditors.CheckEdit chkMin11;
        private DevExpress.XtraEditors.CalcEdit calcMin11;
        private DevExpress.XtraEditors.LabelControl lblTo11;
        private DevExpress.XtraEditors.CheckEdit chkMax11;
        private DevExpress.XtraEditors.CalcEdit calcMax11;

        private DevExpress.XtraEditors.LabelControl lblRange12;
        private DevExpress.XtraEditors.CheckEdit chkMin12;
        private DevExpress.XtraEditors.CalcEdit calcMin12;
        private DevExpress.XtraEditors.LabelControl lblTo12;
        private DevExpress.XtraEditors.CheckEdit chkMax12;
        private DevExpress.XtraEditors.CalcEdit calcMax12;

        private DevExpress.XtraEditors.CheckEdit chkOption1;
        private DevExpress.XtraEditors.CheckEdit chkOption2;
        private DevExpress.XtraEditors.CheckEdit chkOption3;
        private DevExpress.XtraEditors.CheckEdit chkOption4;

        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTipCalcMax1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemCalcMax1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipCalcMin1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemCalcMin1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipChkMax1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemChkMax1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipChkMin1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemChkMin1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipChkOption2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemChkOption2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipChkOption1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemChkOption1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipLblHelp = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemLblHelp = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipCalcMax12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemCalcMax12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipCalcMax11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemCalcMax11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipCalcMax10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemCalcMax10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipCalcMax9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemCalcMax9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipCalcMax6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemCalcMax6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipCalcMax3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemCalcMax3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipCalcMax8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemCalcMax8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipCalcMax5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemCalcMax5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipCalcMax2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemCalcMax2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipCalcMax7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemCalcMax7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipCalcMax4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemCalcMax4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipCalcMin12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemCalcMin12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipCalcMin11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemCalcMin11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipCalcMin10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemCalcMin10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipChkMax12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemChkMax12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipCalcMin9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemCalcMin9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipChkMax11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemChkMax11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipCalcMin6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemCalcMin6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipChkMax10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemChkMax10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipChkMax9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemChkMax9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipChkMax6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemChkMax6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipCalcMin3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemCalcMin3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipCalcMin8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemCalcMin8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipCalcMin5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemCalcMin5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipChkMax3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemChkMax3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipChkMax8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemChkMax8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipChkMin12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemChkMin12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipChkMax5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemChkMax5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipChkMin11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemChkMin11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipCalcMin2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemCalcMin2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipChkMin10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemChkMin10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipChkMin9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemChkMin9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipChkMin6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemChkMin6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipChkMax2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemChkMax2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipCalcMin7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemCalcMin7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipCalcMin4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemCalcMin4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipChkMin3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemChkMin3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipChkMin8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemChkMin8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipChkMin5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemChkMin5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipChkMax7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemChkMax7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipChkMax4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemChkMax4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipChkMin2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemChkMin2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipChkMin7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemChkMin7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipChkMin4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemChkMin4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipChkOption3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemChkOption3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipChkOption4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemChkOption4 = new DevExpress.Utils.ToolTipItem();
            this.grpConditions = new DevExpress.XtraEditors.GroupControl();
            this.chkOption2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkOption1 = new DevExpress.XtraEditors.CheckEdit();
            this.lblHelp = new DevExpress.XtraEditors.LabelControl();
            this.calcMax12 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMax11 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMax10 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMax9 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMax6 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMax3 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMax8 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMax5 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMax2 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMax7 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMax4 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMax1 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMin12 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMin11 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMin10 = new DevExpress.XtraEditors.CalcEdit();
            this.chkMax12 = new DevExpress.XtraEditors.CheckEdit();
            this.calcMin9 = new DevExpress.XtraEditors.CalcEdit();
            this.chkMax11 = new DevExpress.XtraEditors.CheckEdit();
            this.calcMin6 = new DevExpress.XtraEditors.CalcEdit();
            this.chkMax10 = new DevExpress.XtraEditors.CheckEdit();
            this.chkMax9 = new DevExpress.XtraEditors.CheckEdit();
            this.chkMax6 = new DevExpress.XtraEditors.CheckEdit();
            this.calcMin3 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMin8 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMin5 = new DevExpress.XtraEditors.CalcEdit();
            this.chkMax3 = new DevExpress.XtraEditors.CheckEdit();
            this.chkMax8 = new DevExpress.XtraEditors.CheckEdit();
            this.chkMin12 = new DevExpress.XtraEditors.CheckEdit();
            this.chkMax5 = new DevExpress.XtraEditors.CheckEdit();
            this.chkMin11 = new DevExpress.XtraEditors.CheckEdit();
            this.calcMin2 = new DevExpress.XtraEditors.CalcEdit();
            this.chkMin10 = new DevExpress.XtraEditors.CheckEdit();
            this.chkMin9 = new DevExpress.XtraEditors.CheckEdit();
            this.chkMin6 = new DevExpress.XtraEditors.CheckEdit();
            this.chkMax2 = new DevExpress.XtraEditors.CheckEdit();
            this.calcMin7 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMin4 = new DevExpress.XtraEditors.CalcEdit();
            this.chkMin3 = new DevExpress.XtraEditors.CheckEdit();
            this.chkMin8 = new DevExpress.XtraEditors.CheckEdit();
            this.chkMin5 = new DevExpress.XtraEditors.CheckEdit();
            this.chkMax7 = new DevExpress.XtraEditors.CheckEdit();
            this.lblTo12 = new DevExpress.XtraEditors.LabelControl();
            this.chkMax4 = new DevExpress.XtraEditors.CheckEdit();
            this.lblTo11 = new DevExpress.XtraEditors.LabelControl();
            this.chkMin2 = new DevExpress.XtraEditors.CheckEdit();
            this.lblTo10 = new DevExpress.XtraEditors.LabelControl();
            this.lblTo9 = new DevExpress.XtraEditors.LabelControl();
            this.lblTo6 = new DevExpress.XtraEditors.LabelControl();
            this.chkMin7 = new DevExpress.XtraEditors.CheckEdit();
            this.chkMin4 = new DevExpress.XtraEditors.CheckEdit();
            this.lblTo3 = new DevExpress.XtraEditors.LabelControl();
            this.lblTo8 = new DevExpress.XtraEditors.LabelControl();
            this.lblTo5 = new DevExpress.XtraEditors.LabelControl();
            this.lblRange12 = new DevExpress.XtraEditors.LabelControl();
            this.lblRange11 = new DevExpress.XtraEditors.LabelControl();
            this.lblTo2 = new DevExpress.XtraEditors.LabelControl();
            this.lblRange10 = new DevExpress.XtraEditors.LabelControl();
            this.lblRange9 = new DevExpress.XtraEditors.LabelControl();
            this.lblRange6 = new DevExpress.XtraEditors.LabelControl();
            this.lblTo7 = new DevExpress.XtraEditors.LabelControl();
            this.lblTo4 = new DevExpress.XtraEditors.LabelControl();
            this.lblRange8 = new DevExpress.XtraEditors.LabelControl();
            this.lblRange3 = new DevExpress.XtraEditors.LabelControl();
            this.lblRange5 = new DevExpress.XtraEditors.LabelControl();
            this.lblRange7 = new DevExpress.XtraEditors.LabelControl();
            this.lblRange2 = new DevExpress.XtraEditors.LabelControl();
            this.lblRange4 = new DevExpress.XtraEditors.LabelControl();
            this.calcMin1 = new DevExpress.XtraEditors.CalcEdit();
            this.chkMax1 = new DevExpress.XtraEditors.CheckEdit();
            this.chkMin1 = new DevExpress.XtraEditors.CheckEdit();
            this.chkOption4 = new DevExpress.XtraEditors.CheckEdit();
            this.lblTo1 = new DevExpress.XtraEditors.LabelControl();
            this.lblRange1 = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.chkMin1 = this.chkMin1;
            ((System.ComponentModel.ISupportInitialize)(this.grpConditions)).BeginInit();
            this.grpConditions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOption1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOption2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOption3 = new DevExpress.XtraEditors.CheckEdit()).Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOption4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax12.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpConditions
            // 
            this.grpConditions.Controls.Add(this.chkOption4);
            this.grpConditions.Controls.Add(this.chkOption2);
            this.grpConditions.Controls.Add(this.chkOption3);
            this.grpConditions.Controls.Add(this.chkOption1);
            this.grpConditions.Controls.Add(this.lblHelp);
            this.grpConditions.Controls.Add(this.calcMax12);
            this.grpConditions.Controls.Add(this.calcMax11);
            this.grpConditions.Controls.Add(this.calcMax10);
            this.grpConditions.Controls.Add(this.calcMax9);
            this.grpConditions.Controls.Add(this.calcMax6);
            this.grpConditions.Controls.Add(this.calcMax3);
            this.grpConditions.Controls.Add(this.calcMax8);
            this.grpConditions.Controls.Add(this.calcMax5);
            this.grpConditions.Controls.Add(this.calcMax2);
            this.grpConditions.Controls.Add(this.calcMax7);
            this.grpConditions.Controls.Add(this.calcMax4);
            this.grpConditions.Controls.Add(this.calcMax1);
            this.grpConditions.Controls.Add(this.calcMin12);
            this.grpConditions.Controls.Add(this.calcMin11);
            this.grpConditions.Controls.Add(this.calcMin10);
            this.grpConditions.Controls.Add(this.chkMax12);
            this.grpConditions.Controls.Add(this.calcMin9);
            this.grpConditions.Controls.Add(this.chkMax11);
            this.grpConditions.Controls.Add(this.calcMin6);
            this.grpConditions.Controls.Add(this.chkMax10);
            this.grpConditions.Controls.Add(this.chkMax9);
            this.grpConditions.Controls.Add(this.chkMax6);
            this.grpConditions.Controls.Add(this.calcMin3);
            this.grpConditions.Controls.Add(this.calcMin8);
            this.grpConditions.Controls.Add(this.calcMin5);
            this.grpConditions.Controls.Add(this.chkMax3);
            this.grpConditions.Controls.Add(this.chkMax8);
            this.grpConditions.Controls.Add(this.chkMin12);
            this.grpConditions.Controls.Add(this.chkMax5);
            this.grpConditions.Controls.Add(this.chkMin11);
            this.grpConditions.Controls.Add(this.calcMin2);
            this.grpConditions.Controls.Add(this.chkMin10);
            this.grpConditions.Controls.Add(this.chkMin9);
            this.grpConditions.Controls.Add(this.chkMin6);
            this.grpConditions.Controls.Add(this.chkMax2);
            this.grpConditions.Controls.Add(this.calcMin7);
            this.grpConditions.Controls.Add(this.calcMin4);
            this.grpConditions.Controls.Add(this.chkMin3);
            this.grpConditions.Controls.Add(this.chkMin8);
            this.grpConditions.Controls.Add(this.chkMin5);
            this.grpConditions.Controls.Add(this.calcMin1);
            this.grpConditions.Controls.Add(this.chkMax7);
            this.grpConditions.Controls.Add(this.lblTo12);
            this.grpConditions.Controls.Add(this.chkMax4);
            this.grpConditions.Controls.Add(this.lblTo11);
            this.grpConditions.Controls.Add(this.chkMin2);
            this.grpConditions.Controls.Add(this.lblTo10);
            this.grpConditions.Controls.Add(this.lblTo9);
            this.grpConditions.Controls.Add(this.lblTo6);
            this.grpConditions.Controls.Add(this.chkMax1);
            this.grpConditions.Controls.Add(this.chkMin7);
            this.grpConditions.Controls.Add(this.chkMin4);
            this.grpConditions.Controls.Add(this.lblTo3);
            this.grpConditions.Controls.Add(this.lblTo8);
            this.grpConditions.Controls.Add(this.lblTo5);
            this.grpConditions.Controls.Add(this.lblRange12);
            this.grpConditions.Controls.Add(this.chkMin1);
            this.grpConditions.Controls.Add(this.lblRange11);
            this.grpConditions.Controls.Add(this.lblTo2);
            this.grpConditions.Controls.Add(this.lblRange10);
            this.grpConditions.Controls.Add(this.lblRange9);
            this.grpConditions.Controls.Add(this.lblRange6);
            this.grpConditions.Controls.Add(this.lblTo7);
            this.grpConditions.Controls.Add(this.lblTo4);
            this.grpConditions.Controls.Add(this.lblRange8);
            this.grpConditions.Controls.Add(this.lblRange3);
            this.grpConditions.Controls.Add(this.lblRange5);
            this.grpConditions.Controls.Add(this.lblTo1);
            this.grpConditions.Controls.Add(this.lblRange7);
            this.grpConditions.Controls.Add(this.lblRange2);
            this.grpConditions.Controls.Add(this.lblRange4);
            this.grpConditions.Controls.Add(this.lblRange1);
            this.grpConditions.Location = new System.Drawing.Point(12, 12);
            this.grpConditions.Name = "grpConditions";
            this.grpConditions.Size = new System.Drawing.Size(367, 400);
            this.grpConditions.TabIndex = 0;
            this.grpConditions.Text = "";
            // 
            // lblRange1
            // 
            this.lblRange1.Location = new System.Drawing.Point(9, 30);
            this.lblRange1.Name = "lblRange1";
            this.lblRange1.Size = new System.Drawing.Size(60, 14);
            this.lblRange1.TabIndex = 0;
            this.lblRange1.Text = "";
            // 
            // chkMin1
            // 
            this.chkMin1.EditValue = true;
            this.chkMin1.Location = new System.Drawing.Point(75, 28);
            this.chkMin1.Name = "chkMin1";
            this.chkMin1.Properties.Caption = "";
            this.chkMin1.Size = new System.Drawing.Size(17, 19);
            toolTipItemChkMin1.Text = "";
            superToolTipChkMin1.Items.Add(toolTipItemChkMin1);
            this.chkMin1.SuperTip = superToolTipChkMin1;
            this.chkMin1.TabIndex = 1;
            this.chkMin1.CheckedChanged += new System.EventHandler(this.chkMin1_CheckedChanged);
            // 
            // calcMin1
            // 
            this.calcMin1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcMin1.Location = new System.Drawing.Point(98, 26);
            this.calcMin1.Name = "calcMin1";
            this.calcMin1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMin1.Properties.Precision = 3;
            this.calcMin1.Size = new System.Drawing.Size(104, 21);
            toolTipItemCalcMin1.Text = "";
            superToolTipCalcMin1.Items.Add(toolTipItemCalcMin1);
            this.calcMin1.SuperTip = superToolTipCalcMin1;
            this.calcMin1.TabIndex = 2;
            // 
            // lblTo1
            // 
            this.lblTo1.Location = new System.Drawing.Point(208, 29);
            this.lblTo1.Name = "lblTo1";
            this.lblTo1.Size = new System.Drawing.Size(12, 14);
            this.lblTo1.TabIndex = 3;
            this.lblTo1.Text = "";
            // 
            // chkMax1
            // 
            this.chkMax1.EditValue = true;
            this.chkMax1.Location = new System.Drawing.Point(227, 28);
            this.chkMax1.Name = "chkMax1";
            this.chkMax1.Properties.Caption = "";
            this.chkMax1.Size = new System.Drawing.Size(17, 19);
            toolTipItemChkMax1.Text = "";
            superToolTipChkMax1.Items.Add(toolTipItemChkMax1);
            this.chkMax1.SuperTip = superToolTipChkMax1;
            this.chkMax1.TabIndex = 4;
            this.chkMax1.CheckedChanged += new System.EventHandler(this.chkMax1_CheckedChanged);
            // 
            // calcMax1
            // 
            this.calcMax1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcMax1.Location = new System.Drawing.Point(250, 26);
            this.calcMax1.Name = "calcMax1";
            this.calcMax1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMax1.Properties.Precision = 3;
            this.calcMax1.Size = new System.Drawing.Size(104, 21);
            toolTipItemCalcMax1.Text = "";
            superToolTipCalcMax1.Items.Add(toolTipItemCalcMax1);
            this.calcMax1.SuperTip = superToolTipCalcMax1;
            this.calcMax1.TabIndex = 5;
            // 
            // lblRange2
            // 
            this.lblRange2.Location = new System.Drawing.Point(9, 57);
            this.lblRange2.Name = "lblRange2";
            this.lblRange2.Size = new System.Drawing.Size(60, 14);
            this.lblRange2.TabIndex = 6;
            this.lblRange2.Text = "";
            // 
            // chkMin2
            // 
            this.chkMin2.EditValue = true;
            this.chkMin2.Location = new System.Drawing.Point(75, 55);
            this.chkMin2.Name = "chkMin2";
            this.chkMin2.Properties.Caption = "";
            this.chkMin2.Size = new System.Drawing.Size(17, 19);
            toolTipItemChkMin2.Text = "";
            superToolTipChkMin2.Items.Add(toolTipItemChkMin2);
            this.chkMin2.SuperTip = superToolTipChkMin2;
            this.chkMin2.TabIndex = 7;
            this.chkMin2.CheckedChanged += new System.EventHandler(this.chkMin2_CheckedChanged);
            // 
            // calcMin2
            // 
            this.calcMin2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcMin2.Location = new System.Drawing.Point(98, 53);
            this.calcMin2.Name = "calcMin2";
            this.calcMin2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMin2.Properties.DisplayFormat.FormatString = "";
            this.calcMin2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMin2.Properties.Precision = 2;
            this.calcMin2.Size = new System.Drawing.Size(104, 21);
            toolTipItemCalcMin2.Text = "";
            superToolTipCalcMin2.Items.Add(toolTipItemCalcMin2);
            this.calcMin2.SuperTip = superToolTipCalcMin2;
            this.calcMin2.TabIndex = 8;
            // 
            // lblTo2
            // 
            this.lblTo2.Location = new System.Drawing.Point(208, 56);
            this.lblTo2.Name = "lblTo2";
            this.lblTo2.Size = new System.Drawing.Size(12, 14);
            this.lblTo2.TabIndex = 9;
            this.lblTo2.Text = "";
            // 
            // chkMax2
            // 
            this.chkMax2.EditValue = true;
            this.chkMax2.Location = new System.Drawing.Point(227, 55);
            this.chkMax2.Name = "chkMax2";
            this.chkMax2.Properties.Caption = "";
            this.chkMax2.Size = new System.Drawing.Size(17, 19);
            toolTipItemChkMax2.Text = "";
            superToolTipChkMax2.Items.Add(toolTipItemChkMax2);
            this.chkMax2.SuperTip = superToolTipChkMax2;
            this.chkMax2.TabIndex = 10;
            this.chkMax2.CheckedChanged += new System.EventHandler(this.chkMax2_CheckedChanged);
            // 
            // calcMax2
            // 
            this.calcMax2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcMax2.Location = new System.Drawing.Point(250, 53);
            this.calcMax2.Name = "calcMax2";
            this.calcMax2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMax2.Properties.DisplayFormat.FormatString = "";
            this.calcMax2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMax2.Properties.Precision = 2;
            this.calcMax2.Size = new System.Drawing.Size(104, 21);
            toolTipItemCalcMax2.Text = "";
            superToolTipCalcMax2.Items.Add(toolTipItemCalcMax2);
            this.calcMax2.SuperTip = superToolTipCalcMax2;
            this.calcMax2.TabIndex = 11;
            // 
            // lblRange3
            // 
            this.lblRange3.Location = new System.Drawing.Point(9, 84);
            this.lblRange3.Name = "lblRange3";
            this.lblRange3.Size = new System.Drawing.Size(60, 14);
            this.lblRange3.TabIndex = 12;
            this.lblRange3.Text = "";
            // 
            // chkMin3
            // 
            this.chkMin3.EditValue = true;
            this.chkMin3.Location = new System.Drawing.Point(75, 82);
            this.chkMin3.Name = "chkMin3";
            this.chkMin3.Properties.Caption = "";
            this.chkMin3.Size = new System.Drawing.Size(17, 19);
            toolTipItemChkMin3.Text = "";
            superToolTipChkMin3.Items.Add(toolTipItemChkMin3);
            this.chkMin3.SuperTip = superToolTipChkMin3;
            this.chkMin3.TabIndex = 13;
            this.chkMin3.CheckedChanged += new System.EventHandler(this.chkMin3_CheckedChanged);
            // 
            // calcMin3
            // 
            this.calcMin3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcMin3.Location = new System.Drawing.Point(98, 80);
            this.calcMin3.Name = "calcMin3";
            this.calcMin3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMin3.Properties.DisplayFormat.FormatString = "";
            this.calcMin3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMin3.Properties.Precision = 2;
            this.calcMin3.Size = new System.Drawing.Size(104, 21);
            toolTipItemCalcMin3.Text = "";
            superToolTipCalcMin3.Items.Add(toolTipItemCalcMin3);
            this.calcMin3.SuperTip = superToolTipCalcMin3;
            this.calcMin3.TabIndex = 14;
            // 
            // lblTo3
            // 
            this.lblTo3.Location = new System.Drawing.Point(208, 83);
            this.lblTo3.Name = "lblTo3";
            this.lblTo3.Size = new System.Drawing.Size(12, 14);
            this.lblTo3.TabIndex = 15;
            this.lblTo3.Text = "";
            // 
            // chkMax3
            // 
            this.chkMax3.EditValue = true;
            this.chkMax3.Location = new System.Drawing.Point(227, 82);
            this.chkMax3.Name = "chkMax3";
            this.chkMax3.Properties.Caption = "";
            this.chkMax3.Size = new System.Drawing.Size(17, 19);
            toolTipItemChkMax3.Text = "";
            superToolTipChkMax3.Items.Add(toolTipItemChkMax3);
            this.chkMax3.SuperTip = superToolTipChkMax3;
            this.chkMax3.TabIndex = 16;
            this.chkMax3.CheckedChanged += new System.EventHandler(this.chkMax3_CheckedChanged);
            // 
            // calcMax3
            // 
            this.calcMax3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcMax3.Location = new System.Drawing.Point(250, 80);
            this.calcMax3.Name = "calcMax3";
            this.calcMax3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMax3.Properties.DisplayFormat.FormatString = "";
            this.calcMax3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMax3.Properties.Precision = 2;
            this.calcMax3.Size = new System.Drawing.Size(104, 21);
            toolTipItemCalcMax3.Text = "";
            superToolTipCalcMax3.Items.Add(toolTipItemCalcMax3);
            this.calcMax3.SuperTip = superToolTipCalcMax3;
            this.calcMax3.TabIndex = 17;
            // 
            // lblRange4
            // 
            this.lblRange4.Location = new System.Drawing.Point(9, 111);
            this.lblRange4.Name = "lblRange4";
            this.lblRange4.Size = new System.Drawing.Size(60, 14);
            this.lblRange4.TabIndex = 18;
            this.lblRange4.Text = "";
            // 
            // chkMin4
            // 
            this.chkMin4.EditValue = true;
            this.chkMin4.Location = new System.Drawing.Point(75, 109);
            this.chkMin4.Name = "chkMin4";
            this.chkMin4.Properties.Caption = "";
            this.chkMin4.Size = new System.Drawing.Size(17, 19);
            toolTipItemChkMin4.Text = "";
            superToolTipChkMin4.Items.Add(toolTipItemChkMin4);
            this.chkMin4.SuperTip = superToolTipChkMin4;
            this.chkMin4.TabIndex = 19;
            this.chkMin4.CheckedChanged += new System.EventHandler(this.chkMin4_CheckedChanged);
            // 
            // calcMin4
            // 
            this.calcMin4.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcMin4.Location = new System.Drawing.Point(98, 107);
            this.calcMin4.Name = "calcMin4";
            this.calcMin4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMin4.Properties.Precision = 3;
            this.calcMin4.Size = new System.Drawing.Size(104, 21);
            toolTipItemCalcMin4.Text = "";
            superToolTipCalcMin4.Items.Add(toolTipItemCalcMin4);
            this.calcMin4.SuperTip = superToolTipCalcMin4;
            this.calcMin4.TabIndex = 20;
            // 
            // lblTo4
            // 
            this.lblTo4.Location = new System.Drawing.Point(208, 110);
            this.lblTo4.Name = "lblTo4";
            this.lblTo4.Size = new System.Drawing.Size(12, 14);
            this.lblTo4.TabIndex = 21;
            this.lblTo4.Text = "";
            // 
            // chkMax4
            // 
            this.chkMax4.EditValue = true;
            this.chkMax4.Location = new System.Drawing.Point(227, 109);
            this.chkMax4.Name = "chkMax4";
            this.chkMax4.Properties.Caption = "";
            this.chkMax4.Size = new System.Drawing.Size(17, 19);
            toolTipItemChkMax4.Text = "";
            superToolTipChkMax4.Items.Add(toolTipItemChkMax4);
            this.chkMax4.SuperTip = superToolTipChkMax4;
            this.chkMax4.TabIndex = 22;
            this.chkMax4.CheckedChanged += new System.EventHandler(this.chkMax4_CheckedChanged);
            // 
            // calcMax4
            // 
            this.calcMax4.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcMax4.Location = new System.Drawing.Point(250, 107);
            this.calcMax4.Name = "calcMax4";
            this.calcMax4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMax4.Properties.Precision = 3;
            this.calcMax4.Size = new System.Drawing.Size(104, 21);
            toolTipItemCalcMax4.Text = "";
            superToolTipCalcMax4.Items.Add(toolTipItemCalcMax4);
            this.calcMax4.SuperTip = superToolTipCalcMax4;
            this.calcMax4.TabIndex = 23;
            // 
            // lblRange5
            // 
            this.lblRange5.Location = new System.Drawing.Point(9, 138);
            this.lblRange5.Name = "lblRange5";
            this.lblRange5.Size = new System.Drawing.Size(60, 14);
            this.lblRange5.TabIndex = 24;
            this.lblRange5.Text = "";
            // 
            // chkMin5
            // 
            this.chkMin5.EditValue = true;
            this.chkMin5.Location = new System.Drawing.Point(75, 136);
            this.chkMin5.Name = "chkMin5";
            this.chkMin5.Properties.Caption = "";
            this.chkMin5.Size = new System.Drawing.Size(17, 19);
            toolTipItemChkMin5.Text = "";
            superToolTipChkMin5.Items.Add(toolTipItemChkMin5);
            this.chkMin5.SuperTip = superToolTipChkMin5;
            this.chkMin5.TabIndex = 25;
            this.chkMin5.CheckedChanged += new System.EventHandler(this.chkMin5_CheckedChanged);
            // 
            // calcMin5
            // 
            this.calcMin5.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcMin5.Location = new System.Drawing.Point(98, 134);
            this.calcMin5.Name = "calcMin5";
            this.calcMin5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMin5.Properties.DisplayFormat.FormatString = "";
            this.calcMin5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMin5.Properties.Precision = 2;
            this.calcMin5.Size = new System.Drawing.Size(104, 21);
            toolTipItemCalcMin5.Text = "";
            superToolTipCalcMin5.Items.Add(toolTipItemCalcMin5);
            this.calcMin5.SuperTip = superToolTipCalcMin5;
            this.calcMin5.TabIndex = 26;
            // 
            // lblTo5
            // 
            this.lblTo5.Location = new System.Drawing.Point(208, 137);
            this.lblTo5.Name = "lblTo5";
            this.lblTo5.Size = new System.Drawing.Size(12, 14);
            this.lblTo5.TabIndex = 27;
            this.lblTo5.Text = "";
            // 
            // chkMax5
            // 
            this.chkMax5.EditValue = true;
            this.chkMax5.Location = new System.Drawing.Point(227, 136);
            this.chkMax5.Name = "chkMax5";
            this.chkMax5.Properties.Caption = "";
            this.chkMax5.Size = new System.Drawing.Size(17, 19);
            toolTipItemChkMax5.Text = "";
            superToolTipChkMax5.Items.Add(toolTipItemChkMax5);
            this.chkMax5.SuperTip = superToolTipChkMax5;
            this.chkMax5.TabIndex = 28;
            this.chkMax5.CheckedChanged += new System.EventHandler(this.chkMax5_CheckedChanged);
            // 
            // calcMax5
            // 
            this.calcMax5.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcMax5.Location = new System.Drawing.Point(250, 134);
            this.calcMax5.Name = "calcMax5";
            this.calcMax5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMax5.Properties.DisplayFormat.FormatString = "";
            this.calcMax5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMax5.Properties.Precision = 2;
            this.calcMax5.Size = new System.Drawing.Size(104, 21);
            toolTipItemCalcMax5.Text = "";
            superToolTipCalcMax5.Items.Add(toolTipItemCalcMax5);
            this.calcMax5.SuperTip = superToolTipCalcMax5;
            this.calcMax5.TabIndex = 29;
            // 
            // lblRange6
            // 
            this.lblRange6.Location = new System.Drawing.Point(9, 165);
            this.lblRange6.Name = "lblRange6";
            this.lblRange6.Size = new System.Drawing.Size(60, 14);
            this.lblRange6.TabIndex = 30;
            this.lblRange6.Text = "";
            // 
            // chkMin6
            // 
            this.chkMin6.EditValue = true;
            this.chkMin6.Location = new System.Drawing.Point(75, 163);
            this.chkMin6.Name = "chkMin6";
            this.chkMin6.Properties.Caption = "";
            this.chkMin6.Size = new System.Drawing.Size(17, 19);
            toolTipItemChkMin6.Text = "";
            superToolTipChkMin6.Items.Add(toolTipItemChkMin6);
            this.chkMin6.SuperTip = superToolTipChkMin6;
            this.chkMin6.TabIndex = 31;
            this.chkMin6.CheckedChanged += new System.EventHandler(this.chkMin6_CheckedChanged);
            // 
            // calcMin6
            // 
            this.calcMin6.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcMin6.Location = new System.Drawing.Point(98, 161);
            this.calcMin6.Name = "calcMin6";
            this.calcMin6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMin6.Properties.DisplayFormat.FormatString = "";
            this.calcMin6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMin6.Properties.Precision = 2;
            this.calcMin6.Size = new System.Drawing.Size(104, 21);
            toolTipItemCalcMin6.Text = "";
            superToolTipCalcMin6.Items.Add(toolTipItemCalcMin6);
            this.calcMin6.SuperTip = superToolTipCalcMin6;
            this.calcMin6.TabIndex = 32;
            // 
            // lblTo6
            // 
            this.lblTo6.Location = new System.Drawing.Point(208, 164);
            this.lblTo6.Name = "lblTo6";
            this.lblTo6.Size = new System.Drawing.Size(12, 14);
            this.lblTo6.TabIndex = 33;
            this.lblTo6.Text = "";
            // 
            // chkMax6
            // 
            this.chkMax6.EditValue = true;
            this.chkMax6.Location = new System.Drawing.Point(227, 163);
            this.chkMax6.Name = "chkMax6";
            this.chkMax6.Properties.Caption = "";
            this.chkMax6.Size = new System.Drawing.Size(17, 19);
            toolTipItemChkMax6.Text = "";
            superToolTipChkMax6.Items.Add(toolTipItemChkMax6);
            this.chkMax6.SuperTip = superToolTipChkMax6;
            this.chkMax6.TabIndex = 34;
            this.chkMax6.CheckedChanged += new System.EventHandler(this.chkMax6_CheckedChanged);
            // 
            // calcMax6
            // 
            this.calcMax6.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcMax6.Location = new System.Drawing.Point(250, 161);
            this.calcMax6.Name = "calcMax6";
            this.calcMax6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMax6.Properties.DisplayFormat.FormatString = "";
            this.calcMax6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMax6.Properties.Precision = 2;
            this.calcMax6.Size = new System.Drawing.Size(104, 21);
            toolTipItemCalcMax6.Text = "";
            superToolTipCalcMax6.Items.Add(toolTipItemCalcMax6);
            this.calcMax6.SuperTip = superToolTipCalcMax6;
            this.calcMax6.TabIndex = 35;
            // 
            // lblRange7
            // 
            this.lblRange7.Location = new System.Drawing.Point(9, 191);
            this.lblRange7.Name = "lblRange7";
            this.lblRange7.Size = new System.Drawing.Size(60, 14);
            this.lblRange7.TabIndex = 36;
            this.lblRange7.Text = "";
            // 
            // chkMin7
            // 
            this.chkMin7.EditValue = true;
            this.chkMin7.Location = new System.Drawing.Point(75, 189);
            this.chkMin7.Name = "chkMin7";
            this.chkMin7.Properties.Caption = "";
            this.chkMin7.Size = new System.Drawing.Size(17, 19);
            toolTipItemChkMin7.Text = "";
            superToolTipChkMin7.Items.Add(toolTipItemChkMin7);
            this.chkMin7.SuperTip = superToolTipChkMin7;
            this.chkMin7.TabIndex = 37;
            this.chkMin7.CheckedChanged += new System.EventHandler(this.chkMin7_CheckedChanged);
            // 
            // calcMin7
            // 
            this.calcMin7.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcMin7.Location = new System.Drawing.Point(98, 187);
            this.calcMin7.Name = "calcMin7";
            this.calcMin7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMin7.Properties.Precision = 3;
            this.calcMin7.Size = new System.Drawing.Size(104, 21);
            toolTipItemCalcMin7.Text = "";
            superToolTipCalcMin7.Items.Add(toolTipItemCalcMin7);
            this.calcMin7.SuperTip = superToolTipCalcMin7;
            this.calcMin7.TabIndex = 38;
            // 
            // lblTo7
            // 
            this.lblTo7.Location = new System.Drawing.Point(208, 190);
            this.lblTo7.Name = "lblTo7";
            this.lblTo7.Size = new System.Drawing.Size(12, 14);
            this.lblTo7.TabIndex = 39;
            this.lblTo7.Text = "";
            // 
            // chkMax7
            // 
            this.chkMax7.EditValue = true;
            this.chkMax7.Location = new System.Drawing.Point(227, 189);
            this.chkMax7.Name = "chkMax7";
            this.chkMax7.Properties.Caption = "";
            this.chkMax7.Size = new System.Drawing.Size(17, 19);
            toolTipItemChkMax7.Text = "";
            superToolTipChkMax7.Items.Add(toolTipItemChkMax7);
            this.chkMax7.SuperTip = superToolTipChkMax7;
            this.chkMax7.TabIndex = 40;
            this.chkMax7.CheckedChanged += new System.EventHandler(this.chkMax7_CheckedChanged);
            // 
            // calcMax7
            // 
            this.calcMax7.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcMax7.Location = new System.Drawing.Point(250, 187);
            this.calcMax7.Name = "calcMax7";
            this.calcMax7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMax7.Properties.Precision = 3;
            this.calcMax7.Size = new System.Drawing.Size(104, 21);
            toolTipItemCalcMax7.Text = "";
            superToolTipCalcMax7.Items.Add(toolTipItemCalcMax7);
            this.calcMax7.SuperTip = superToolTipCalcMax7;
            this.calcMax7.TabIndex = 41;
            // 
            // lblRange8
            // 
            this.lblRange8.Location = new System.Drawing.Point(21, 218);
            this.lblRange8.Name = "lblRange8";
            this.lblRange8.Size = new System.Drawing.Size(48, 14);
            this.lblRange8.TabIndex = 42;
            this.lblRange8.Text = "";
            // 
            // chkMin8
            // 
            this.chkMin8.EditValue = true;
            this.chkMin8.Location = new System.Drawing.Point(75, 216);
            this.chkMin8.Name = "chkMin8";
            this.chkMin8.Properties.Caption = "";
            this.chkMin8.Size = new System.Drawing.Size(17, 19);
            toolTipItemChkMin8.Text = "";
            superToolTipChkMin8.Items.Add(toolTipItemChkMin8);
            this.chkMin8.SuperTip = superToolTipChkMin8;
            this.chkMin8.TabIndex = 43;
            this.chkMin8.CheckedChanged += new System.EventHandler(this.chkMin8_CheckedChanged);
            // 
            // calcMin8
            // 
            this.calcMin8.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcMin8.Location = new System.Drawing.Point(98, 214);
            this.calcMin8.Name = "calcMin8";
            this.calcMin8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMin8.Properties.DisplayFormat.FormatString = "";
            this.calcMin8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMin8.Properties.Precision = 2;
            this.calcMin8.Size = new System.Drawing.Size(104, 21);
            toolTipItemCalcMin8.Text = "";
            superToolTipCalcMin8.Items.Add(toolTipItemCalcMin8);
            this.calcMin8.SuperTip = superToolTipCalcMin8;
            this.calcMin8.TabIndex = 44;
            // 
            // lblTo8
            // 
            this.lblTo8.Location = new System.Drawing.Point(208, 217);
            this.lblTo8.Name = "lblTo8";
            this.lblTo8.Size = new System.Drawing.Size(12, 14);
            this.lblTo8.TabIndex = 45;
            this.lblTo8.Text = "";
            // 
            // chkMax8
            // 
            this.chkMax8.EditValue = true;
            this.chkMax8.Location = new System.Drawing.Point(227, 216);
            this.chkMax8.Name = "chkMax8";
            this.chkMax8.Properties.Caption = "";
            this.chkMax8.Size = new System.Drawing.Size(17, 19);
            toolTipItemChkMax8.Text = "";
            superToolTipChkMax8.Items.Add(toolTipItemChkMax8);
            this.chkMax8.SuperTip = superToolTipChkMax8;
            this.chkMax8.TabIndex = 46;
            this.chkMax8.CheckedChanged += new System.EventHandler(this.chkMax8_CheckedChanged);
            // 
            // calcMax8
            // 
            this.calcMax8.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcMax8.Location = new System.Drawing.Point(250, 214);
            this.calcMax8.Name = "calcMax8";
            this.calcMax8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMax8.Properties.DisplayFormat.FormatString = "";
            this.calcMax8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMax8.Properties.Precision = 2;
            this.calcMax8.Size = new System.Drawing.Size(104, 21);
            toolTipItemCalcMax8.Text = "";
            superToolTipCalcMax8.Items.Add(toolTipItemCalcMax8);
            this.calcMax8.SuperTip = superToolTipCalcMax8;
            this.calcMax8.TabIndex = 47;
            // 
            // lblRange9
            // 
            this.lblRange9.Location = new System.Drawing.Point(9, 245);
            this.lblRange9.Name = "lblRange9";
            this.lblRange9.Size = new System.Drawing.Size(60, 14);
            this.lblRange9.TabIndex = 48;
            this.lblRange9.Text = "";
            // 
            // chkMin9
            // 
            this.chkMin9.EditValue = true;
            this.chkMin9.Location = new System.Drawing.Point(75, 243);
            this.chkMin9.Name = "chkMin9";
            this.chkMin9.Properties.Caption = "";
            this.chkMin9.Size = new System.Drawing.Size(17, 19);
            toolTipItemChkMin9.Text = "";
            superToolTipChkMin9.Items.Add(toolTipItemChkMin9);
            this.chkMin9.SuperTip = superToolTipChkMin9;
            this.chkMin9.TabIndex = 49;
            this.chkMin9.CheckedChanged += new System.EventHandler(this.chkMin9_CheckedChanged);
            // 
            // calcMin9
            // 
            this.calcMin9.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcMin9.Location = new System.Drawing.Point(98, 241);
            this.calcMin9.Name = "calcMin9";
            this.calcMin9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMin9.Properties.DisplayFormat.FormatString = "";
            this.calcMin9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMin9.Properties.Precision = 2;
            this.calcMin9.Size = new System.Drawing.Size(104, 21);
            toolTipItemCalcMin9.Text = "";
            superToolTipCalcMin9.Items.Add(toolTipItemCalcMin9);
            this.calcMin9.SuperTip = superToolTipCalcMin9;
            this.calcMin9.TabIndex = 50;
            // 
            // lblTo9
            // 
            this.lblTo9.Location = new System.Drawing.Point(208, 244);
            this.lblTo9.Name = "lblTo9";
            this.lblTo9.Size = new System.Drawing.Size(12, 14);
            this.lblTo9.TabIndex = 51;
            this.lblTo9.Text = "";
            // 
            // chkMax9
            // 
            this.chkMax9.EditValue = true;
            this.chkMax9.Location = new System.Drawing.Point(227, 243);
            this.chkMax9.Name = "chkMax9";
            this.chkMax9.Properties.Caption = "";
            this.chkMax9.Size = new System.Drawing.Size(17, 19);
            toolTipItemChkMax9.Text = "";
            superToolTipChkMax9.Items.Add(toolTipItemChkMax9);
            this.chkMax9.SuperTip = superToolTipChkMax9;
            this.chkMax9.TabIndex = 52;
            this.chkMax9.CheckedChanged += new System.EventHandler(this.chkMax9_CheckedChanged);
            // 
            // calcMax9
            // 
            this.calcMax9.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcMax9.Location = new System.Drawing.Point(250, 241);
            this.calcMax9.Name = "calcMax9";
            this.calcMax9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMax9.Properties.DisplayFormat.FormatString = "";
            this.calcMax9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMax9.Properties.Precision = 2;
            this.calcMax9.Size = new System.Drawing.Size(104, 21);
            toolTipItemCalcMax9.Text = "";
            superToolTipCalcMax9.Items.Add(toolTipItemCalcMax9);
            this.calcMax9.SuperTip = superToolTipCalcMax9;
            this.calcMax9.TabIndex = 53;
            // 
            // lblRange10
            // 
            this.lblRange10.Location = new System.Drawing.Point(9, 272);
            this.lblRange10.Name = "lblRange10";
            this.lblRange10.Size = new System.Drawing.Size(60, 14);
            this.lblRange10.TabIndex = 54;
            this.lblRange10.Text = "";
            // 
            // chkMin10
            // 
            this.chkMin10.EditValue = true;
            this.chkMin10.Location = new System.Drawing.Point(75, 270);
            this.chkMin10.Name = "chkMin10";
            this.chkMin10.Properties.Caption = "";
            this.chkMin10.Size = new System.Drawing.Size(17, 19);
            toolTipItemChkMin10.Text = "";
            superToolTipChkMin10.Items.Add(toolTipItemChkMin10);
            this.chkMin10.SuperTip = superToolTipChkMin10;
            this.chkMin10.TabIndex = 55;
            this.chkMin10.CheckedChanged += new System.EventHandler(this.chkMin10_CheckedChanged);
            // 
            // calcMin10
            // 
            this.calcMin10.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcMin10.Location = new System.Drawing.Point(98, 268);
            this.calcMin10.Name = "calcMin10";
            this.calcMin10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMin10.Properties.DisplayFormat.FormatString = "";
            this.calcMin10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMin10.Properties.Precision = 2;
            this.calcMin10.Size = new System.Drawing.Size(104, 21);
            toolTipItemCalcMin10.Text = "";
            superToolTipCalcMin10.Items.Add(toolTipItemCalcMin10);
            this.calcMin10.SuperTip = superToolTipCalcMin10;
            this.calcMin10.TabIndex = 56;
            // 
            // lblTo10
            // 
            this.lblTo10.Location = new System.Drawing.Point(208, 271);
            this.lblTo10.Name = "lblTo10";
            this.lblTo10.Size = new System.Drawing.Size(12, 14);
            this.lblTo10.TabIndex = 57;
            this.lblTo10.Text = "";
            // 
            // chkMax10
            // 
            this.chkMax10.EditValue = true;
            this.chkMax10.Location = new System.Drawing.Point(227, 270);
            this.chkMax10.Name = "chkMax10";
            this.chkMax10.Properties.Caption = "";
            this.chkMax10.Size = new System.Drawing.Size(17, 19);
            toolTipItemChkMax10.Text = "";
            superToolTipChkMax10.Items.Add(toolTipItemChkMax10);
            this.chkMax10.SuperTip = superToolTipChkMax10;
            this.chkMax10.TabIndex = 58;
            this.chkMax10.CheckedChanged += new System.EventHandler(this.chkMax10_CheckedChanged);
            // 
            // calcMax10
            // 
            this.calcMax10.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcMax10.Location = new System.Drawing.Point(250, 268);
            this.calcMax10.Name = "calcMax10";
            this.calcMax10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMax10.Properties.DisplayFormat.FormatString = "";
            this.calcMax10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMax10.Properties.Precision = 2;
            this.calcMax10.Size = new System.Drawing.Size(104, 21);
            toolTipItemCalcMax10.Text = "";
            superToolTipCalcMax10.Items.Add(toolTipItemCalcMax10);
            this.calcMax10.SuperTip = superToolTipCalcMax10;
            this.calcMax10.TabIndex = 59;
            // 
            // lblRange11
            // 
            this.lblRange11.Location = new System.Drawing.Point(21, 299);
            this.lblRange11.Name = "lblRange11";
            this.lblRange11.Size = new System.Drawing.Size(48, 14);
            this.lblRange11.TabIndex = 60;
            this.lblRange11.Text = "";
            // 
            // chkMin11
            // 
            this.chkMin11.EditValue = true;
            this.chkMin11.Location = new System.Drawing.Point(75, 297);
            this.chkMin11.Name = "chkMin11";
            this.chkMin11.Properties.Caption = "";
            this.chkMin11.Size = new System.Drawing.Size(17, 19);
            toolTipItemChkMin11.Text = "";
            superToolTipChkMin11.Items.Add(toolTipItemChkMin11);
            this.chkMin11.SuperTip = superToolTipChkMin11;
            this.chkMin11.TabIndex = 61;
            this.chkMin11.CheckedChanged += new System.EventHandler(this.chkMin11_CheckedChanged);
            // 
            // calcMin11
            // 
            this.calcMin11.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcMin11.Location = new System.Drawing.Point(98, 295);
            this.calcMin11.Name = "calcMin11";
            this.calcMin11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMin11.Properties.DisplayFormat.FormatString = "";
            this.calcMin11.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMin11.Properties.Precision = 2;
            this.calcMin11.Size = new System.Drawing.Size(104, 21);
            toolTipItemCalcMin11.Text = "";
            superToolTipCalcMin11.Items.Add(toolTipItemCalcMin11);
            this.calcMin11.SuperTip = superToolTipCalcMin11;
            this.calcMin11.TabIndex = 62;
            // 
            // lblTo11
            // 
            this.lblTo11.Location = new System.Drawing.Point(208, 298);
            this.lblTo11.Name = "lblTo11";
            this.lblTo11.Size = new System.Drawing.Size(12, 14);
            this.lblTo11.TabIndex = 63;
            this.lblTo11.Text = "";
            // 
            // chkMax11
            // 
            this.chkMax11.EditValue = true;
            this.chkMax11.Location = new System.Drawing.Point(227, 297);
            this.chkMax11.Name = "chkMax11";
            this.chkMax11.Properties.Caption = "";
            this.chkMax11.Size = new System.Drawing.Size(17, 19);
            toolTipItemChkMax11.Text = "";
            superToolTipChkMax11.Items.Add(toolTipItemChkMax11);
            this.chkMax11.SuperTip = superToolTipChkMax11;
            this.chkMax11.TabIndex = 64;
            this.chkMax11.CheckedChanged += new System.EventHandler(this.chkMax11_CheckedChanged);
            // 
            // calcMax11
            // 
            this.calcMax11.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcMax11.Location = new System.Drawing.Point(250, 295);
            this.calcMax11.Name = "calcMax11";
            this.calcMax11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMax11.Properties.DisplayFormat.FormatString = "";
            this.calcMax11.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMax11.Properties.Precision = 2;
            this.calcMax11.Size = new System.Drawing.Size(104, 21);
            toolTipItemCalcMax11.Text = "";
            superToolTipCalcMax11.Items.Add(toolTipItemCalcMax11);
            this.calcMax11.SuperTip = superToolTipCalcMax11;
            this.calcMax11.TabIndex = 65;
            // 
            // lblRange12
            // 
            this.lblRange12.Location = new System.Drawing.Point(9, 326);
            this.lblRange12.Name = "lblRange12";
            this.lblRange12.Size = new System.Drawing.Size(60, 14);
            this.lblRange12.TabIndex = 66;
            this.lblRange12.Text = "";
            // 
            // chkMin12
            // 
            this.chkMin12.EditValue = true;
            this.chkMin12.Location = new System.Drawing.Point(75, 324);
            this.chkMin12.Name = "chkMin12";
            this.chkMin12.Properties.Caption = "";
            this.chkMin12.Size = new System.Drawing.Size(17, 19);
            toolTipItemChkMin12.Text = "";
            superToolTipChkMin12.Items.Add(toolTipItemChkMin12);
            this.chkMin12.SuperTip = superToolTipChkMin12;
            this.chkMin12.TabIndex = 67;
            this.chkMin12.CheckedChanged += new System.EventHandler(this.chkMin12_CheckedChanged);
            // 
            // calcMin12
            // 
            this.calcMin12.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcMin12.Location = new System.Drawing.Point(98, 322);
            this.calcMin12.Name = "calcMin12";
            this.calcMin12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMin12.Properties.DisplayFormat.FormatString = "";
            this.calcMin12.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMin12.Properties.Precision = 2;
            this.calcMin12.Size = new System.Drawing.Size(104, 21);
            toolTipItemCalcMin12.Text = "";
            superToolTipCalcMin12.Items.Add(toolTipItemCalcMin12);
            this.calcMin12.SuperTip = superToolTipCalcMin12;
            this.calcMin12.TabIndex = 68;
            // 
            // lblTo12
            // 
            this.lblTo12.Location = new System.Drawing.Point(208, 325);
            this.lblTo12.Name = "lblTo12";
            this.lblTo12.Size = new System.Drawing.Size(12, 14);
            this.lblTo12.TabIndex = 69;
            this.lblTo12.Text = "";
            // 
            // chkMax12
            // 
            this.chkMax12.EditValue = true;
            this.chkMax12.Location = new System.Drawing.Point(227, 324);
            this.chkMax12.Name = "chkMax12";
            this.chkMax12.Properties.Caption = "";
            this.chkMax12.Size = new System.Drawing.Size(17, 19);
            toolTipItemChkMax12.Text = "";
            superToolTipChkMax12.Items.Add(toolTipItemChkMax12);
            this.chkMax12.SuperTip = superToolTipChkMax12;
            this.chkMax12.TabIndex = 70;
            this.chkMax12.CheckedChanged += new System.EventHandler(this.chkMax12_CheckedChanged);
            // 
            // calcMax12
            // 
            this.calcMax12.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcMax12.Location = new System.Drawing.Point(250, 322);
            this.calcMax12.Name = "calcMax12";
            this.calcMax12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMax12.Properties.DisplayFormat.FormatString = "";
            this.calcMax12.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMax12.Properties.Precision = 2;
            this.calcMax12.Size = new System.Drawing.Size(104, 21);
            toolTipItemCalcMax12.Text = "";
            superToolTipCalcMax12.Items.Add(toolTipItemCalcMax12);
            this.calcMax12.SuperTip = superToolTipCalcMax12;
            this.calcMax12.TabIndex = 71;
            // 
            // chkOption1
            // 
            this.chkOption1.Location = new System.Drawing.Point(75, 349);
            this.chkOption1.Name = "chkOption1";
            this.chkOption1.Properties.Caption = "";
            this.chkOption1.Size = new System.Drawing.Size(79, 19);
            toolTipItemChkOption1.Text = "";
            superToolTipChkOption1.Items.Add(toolTipItemChkOption1);
            this.chkOption1.SuperTip = superToolTipChkOption1;
            this.chkOption1.TabIndex = 72;
            // 
            // chkOption2
            // 
            this.chkOption2.Location = new System.Drawing.Point(227, 352);
            this.chkOption2.Name = "chkOption2";
            this.chkOption2.Properties.Caption = "";
            this.chkOption2.Size = new System.Drawing.Size(100, 19);
            toolTipItemChkOption2.Text = "";
            superToolTipChkOption2.Items.Add(toolTipItemChkOption2);
            this.chkOption2.SuperTip = superToolTipChkOption2;
            this.chkOption2.TabIndex = 73;
            // 
            // chkOption3
            // 
            this.chkOption3.Location = new System.Drawing.Point(75, 374);
            this.chkOption3.Name = "chkOption3";
            this.chkOption3.Properties.Caption = "";
            this.chkOption3.Size = new System.Drawing.Size(79, 19);
            toolTipItemChkOption3.Text = "";
            superToolTipChkOption3.Items.Add(toolTipItemChkOption3);
            this.chkOption3.SuperTip = superToolTipChkOption3;
            this.chkOption3.TabIndex = 74;
            // 
            // chkOption4
            // 
            this.chkOption4.Location = new System.Drawing.Point(227, 374);
            this.chkOption4.Name = "chkOption4";
            this.chkOption4.Properties.Caption = "";
            this.chkOption4.Size = new System.Drawing.Size(100, 19);
            toolTipItemChkOption4.Text = "";
            superToolTipChkOption4.Items.Add(toolTipItemChkOption4);
            this.chkOption4.SuperTip = superToolTipChkOption4;
            this.chkOption4.TabIndex = 75;
            // 
            // lblHelp
            // 
            this.lblHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHelp.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblHelp.Appearance.Options.UseForeColor = true;
            this.lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblHelp.Location = new System.Drawing.Point(320, 0);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(49, 22);
            toolTipItemLblHelp.Text = "";
            superToolTipLblHelp.Items.Add(toolTipItemLblHelp);
            this.lblHelp.SuperTip = superToolTipLblHelp;
            this.lblHelp.TabIndex = 74;
            this.lblHelp.Text = "";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(304, 418);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(223, 418);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // dlgGoodsView_Query
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 453);
            this.Controls.Add(this.grpConditions);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgGoodsView_Query";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.dlgGoodsView_Query_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkOption1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOption2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOption3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOption4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpConditions)).EndInit();
            this.grpConditions.ResumeLayout(false);
            this.grpConditions.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
