/*
 * Lists the current user's workflows, either those the user started or those the user takes part
 * in, narrowed by a status combo box, and lets the user process the selected one. The constructor
 * defines five display columns. OnLoad either fills the list directly or switches to the
 * participant view and relies on the change handlers to refill it. InitializeListBox turns the
 * visible combo's index into a WorkFlowSearchType, queries WorkFlowEngine and hands the result to
 * FillListBox, which tags each row with its WorkFlowRunID. butWork_Click reads that tag to find
 * the user's open step, opens WorkFlowSubmitWindow for it and drops the row on OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Rainbow.Windows.Forms.Controls;
using Rainbow.Framework.ORM;
using Rainbow.Framework.WorkFlow;
using System.Windows.Forms;
using Rainbow.Framework.Common;

namespace Rainbow.Windows.Forms.WorkFlow
{
    public class WorkFlowListWindow:BaseForm
    {
        private Controls.ListDetailBox listBox;
        private Controls.FormCaptionPanel formCaptionPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton butCancel;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.SimpleButton butWork;
        private DevExpress.XtraEditors.ComboBoxEdit cmbActorSearchType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSponsorSearchType;
        private DevExpress.XtraEditors.RadioGroup radioUserType;

        /// <summary>
        /// Only whether this is empty is checked, in OnLoad; its value is not read anywhere else in
        /// this form.
        /// </summary>
        private string _workFlowID = null;

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public WorkFlowListWindow()
        {
            InitializeComponent();
            List<ListDetailColumn> columns = new List<ListDetailColumn>();
            // Five columns, in the same order as the five values FillListBox puts in each row:
            // title, sponsor, status, date, remark. Each column's image is taken by index from
            // imageList1, so reordering that list changes the icons.
            columns.Add(new ListDetailColumn("column0", string.Empty, this.imageList1.Images[3], StringAlignment.Center, string.Empty, System.Drawing.SystemFonts.CaptionFont, 27, new System.Windows.Forms.Padding(3)));
            columns.Add(new ListDetailColumn("column1", "发 起 人：", this.imageList1.Images[0], StringAlignment.Center, string.Empty, System.Drawing.SystemFonts.DefaultFont, 23, new System.Windows.Forms.Padding(20, 3, 3, 3)));
            columns.Add(new ListDetailColumn("column2", "状　　态：", this.imageList1.Images[1], StringAlignment.Center, "F", System.Drawing.SystemFonts.DefaultFont, 23, new System.Windows.Forms.Padding(20, 3, 3, 3)));
            columns.Add(new ListDetailColumn("column3", "日　　期：", this.imageList1.Images[3], StringAlignment.Center, "F", System.Drawing.SystemFonts.DefaultFont, 23, new System.Windows.Forms.Padding(20, 3, 3, 3)));
            columns.Add(new ListDetailColumn("column3", "备　　注：", this.imageList1.Images[2], StringAlignment.Near, string.Empty, System.Drawing.SystemFonts.DefaultFont, 60, new System.Windows.Forms.Padding(20, 3, 3, 3)));
            this.listBox.Columns = columns;
        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            // When no WorkFlowID is given, the list is loaded in the default sponsor view.
            if (string.IsNullOrEmpty(_workFlowID))
            {
                InitializeListBox();
            }
            else
            {
                // Setting the radio group to false and the actor combo from 0 to 1 changes the
                // selection, and the change handlers call InitializeListBox, which loads the
                // participant view with Working (index 1).
                radioUserType.EditValue = false;
                cmbActorSearchType.SelectedIndex = 1;
            }
            base.OnLoad(e);
        }

        #region 将webForm 转换过来的函数

        /// <summary>
        /// 填充ListBox
        /// </summary>
        /// <param name="workFlows"></param>
        private void FillListBox(BaseEntityCollection<WorkFlowEngine> workFlows)
        {
            // Clearing first makes each refresh replace the rows instead of appending to them.
            listBox.Clear();
            foreach (WorkFlowEngine flow in workFlows)
            {
                object[] obj = new object[5];
                obj[0] = flow.Title;
                obj[1] = flow.Sponsor;
                obj[2] = flow.StatusName;
                obj[3] = flow.WorkDate;
                obj[4] = flow.Remark;
                ListDetailItem item = listBox.AddItem(obj);
                // The run ID is kept on the item so butWork_Click can cast it back to a Guid.
                item.Tag = flow.WorkFlowRunID;
            }
        }
        #endregion
        #region 属性
        public string WorkFlowID
        {
            get { return _workFlowID; }
            set { _workFlowID = value; }
        }
        #endregion
        #region Events
        /// <summary>
        /// 执行取消操作，关闭本窗体
        /// </summary>
        /// <param name="sender">事件发出者</param>
        /// <param name="e">事件参数</param>
        private void butCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 执行工作
        /// </summary>
        /// <param name="sender">事件发出者</param>
        /// <param name="e">事件参数</param>
        private void butWork_Click(object sender, EventArgs e)
        {
            // With no selection the button does nothing.
            if (listBox.SelectedItem == null) return;
            Guid runID = (Guid)listBox.SelectedItem.Tag;

            BaseEntityCollection<WorkFlowStep> workFlowSteps = new BaseEntityCollection<WorkFlowStep>();
            BaseEntityFilterCollection filterCollection = new BaseEntityFilterCollection();
            // The first group matches steps of this run assigned to the current user; the second
            // accepts a status of Running or Ready.
            filterCollection.Add(new BaseEntityFilter(WorkFlowStep.WorkFlowRunID_Member, runID));
            filterCollection.Add(new BaseEntityFilter(WorkFlowStep.ActorID_Member, AppInfo.CurrentUser.UserID));
            workFlowSteps.Filter.Add(filterCollection);
            BaseEntityFilterCollection filter2 = new BaseEntityFilterCollection();
            filter2.Add(new BaseEntityFilter(WorkFlowStep.Status_Member, WorkFlowStepStatus.Running, BaseEntityCompareType.Equal));
            filter2.Add(new BaseEntityFilter(WorkFlowStep.Status_Member, WorkFlowStepStatus.Ready, BaseEntityCompareType.Equal) { LogicType = BaseEntityLogicType.Or });
            workFlowSteps.Filter.Add(filter2);

            workFlowSteps.Fill();

            // If the user has no running or ready step in this run, the click ends silently.
            if (workFlowSteps.Count == 0) return;

            WorkFlowSubmitWindow tssw = new WorkFlowSubmitWindow();
            // Only CurrentObject's step is passed on, even when several steps match.
            tssw.WorkFlowStepID = string.Format("{0}", workFlowSteps.CurrentObject.StepRunID);

            if (tssw.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                // The row is removed locally on OK, without querying the list again.
                listBox.RemoveItem(listBox.SelectedItem);
            }
        }
        #endregion
        #region 将webForm 转换过来的函数
        private void cmbSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            InitializeListBox();
        }
        private void radioUserType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The radio item with value true is the sponsor option, so true shows the sponsor
            // combo and hides the actor combo.
            bool IsSponsor = Convert.ToBoolean(this.radioUserType.EditValue);
            this.cmbSponsorSearchType.Visible = IsSponsor;
            this.cmbActorSearchType.Visible = !IsSponsor;
            InitializeListBox();
        }

        public void InitializeListBox()
        {
            WorkFlowSearchType searchType = WorkFlowSearchType.All;
            BaseEntityCollection<WorkFlowEngine> workFlows = new BaseEntityCollection<WorkFlowEngine>();
            // The sponsor combo has four items mapped to All, Working, Abeyance and End; the actor
            // combo has three, mapped to All, Working and End. For example, actor index 2 gives
            // End. Any other index, such as -1 with nothing selected, leaves searchType as All.
            if (Convert.ToBoolean(this.radioUserType.EditValue))
            {
                switch (this.cmbSponsorSearchType.SelectedIndex)
                {
                    case 0:
                        searchType = WorkFlowSearchType.All;
                        break;
                    case 1:
                        searchType = WorkFlowSearchType.Working;
                        break;
                    case 2:
                        searchType = WorkFlowSearchType.Abeyance;
                        break;
                    case 3:
                        searchType = WorkFlowSearchType.End;
                        break;
                    default:
                        break;
                }

                workFlows = WorkFlowEngine.GetWorkFlowEngineBySponsor(AppInfo.CurrentUser, searchType);
            }
            else
            {
                switch (cmbActorSearchType.SelectedIndex)
                {
                    case 0:
                        searchType = WorkFlowSearchType.All;
                        break;
                    case 1:
                        searchType = WorkFlowSearchType.Working;
                        break;
                    case 2:
                        searchType = WorkFlowSearchType.End;
                        break;
                    default:
                        break;
                }
                workFlows = WorkFlowEngine.GetWorkFlowEngineByActor(AppInfo.CurrentUser, searchType);
            }
            // Runs for both views, so the list always shows the result of the most recent query.
            FillListBox(workFlows);
        }

        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns imageList1, before the base form is
            // disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkFlowListWindow));
            this.formCaptionPanel1 = new Controls.FormCaptionPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.butCancel = new DevExpress.XtraEditors.SimpleButton();
            this.butWork = new DevExpress.XtraEditors.SimpleButton();
            this.cmbActorSearchType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbSponsorSearchType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.radioUserType = new DevExpress.XtraEditors.RadioGroup();
            this.listBox = new Rainbow.Windows.Forms.Controls.ListDetailBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.formCaptionPanel1)).BeginInit();
            this.formCaptionPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbActorSearchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSponsorSearchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioUserType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // formCaptionPanel1
            // 
            this.formCaptionPanel1.Controls.Add(this.flowLayoutPanel1);
            this.formCaptionPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.formCaptionPanel1.Location = new System.Drawing.Point(0, 0);
            this.formCaptionPanel1.Name = "formCaptionPanel1";
            this.formCaptionPanel1.Size = new System.Drawing.Size(792, 30);
            this.formCaptionPanel1.TabIndex = 0;
            this.formCaptionPanel1.Text = "formCaptionPanel1";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.butCancel);
            this.flowLayoutPanel1.Controls.Add(this.butWork);
            this.flowLayoutPanel1.Controls.Add(this.cmbActorSearchType);
            this.flowLayoutPanel1.Controls.Add(this.cmbSponsorSearchType);
            this.flowLayoutPanel1.Controls.Add(this.radioUserType);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(171, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(619, 26);
            this.flowLayoutPanel1.TabIndex = 8;
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(557, 2);
            this.butCancel.Margin = new System.Windows.Forms.Padding(2);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(60, 23);
            this.butCancel.TabIndex = 2;
            this.butCancel.Text = "关闭";
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // butWork
            // 
            this.butWork.Location = new System.Drawing.Point(493, 2);
            this.butWork.Margin = new System.Windows.Forms.Padding(2);
            this.butWork.Name = "butWork";
            this.butWork.Size = new System.Drawing.Size(60, 23);
            this.butWork.TabIndex = 3;
            this.butWork.Text = "处理";
            this.butWork.Click += new System.EventHandler(this.butWork_Click);
            // 
            // cmbActorSearchType
            // 
            this.cmbActorSearchType.EditValue = "全部";
            this.cmbActorSearchType.Location = new System.Drawing.Point(410, 3);
            this.cmbActorSearchType.Name = "cmbActorSearchType";
            this.cmbActorSearchType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbActorSearchType.Properties.Items.AddRange(new object[] {
            "全部",
            "未处理",
            "已处理"});
            this.cmbActorSearchType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbActorSearchType.Size = new System.Drawing.Size(78, 21);
            this.cmbActorSearchType.TabIndex = 4;
            this.cmbActorSearchType.Visible = false;
            this.cmbActorSearchType.SelectedIndexChanged += new System.EventHandler(this.cmbSearchType_SelectedIndexChanged);
            // 
            // cmbSponsorSearchType
            // 
            this.cmbSponsorSearchType.EditValue = "全部";
            this.cmbSponsorSearchType.Location = new System.Drawing.Point(326, 3);
            this.cmbSponsorSearchType.Name = "cmbSponsorSearchType";
            this.cmbSponsorSearchType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSponsorSearchType.Properties.Items.AddRange(new object[] {
            "全部",
            "工作中",
            "已中止",
            "已完成"});
            this.cmbSponsorSearchType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSponsorSearchType.Size = new System.Drawing.Size(78, 21);
            this.cmbSponsorSearchType.TabIndex = 6;
            this.cmbSponsorSearchType.SelectedIndexChanged += new System.EventHandler(this.cmbSearchType_SelectedIndexChanged);
            // 
            // radioUserType
            // 
            this.radioUserType.EditValue = true;
            this.radioUserType.Location = new System.Drawing.Point(142, 3);
            this.radioUserType.Name = "radioUserType";
            this.radioUserType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioUserType.Properties.Appearance.Options.UseBackColor = true;
            this.radioUserType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioUserType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "我是发起者"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "我是参与者")});
            this.radioUserType.Size = new System.Drawing.Size(178, 23);
            this.radioUserType.TabIndex = 7;
            this.radioUserType.SelectedIndexChanged += new System.EventHandler(this.radioUserType_SelectedIndexChanged);
            // 
            // listBox
            // 
            this.listBox.Appearance.BackColor = System.Drawing.Color.White;
            this.listBox.Appearance.Options.UseBackColor = true;
            this.listBox.Columns = null;
            this.listBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox.ExpandAll = false;
            this.listBox.FocusedBackColor = System.Drawing.Color.Gainsboro;
            this.listBox.FocusedBorderColor = System.Drawing.Color.DarkGray;
            this.listBox.Location = new System.Drawing.Point(0, 30);
            this.listBox.Name = "listBox";
            this.listBox.SelectedItem = null;
            this.listBox.Size = new System.Drawing.Size(792, 536);
            this.listBox.TabIndex = 1;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "GoForward.bmp");
            this.imageList1.Images.SetKeyName(1, "Alert.bmp");
            this.imageList1.Images.SetKeyName(2, "clipboard.bmp");
            this.imageList1.Images.SetKeyName(3, "Calendar_schedule.bmp");
            // 
            // WorkFlowListWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.listBox);
            this.Controls.Add(this.formCaptionPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WorkFlowListWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "工作流列表";
            ((System.ComponentModel.ISupportInitialize)(this.formCaptionPanel1)).EndInit();
            this.formCaptionPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbActorSearchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSponsorSearchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioUserType.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Assigned at the start of InitializeComponent, before imageList1 is constructed with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

    }
}
