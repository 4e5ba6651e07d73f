/*
 * The main window: an MDI container that opens the start page (frmStart) inside itself at load and
 * leads to every screen through its navigation bar. List screens open as MDI children, the
 * single-record screens over all rows of their table in browse mode, the fee screens and the
 * company and activation dialogs modally. It also registers forms and their buttons as Permission
 * rows (the forms call it on a double-click), applies the saved skin, and ends the program when it
 * is closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using NHibernate;
using NHibernate.Linq;
using Rainbow.Framework.Common;
using Rainbow.Windows.Forms;
using Ralletra.PMS.Forms;
using Ralletra.PMS.Models;

namespace Ralletra.PMS
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public class frmMain : FormBase
    {
        #region 构造函数
        public frmMain()
        {
            InitializeComponent();
            ApplyPermission();
        }
        #endregion

        #region 重写
        protected override void OnLoad(EventArgs e)
        {
            ControlManager.ApplySkin(defaultLookAndFeel);
            // the menu item of the applied skin: WindowsXP, a style (Flat, UltraFlat, Style3D, Office2003) or a skin name
            DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel = defaultLookAndFeel.LookAndFeel;
            string skinName = lookAndFeel.UseWindowsXPTheme ? "WindowsXP"
                : lookAndFeel.Style == DevExpress.LookAndFeel.LookAndFeelStyle.Skin ? lookAndFeel.SkinName : lookAndFeel.Style.ToString();
            ControlManager.SetCheckedMenuItem(SkinMenus.FirstOrDefault(item => item.Caption == skinName), SkinMenus);
            base.OnLoad(e);

            Form start = ControlManager.OpenMdiChildForm(this, typeof(frmStart));
            start.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// 关闭主窗体即退出程序
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            Program.ExitApplication = true;
            base.OnFormClosed(e);
        }
        #endregion

        #region 私有成员
        private BarCheckItem[] SkinMenus
        {
            get { return new BarCheckItem[] { menuSkinWindowsXP, menuSkinFlat, menuSkinUltraFlat, menuSkinStyle3D, menuSkinOffice2003 }; }
        }

        /// <summary>
        /// 以浏览状态打开单记录窗体，数据源为表中全部记录
        /// </summary>
        private void ShowBrowseForm<T>(Func<BindingCollection<T>, EditFormState, Form> create) where T : class
        {
            BindingCollection<T> listSource = new BindingCollection<T> { DataSource = Session.Query<T>().ToList() };
            ShowDialogForm(create(listSource, EditFormState.Browse));
        }

        private void ShowDialogForm(Form form)
        {
            using (form)
            {
                form.ShowDialog(this);
            }
        }
        #endregion

        #region 导航：收费管理
        private void navPeriodReceivableFee_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ControlManager.OpenMdiChildForm(this, typeof(frmPeriodReceivableFeeList));
        }

        /// <summary>
        /// 抄表录入
        /// </summary>
        public void navRecordData_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ControlManager.OpenMdiChildForm(this, typeof(frmRecordFeeDetailList));
        }

        /// <summary>
        /// 欠费收取
        /// </summary>
        public void navPeriodFee_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ShowDialogForm(new frmPeriodFeeIncome());
        }

        /// <summary>
        /// 业主预交费
        /// </summary>
        public void navPrestore_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ShowDialogForm(new frmPrestore());
        }

        /// <summary>
        /// 业主退款
        /// </summary>
        public void navBackPrestore_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ShowDialogForm(new frmBackPrestore());
        }

        /// <summary>
        /// 临时收费
        /// </summary>
        public void navTempFeeIncome_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ShowBrowseForm<TempFeeIncome>((listSource, state) => new frmTempFeeIncome(listSource, state));
        }

        /// <summary>
        /// 押金管理
        /// </summary>
        public void navGuaranteeFee_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ShowBrowseForm<GuaranteeFee>((listSource, state) => new frmGuaranteeFee(listSource, state));
        }
        #endregion

        #region 导航：基础资料
        private void navClientList_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ControlManager.OpenMdiChildForm(this, typeof(frmClientList));
        }

        private void navBuildingList_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ControlManager.OpenMdiChildForm(this, typeof(frmBuildingList));
        }

        private void navFeeCategoryList_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ControlManager.OpenMdiChildForm(this, typeof(frmFeeCategoryList));
        }

        private void navArea_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ShowBrowseForm<Area>((listSource, state) => new frmArea(listSource, state));
        }

        private void navStaff_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ShowBrowseForm<Staff>((listSource, state) => new frmStaff(listSource, state));
        }

        private void navClientStatus_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ShowBrowseForm<ClientStatus>((listSource, state) => new frmClientStatus(listSource, state));
        }

        private void navBillType_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ShowBrowseForm<BillType>((listSource, state) => new frmBillType(listSource, state));
        }

        private void navPaymentType_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ShowBrowseForm<PaymentType>((listSource, state) => new frmPaymentType(listSource, state));
        }

        private void navRecordType_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ShowBrowseForm<RecordType>((listSource, state) => new frmRecordType(listSource, state));
        }

        private void navInstrumetation_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ShowBrowseForm<Instrumetation>((listSource, state) => new frmInstrumetation(listSource, state));
        }
        #endregion

        #region 导航：系统
        private void navStart_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ControlManager.OpenMdiChildForm(this, typeof(frmStart)).WindowState = FormWindowState.Maximized;
        }

        private void navCompany_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ShowDialogForm(new frmCompany());
        }

        private void navActivate_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ShowDialogForm(new frmActivate());
        }

        private void navExit_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 工具栏
        /// <summary>
        /// 切换皮肤并保存到配置文件
        /// </summary>
        private void menuSkin_ItemClick(object sender, ItemClickEventArgs e)
        {
            BarCheckItem item = (BarCheckItem)e.Item;
            ControlManager.ApplySkin(defaultLookAndFeel, item.Caption);
            ControlManager.SetCheckedMenuItem(item, SkinMenus);

            AppConfig config = AppConfig.Read();
            config.Items["SkinName"] = item.Caption;
            config.Save();
        }

        private void butExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void navBar_DoubleClick(object sender, EventArgs e)
        {
            GetCurrentFormPermissions(this);
        }
        #endregion

        #region 权限登记
        /// <summary>
        /// 登记窗体权限：the form and its bar items, navigation items and buttons become Permission rows.
        /// </summary>
        public static void GetCurrentFormPermissions(Form form)
        {
            List<KeyValuePair<string, string>> controls = new List<KeyValuePair<string, string>>();
            foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                object value = field.GetValue(form);
                if (value is BarManager)
                {
                    foreach (BarItem item in ((BarManager)value).Items)
                        controls.Add(new KeyValuePair<string, string>(item.Name, item.Caption));
                }
                if (value is NavBarControl)
                {
                    foreach (NavBarItem item in ((NavBarControl)value).Items)
                        controls.Add(new KeyValuePair<string, string>(item.Name, item.Caption));
                }
            }
            AddButtons(form, controls);
            RegisterPermissions(null, null, form, controls);
        }

        /// <summary>
        /// 登记明细窗体权限：the form, under the permission row (parentTitle, parentFormName) when one
        /// is given, and the items of its bar manager become Permission rows.
        /// </summary>
        public static void GetDetailFormPermissions(string parentTitle, string parentFormName, Form form, BarManager barManager)
        {
            List<KeyValuePair<string, string>> controls = new List<KeyValuePair<string, string>>();
            foreach (BarItem item in barManager.Items)
                controls.Add(new KeyValuePair<string, string>(item.Name, item.Caption));
            RegisterPermissions(parentTitle, parentFormName, form, controls);
        }

        private static void AddButtons(Control parent, List<KeyValuePair<string, string>> controls)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is Button || control is ImageButton)
                    controls.Add(new KeyValuePair<string, string>(control.Name, control.Text));
                else if (control.HasChildren && !(control is MdiClient))
                    AddButtons(control, controls);
            }
        }

        private static void RegisterPermissions(string parentTitle, string parentFormName, Form form, List<KeyValuePair<string, string>> controls)
        {
            ISession session = DatabaseFactory.Current.Session;
            Permission parent = string.IsNullOrEmpty(parentFormName) ? null : SavePermission(session, parentTitle, parentFormName, null, null);
            Permission formPermission = SavePermission(session, form.Text, form.Name, null, parent);
            List<string> names = new List<string>();
            foreach (KeyValuePair<string, string> control in controls)
            {
                if (string.IsNullOrEmpty(control.Key) || names.Contains(control.Key)) continue;
                names.Add(control.Key);
                SavePermission(session, string.IsNullOrEmpty(control.Value) ? control.Key : control.Value, form.Name, control.Key, formPermission);
            }
            session.Flush();
            MsgBox.ShowInformation(form, string.Format("已登记“{0}”及其 {1} 项操作的权限。", form.Text, names.Count));
        }

        /// <summary>
        /// 保存一条权限：a form's row is found by FormName, a control's by FormName and ControlName.
        /// </summary>
        private static Permission SavePermission(ISession session, string title, string formName, string controlName, Permission parent)
        {
            Permission permission = controlName == null
                ? session.Query<Permission>().Where(item => item.FormName == formName && item.ControlName == null).FirstOrDefault()
                : session.Query<Permission>().Where(item => item.FormName == formName && item.ControlName == controlName).FirstOrDefault();
            if (permission == null)
            {
                permission = new Permission
                {
                    FormName = formName,
                    ControlName = controlName,
                    IsPermission = controlName != null,
                    IsVsible = true,
                    SortOrder = session.Query<Permission>().Count() + 1
                };
            }
            permission.Title = title;
            if (parent != null) permission.ParentId = (int)parent.Id;
            session.SaveOrUpdate(permission);
            return permission;
        }
        #endregion

        #region 释放资源
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.menuSkinWindowsXP = new DevExpress.XtraBars.BarCheckItem();
            this.menuSkinFlat = new DevExpress.XtraBars.BarCheckItem();
            this.menuSkinUltraFlat = new DevExpress.XtraBars.BarCheckItem();
            this.menuSkinStyle3D = new DevExpress.XtraBars.BarCheckItem();
            this.menuSkinOffice2003 = new DevExpress.XtraBars.BarCheckItem();
            this.butExit = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.navBar = new DevExpress.XtraNavBar.NavBarControl();
            this.navGroupFee = new DevExpress.XtraNavBar.NavBarGroup();
            this.navGroupData = new DevExpress.XtraNavBar.NavBarGroup();
            this.navGroupSystem = new DevExpress.XtraNavBar.NavBarGroup();
            this.navPeriodReceivableFee = new DevExpress.XtraNavBar.NavBarItem();
            this.navRecordData = new DevExpress.XtraNavBar.NavBarItem();
            this.navPeriodFee = new DevExpress.XtraNavBar.NavBarItem();
            this.navPrestore = new DevExpress.XtraNavBar.NavBarItem();
            this.navBackPrestore = new DevExpress.XtraNavBar.NavBarItem();
            this.navTempFeeIncome = new DevExpress.XtraNavBar.NavBarItem();
            this.navGuaranteeFee = new DevExpress.XtraNavBar.NavBarItem();
            this.navClientList = new DevExpress.XtraNavBar.NavBarItem();
            this.navBuildingList = new DevExpress.XtraNavBar.NavBarItem();
            this.navArea = new DevExpress.XtraNavBar.NavBarItem();
            this.navClientStatus = new DevExpress.XtraNavBar.NavBarItem();
            this.navStaff = new DevExpress.XtraNavBar.NavBarItem();
            this.navFeeCategoryList = new DevExpress.XtraNavBar.NavBarItem();
            this.navRecordType = new DevExpress.XtraNavBar.NavBarItem();
            this.navInstrumetation = new DevExpress.XtraNavBar.NavBarItem();
            this.navPaymentType = new DevExpress.XtraNavBar.NavBarItem();
            this.navBillType = new DevExpress.XtraNavBar.NavBarItem();
            this.navStart = new DevExpress.XtraNavBar.NavBarItem();
            this.navCompany = new DevExpress.XtraNavBar.NavBarItem();
            this.navActivate = new DevExpress.XtraNavBar.NavBarItem();
            this.navExit = new DevExpress.XtraNavBar.NavBarItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            this.IsMdiContainer = true;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.menuSkinWindowsXP,
            this.menuSkinFlat,
            this.menuSkinUltraFlat,
            this.menuSkinStyle3D,
            this.menuSkinOffice2003,
            this.butExit});
            this.barManager1.MaxItemId = 6;
            // 
            // bar1
            // 
            this.bar1.BarName = "主菜单";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuSkinWindowsXP),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuSkinFlat),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuSkinUltraFlat),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuSkinStyle3D),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuSkinOffice2003),
            new DevExpress.XtraBars.LinkPersistInfo(this.butExit)});
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "主菜单";
            // 
            // menuSkinWindowsXP
            // 
            this.menuSkinWindowsXP.Caption = "WindowsXP";
            this.menuSkinWindowsXP.Id = 0;
            this.menuSkinWindowsXP.Name = "menuSkinWindowsXP";
            this.menuSkinWindowsXP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuSkin_ItemClick);
            // 
            // menuSkinFlat
            // 
            this.menuSkinFlat.Caption = "Flat";
            this.menuSkinFlat.Id = 1;
            this.menuSkinFlat.Name = "menuSkinFlat";
            this.menuSkinFlat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuSkin_ItemClick);
            // 
            // menuSkinUltraFlat
            // 
            this.menuSkinUltraFlat.Caption = "UltraFlat";
            this.menuSkinUltraFlat.Id = 2;
            this.menuSkinUltraFlat.Name = "menuSkinUltraFlat";
            this.menuSkinUltraFlat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuSkin_ItemClick);
            // 
            // menuSkinStyle3D
            // 
            this.menuSkinStyle3D.Caption = "Style3D";
            this.menuSkinStyle3D.Id = 3;
            this.menuSkinStyle3D.Name = "menuSkinStyle3D";
            this.menuSkinStyle3D.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuSkin_ItemClick);
            // 
            // menuSkinOffice2003
            // 
            this.menuSkinOffice2003.Caption = "Office2003";
            this.menuSkinOffice2003.Id = 4;
            this.menuSkinOffice2003.Name = "menuSkinOffice2003";
            this.menuSkinOffice2003.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuSkin_ItemClick);
            // 
            // butExit
            // 
            this.butExit.Caption = "退出";
            this.butExit.Id = 5;
            this.butExit.Name = "butExit";
            this.butExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.butExit_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1000, 25);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 680);
            this.barDockControlBottom.Size = new System.Drawing.Size(1000, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 25);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 655);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1000, 25);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 655);
            // 
            // navBar
            // 
            this.navBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBar.Name = "navBar";
            this.navBar.Size = new System.Drawing.Size(170, 655);
            this.navBar.TabIndex = 0;
            this.navBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navGroupFee,
            this.navGroupData,
            this.navGroupSystem});
            this.navBar.DoubleClick += new System.EventHandler(this.navBar_DoubleClick);
            // 
            // navGroupFee
            // 
            this.navGroupFee.Caption = "收费管理";
            this.navGroupFee.Name = "navGroupFee";
            this.navGroupFee.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navPeriodReceivableFee,
            this.navRecordData,
            this.navPeriodFee,
            this.navPrestore,
            this.navBackPrestore,
            this.navTempFeeIncome,
            this.navGuaranteeFee});
            // 
            // navGroupData
            // 
            this.navGroupData.Caption = "基础资料";
            this.navGroupData.Name = "navGroupData";
            this.navGroupData.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navClientList,
            this.navBuildingList,
            this.navArea,
            this.navClientStatus,
            this.navStaff,
            this.navFeeCategoryList,
            this.navRecordType,
            this.navInstrumetation,
            this.navPaymentType,
            this.navBillType});
            // 
            // navGroupSystem
            // 
            this.navGroupSystem.Caption = "系统";
            this.navGroupSystem.Name = "navGroupSystem";
            this.navGroupSystem.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navStart,
            this.navCompany,
            this.navActivate,
            this.navExit});
            // 
            // nav items
            // 
            this.navPeriodReceivableFee.Caption = "生成收费数据";
            this.navPeriodReceivableFee.Name = "navPeriodReceivableFee";
            this.navPeriodReceivableFee.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navPeriodReceivableFee_LinkClicked);
            this.navRecordData.Caption = "抄表录入";
            this.navRecordData.Name = "navRecordData";
            this.navRecordData.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navRecordData_LinkClicked);
            this.navPeriodFee.Caption = "欠费收取";
            this.navPeriodFee.Name = "navPeriodFee";
            this.navPeriodFee.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navPeriodFee_LinkClicked);
            this.navPrestore.Caption = "业主预交费";
            this.navPrestore.Name = "navPrestore";
            this.navPrestore.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navPrestore_LinkClicked);
            this.navBackPrestore.Caption = "业主退款";
            this.navBackPrestore.Name = "navBackPrestore";
            this.navBackPrestore.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBackPrestore_LinkClicked);
            this.navTempFeeIncome.Caption = "临时收费";
            this.navTempFeeIncome.Name = "navTempFeeIncome";
            this.navTempFeeIncome.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navTempFeeIncome_LinkClicked);
            this.navGuaranteeFee.Caption = "押金管理";
            this.navGuaranteeFee.Name = "navGuaranteeFee";
            this.navGuaranteeFee.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navGuaranteeFee_LinkClicked);
            this.navClientList.Caption = "业主信息";
            this.navClientList.Name = "navClientList";
            this.navClientList.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navClientList_LinkClicked);
            this.navBuildingList.Caption = "楼宇信息";
            this.navBuildingList.Name = "navBuildingList";
            this.navBuildingList.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBuildingList_LinkClicked);
            this.navArea.Caption = "小区信息";
            this.navArea.Name = "navArea";
            this.navArea.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navArea_LinkClicked);
            this.navClientStatus.Caption = "业主状态";
            this.navClientStatus.Name = "navClientStatus";
            this.navClientStatus.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navClientStatus_LinkClicked);
            this.navStaff.Caption = "职员信息";
            this.navStaff.Name = "navStaff";
            this.navStaff.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navStaff_LinkClicked);
            this.navFeeCategoryList.Caption = "收费项目";
            this.navFeeCategoryList.Name = "navFeeCategoryList";
            this.navFeeCategoryList.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navFeeCategoryList_LinkClicked);
            this.navRecordType.Caption = "抄表项目";
            this.navRecordType.Name = "navRecordType";
            this.navRecordType.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navRecordType_LinkClicked);
            this.navInstrumetation.Caption = "总表";
            this.navInstrumetation.Name = "navInstrumetation";
            this.navInstrumetation.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navInstrumetation_LinkClicked);
            this.navPaymentType.Caption = "付款方式";
            this.navPaymentType.Name = "navPaymentType";
            this.navPaymentType.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navPaymentType_LinkClicked);
            this.navBillType.Caption = "开票方式";
            this.navBillType.Name = "navBillType";
            this.navBillType.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBillType_LinkClicked);
            this.navStart.Caption = "开始";
            this.navStart.Name = "navStart";
            this.navStart.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navStart_LinkClicked);
            this.navCompany.Caption = "公司信息";
            this.navCompany.Name = "navCompany";
            this.navCompany.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navCompany_LinkClicked);
            this.navActivate.Caption = "软件激活";
            this.navActivate.Name = "navActivate";
            this.navActivate.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navActivate_LinkClicked);
            this.navExit.Caption = "退出系统";
            this.navExit.Name = "navExit";
            this.navExit.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navExit_LinkClicked);
            // 
            // frmMain
            // 
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.navBar);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "物业收费管理系统";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarCheckItem menuSkinWindowsXP;
        private DevExpress.XtraBars.BarCheckItem menuSkinFlat;
        private DevExpress.XtraBars.BarCheckItem menuSkinUltraFlat;
        private DevExpress.XtraBars.BarCheckItem menuSkinStyle3D;
        private DevExpress.XtraBars.BarCheckItem menuSkinOffice2003;
        private DevExpress.XtraBars.BarButtonItem butExit;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraNavBar.NavBarControl navBar;
        private DevExpress.XtraNavBar.NavBarGroup navGroupFee;
        private DevExpress.XtraNavBar.NavBarGroup navGroupData;
        private DevExpress.XtraNavBar.NavBarGroup navGroupSystem;
        private DevExpress.XtraNavBar.NavBarItem navPeriodReceivableFee;
        private DevExpress.XtraNavBar.NavBarItem navRecordData;
        private DevExpress.XtraNavBar.NavBarItem navPeriodFee;
        private DevExpress.XtraNavBar.NavBarItem navPrestore;
        private DevExpress.XtraNavBar.NavBarItem navBackPrestore;
        private DevExpress.XtraNavBar.NavBarItem navTempFeeIncome;
        private DevExpress.XtraNavBar.NavBarItem navGuaranteeFee;
        private DevExpress.XtraNavBar.NavBarItem navClientList;
        private DevExpress.XtraNavBar.NavBarItem navBuildingList;
        private DevExpress.XtraNavBar.NavBarItem navArea;
        private DevExpress.XtraNavBar.NavBarItem navClientStatus;
        private DevExpress.XtraNavBar.NavBarItem navStaff;
        private DevExpress.XtraNavBar.NavBarItem navFeeCategoryList;
        private DevExpress.XtraNavBar.NavBarItem navRecordType;
        private DevExpress.XtraNavBar.NavBarItem navInstrumetation;
        private DevExpress.XtraNavBar.NavBarItem navPaymentType;
        private DevExpress.XtraNavBar.NavBarItem navBillType;
        private DevExpress.XtraNavBar.NavBarItem navStart;
        private DevExpress.XtraNavBar.NavBarItem navCompany;
        private DevExpress.XtraNavBar.NavBarItem navActivate;
        private DevExpress.XtraNavBar.NavBarItem navExit;
    }
}
