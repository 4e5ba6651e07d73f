namespace Ralletra.PMS.Forms
{
    partial class frmCompany
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel panelEdit;
        private DevExpress.XtraEditors.SimpleButton butOK;
        private DevExpress.XtraEditors.SimpleButton butNo;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit CompanyName;
        private Rainbow.Windows.Forms.ValidateController validateController1;
        private DevExpress.XtraEditors.TextEdit Phone;
        private DevExpress.XtraEditors.TextEdit Address;
        private DevExpress.XtraEditors.MemoEdit Remark;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompany));
            this.panelEdit = new System.Windows.Forms.TableLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Phone = new DevExpress.XtraEditors.TextEdit();
            this.Address = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.CompanyName = new DevExpress.XtraEditors.TextEdit();
            this.Remark = new DevExpress.XtraEditors.MemoEdit();
            this.butOK = new DevExpress.XtraEditors.SimpleButton();
            this.butNo = new DevExpress.XtraEditors.SimpleButton();
            this.validateController1 = new Rainbow.Windows.Forms.ValidateController(this.components);
            this.panelEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Phone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEdit
            // 
            this.validateController1.SetAllowEmpty(this.panelEdit, true);
            this.panelEdit.ColumnCount = 2;
            this.panelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.46268F));
            this.panelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.53732F));
            this.panelEdit.Controls.Add(this.label5, 0, 2);
            this.panelEdit.Controls.Add(this.label4, 0, 3);
            this.panelEdit.Controls.Add(this.label3, 0, 1);
            this.panelEdit.Controls.Add(this.Phone, 1, 2);
            this.panelEdit.Controls.Add(this.Address, 1, 1);
            this.panelEdit.Controls.Add(this.label1, 0, 0);
            this.panelEdit.Controls.Add(this.CompanyName, 1, 0);
            this.panelEdit.Controls.Add(this.Remark, 1, 3);
            this.validateController1.SetEmptyMessage(this.panelEdit, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetLengthMessage(this.panelEdit, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.panelEdit.Location = new System.Drawing.Point(12, 13);
            this.validateController1.SetMaxLength(this.panelEdit, 0);
            this.validateController1.SetMaxValue(this.panelEdit, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMaxValueMessage(this.panelEdit, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinLength(this.panelEdit, 0);
            this.validateController1.SetMinValue(this.panelEdit, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinValueMessage(this.panelEdit, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.RowCount = 5;
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelEdit.Size = new System.Drawing.Size(323, 195);
            this.panelEdit.TabIndex = 0;
            this.validateController1.SetTargetProperty(this.panelEdit, "Text");
            this.validateController1.SetTypeMessage(this.panelEdit, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetValueType(this.panelEdit, Rainbow.Windows.Forms.ValidateValueType.PlainText);
            // 
            // label5
            // 
            this.validateController1.SetAllowEmpty(this.label5, true);
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController1.SetEmptyMessage(this.label5, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetLengthMessage(this.label5, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.label5.Location = new System.Drawing.Point(3, 54);
            this.validateController1.SetMaxLength(this.label5, 0);
            this.validateController1.SetMaxValue(this.label5, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMaxValueMessage(this.label5, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinLength(this.label5, 0);
            this.validateController1.SetMinValue(this.label5, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinValueMessage(this.label5, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(98, 27);
            this.label5.TabIndex = 9;
            this.validateController1.SetTargetProperty(this.label5, "Text");
            this.label5.Text = "电话：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.validateController1.SetTypeMessage(this.label5, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetValueType(this.label5, Rainbow.Windows.Forms.ValidateValueType.PlainText);
            // 
            // label4
            // 
            this.validateController1.SetAllowEmpty(this.label4, true);
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController1.SetEmptyMessage(this.label4, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetLengthMessage(this.label4, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.label4.Location = new System.Drawing.Point(3, 81);
            this.validateController1.SetMaxLength(this.label4, 0);
            this.validateController1.SetMaxValue(this.label4, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMaxValueMessage(this.label4, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinLength(this.label4, 0);
            this.validateController1.SetMinValue(this.label4, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinValueMessage(this.label4, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 27);
            this.label4.TabIndex = 8;
            this.validateController1.SetTargetProperty(this.label4, "Text");
            this.label4.Text = "备注：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.validateController1.SetTypeMessage(this.label4, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetValueType(this.label4, Rainbow.Windows.Forms.ValidateValueType.PlainText);
            // 
            // label3
            // 
            this.validateController1.SetAllowEmpty(this.label3, true);
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController1.SetEmptyMessage(this.label3, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetLengthMessage(this.label3, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.label3.Location = new System.Drawing.Point(3, 27);
            this.validateController1.SetMaxLength(this.label3, 0);
            this.validateController1.SetMaxValue(this.label3, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMaxValueMessage(this.label3, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinLength(this.label3, 0);
            this.validateController1.SetMinValue(this.label3, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinValueMessage(this.label3, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 27);
            this.label3.TabIndex = 7;
            this.validateController1.SetTargetProperty(this.label3, "Text");
            this.label3.Text = "地址：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.validateController1.SetTypeMessage(this.label3, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetValueType(this.label3, Rainbow.Windows.Forms.ValidateValueType.PlainText);
            // 
            // Phone
            // 
            this.validateController1.SetAllowEmpty(this.Phone, true);
            this.Phone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController1.SetEmptyMessage(this.Phone, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetLengthMessage(this.Phone, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.Phone.Location = new System.Drawing.Point(107, 57);
            this.validateController1.SetMaxLength(this.Phone, 0);
            this.validateController1.SetMaxValue(this.Phone, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMaxValueMessage(this.Phone, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinLength(this.Phone, 0);
            this.validateController1.SetMinValue(this.Phone, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinValueMessage(this.Phone, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.Phone.Name = "Phone";
            this.Phone.Size = new System.Drawing.Size(213, 20);
            this.Phone.TabIndex = 5;
            this.validateController1.SetTargetProperty(this.Phone, "Text");
            this.validateController1.SetTypeMessage(this.Phone, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetValueType(this.Phone, Rainbow.Windows.Forms.ValidateValueType.PlainText);
            // 
            // Address
            // 
            this.validateController1.SetAllowEmpty(this.Address, true);
            this.Address.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController1.SetEmptyMessage(this.Address, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetLengthMessage(this.Address, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.Address.Location = new System.Drawing.Point(107, 30);
            this.validateController1.SetMaxLength(this.Address, 0);
            this.validateController1.SetMaxValue(this.Address, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMaxValueMessage(this.Address, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinLength(this.Address, 0);
            this.validateController1.SetMinValue(this.Address, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinValueMessage(this.Address, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.Address.Name = "Address";
            this.Address.Size = new System.Drawing.Size(213, 20);
            this.Address.TabIndex = 4;
            this.validateController1.SetTargetProperty(this.Address, "Text");
            this.validateController1.SetTypeMessage(this.Address, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetValueType(this.Address, Rainbow.Windows.Forms.ValidateValueType.PlainText);
            // 
            // label1
            // 
            this.validateController1.SetAllowEmpty(this.label1, true);
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController1.SetEmptyMessage(this.label1, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetLengthMessage(this.label1, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.validateController1.SetMaxLength(this.label1, 0);
            this.validateController1.SetMaxValue(this.label1, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMaxValueMessage(this.label1, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinLength(this.label1, 0);
            this.validateController1.SetMinValue(this.label1, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinValueMessage(this.label1, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 27);
            this.label1.TabIndex = 0;
            this.validateController1.SetTargetProperty(this.label1, "Text");
            this.label1.Text = "公司名称：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.validateController1.SetTypeMessage(this.label1, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetValueType(this.label1, Rainbow.Windows.Forms.ValidateValueType.PlainText);
            // 
            // CompanyName
            // 
            this.validateController1.SetAllowEmpty(this.CompanyName, false);
            this.CompanyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController1.SetEmptyMessage(this.CompanyName, "必须输入公司名称");
            this.validateController1.SetLengthMessage(this.CompanyName, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.CompanyName.Location = new System.Drawing.Point(107, 3);
            this.validateController1.SetMaxLength(this.CompanyName, 0);
            this.validateController1.SetMaxValue(this.CompanyName, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMaxValueMessage(this.CompanyName, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinLength(this.CompanyName, 0);
            this.validateController1.SetMinValue(this.CompanyName, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinValueMessage(this.CompanyName, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Size = new System.Drawing.Size(213, 20);
            this.CompanyName.TabIndex = 2;
            this.validateController1.SetTargetProperty(this.CompanyName, "Text");
            this.validateController1.SetTypeMessage(this.CompanyName, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetValueType(this.CompanyName, Rainbow.Windows.Forms.ValidateValueType.PlainText);
            // 
            // Remark
            // 
            this.validateController1.SetAllowEmpty(this.Remark, true);
            this.Remark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.validateController1.SetEmptyMessage(this.Remark, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetLengthMessage(this.Remark, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.Remark.Location = new System.Drawing.Point(107, 84);
            this.validateController1.SetMaxLength(this.Remark, 0);
            this.validateController1.SetMaxValue(this.Remark, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMaxValueMessage(this.Remark, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinLength(this.Remark, 0);
            this.validateController1.SetMinValue(this.Remark, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinValueMessage(this.Remark, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.Remark.Name = "Remark";
            this.panelEdit.SetRowSpan(this.Remark, 2);
            this.Remark.Size = new System.Drawing.Size(213, 108);
            this.Remark.TabIndex = 6;
            this.Remark.TabStop = false;
            this.validateController1.SetTargetProperty(this.Remark, "Text");
            this.validateController1.SetTypeMessage(this.Remark, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetValueType(this.Remark, Rainbow.Windows.Forms.ValidateValueType.PlainText);
            // 
            // butOK
            // 
            this.validateController1.SetAllowEmpty(this.butOK, true);
            this.validateController1.SetEmptyMessage(this.butOK, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetLengthMessage(this.butOK, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.butOK.Location = new System.Drawing.Point(119, 223);
            this.validateController1.SetMaxLength(this.butOK, 0);
            this.validateController1.SetMaxValue(this.butOK, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMaxValueMessage(this.butOK, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinLength(this.butOK, 0);
            this.validateController1.SetMinValue(this.butOK, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinValueMessage(this.butOK, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(75, 25);
            this.butOK.TabIndex = 1;
            this.validateController1.SetTargetProperty(this.butOK, "Text");
            this.butOK.Text = "确定";
            this.validateController1.SetTypeMessage(this.butOK, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetValueType(this.butOK, Rainbow.Windows.Forms.ValidateValueType.PlainText);
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // butNo
            // 
            this.validateController1.SetAllowEmpty(this.butNo, true);
            this.validateController1.SetEmptyMessage(this.butNo, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetLengthMessage(this.butNo, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.butNo.Location = new System.Drawing.Point(211, 223);
            this.validateController1.SetMaxLength(this.butNo, 0);
            this.validateController1.SetMaxValue(this.butNo, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMaxValueMessage(this.butNo, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinLength(this.butNo, 0);
            this.validateController1.SetMinValue(this.butNo, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinValueMessage(this.butNo, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.butNo.Name = "butNo";
            this.butNo.Size = new System.Drawing.Size(75, 25);
            this.butNo.TabIndex = 2;
            this.validateController1.SetTargetProperty(this.butNo, "Text");
            this.butNo.Text = "取消";
            this.validateController1.SetTypeMessage(this.butNo, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetValueType(this.butNo, Rainbow.Windows.Forms.ValidateValueType.PlainText);
            this.butNo.Click += new System.EventHandler(this.butNo_Click);
            // 
            // validateController1
            // 
            this.validateController1.EnableValidate = false;
            // 
            // frmCompany
            // 
            this.validateController1.SetAllowEmpty(this, true);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(347, 268);
            this.Controls.Add(this.butNo);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.panelEdit);
            this.validateController1.SetEmptyMessage(this, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.validateController1.SetLengthMessage(this, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.MaximizeBox = false;
            this.validateController1.SetMaxLength(this, 0);
            this.validateController1.SetMaxValue(this, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMaxValueMessage(this, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.MinimizeBox = false;
            this.validateController1.SetMinLength(this, 0);
            this.validateController1.SetMinValue(this, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetMinValueMessage(this, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.Name = "frmCompany";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.validateController1.SetTargetProperty(this, "Text");
            this.Text = "公司信息";
            this.validateController1.SetTypeMessage(this, global::Ralletra.PMS.Localization.Dev.Chinese.ResourceReport.FindForm_Msg_TotalFound);
            this.validateController1.SetValueType(this, Rainbow.Windows.Forms.ValidateValueType.PlainText);
            this.DoubleClick += new System.EventHandler(this.frmCompany_DoubleClick);
            this.panelEdit.ResumeLayout(false);
            this.panelEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Phone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
    }
}
