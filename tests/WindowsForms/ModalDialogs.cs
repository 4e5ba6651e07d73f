/*
 * Answers the modal dialogs that the code under test opens from blocking calls, using a timer that
 * ticks inside their modal loop, and records what each showed. Each tick handles every visible
 * modal form it has not handled before: it logs the caption and label texts to Seen, then calls
 * the given answer or presses the form's AcceptButton. The second namespace adds HostTest, which
 * sets the static user, model and power applier the dialogs read, with helpers to find fields and
 * tree nodes and to insert powers, and DeptUser for the department and user tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ralletra.Tests.WindowsForms
{
    /// <summary>
    /// While in use, answers each modal dialog the code under test opens (a timer in its message loop):
    /// keeps its caption and label texts in Seen and presses its accept button, or lets Answer handle it.
    /// </summary>
    public sealed class ModalDialogs : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer, so ticks run on the UI thread even while a modal dialog blocks
        /// the test.
        /// </summary>
        private readonly Timer _timer = new Timer();
        private readonly HashSet<Form> _answered = new HashSet<Form>();
        public readonly List<string> Seen = new List<string>();

        public ModalDialogs(Action<Form> answer = null)
        {
            _timer.Interval = 50;
            _timer.Tick += delegate
            {
                // Iterates a copy, because answering a form can close it and change OpenForms
                // during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Add returns false for a form already handled, so each form is answered at
                    // most once.
                    if (!form.Modal || !form.Visible || !_answered.Add(form)) continue;
                    // Entries read caption:label|label, with labels in depth-first order.
                    Seen.Add(form.Text + ":" + string.Join("|", Labels(form)));
                    // Without an answer callback, the form must have an AcceptButton.
                    if (answer != null) answer(form);
                    else ((IButtonControl)form.AcceptButton).PerformClick();
                }
            };
            _timer.Start();
        }

        private static IEnumerable<string> Labels(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is Label) yield return control.Text;
                foreach (string text in Labels(control)) yield return text;
            }
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }
}

namespace Ralletra.Tests.WindowsForms
{
    using System.Reflection;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;
    using Rainbow.Framework.Base;
    using Rainbow.Framework.Common;
    using Rainbow.Framework.Power;
    using Rainbow.Windows.Forms;
    using Ralletra.Tests.Framework;

    /// <summary>
    /// What a host program sets before it opens the dialogs: the current user u1 and the power applier.
    /// </summary>
    public abstract class HostTest : SQLiteDatabaseTest
    {
        protected HostTest()
        {
            // These settings are static, so each test's constructor sets them again; u1 is also
            // one of the two users listed.
            AppInfo.CurrentUser = new TestUser("u1", "D1");
            PowerApply.Model = "PMS";
            PowerApply.PowerApplyer = new PowerApplyWindows();
            BaseInfo.Users = new System.Windows.Forms.BindingSource(new[] { new TestUser("u1", "D1"), new TestUser("u2", "D1") }, null);
        }

        /// <summary>A designer field of a form or control.</summary>
        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        protected static TreeListNode Node(TreeList tree, string field, string value)
        {
            // Returns the first node anywhere in the tree whose field reads as the given text;
            // First throws if there is none.
            return All(tree.Nodes).First(n => Convert.ToString(n.GetValue(field)) == value);
        }

        protected static IEnumerable<TreeListNode> All(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                yield return node;
                foreach (TreeListNode child in All(node.Nodes)) yield return child;
            }
        }

        /// <summary>
        /// The tests pass several control names joined by commas.
        /// </summary>
        protected static void Power(string powerID, string parentID, string powerName, string formName = "", string controlName = "")
        {
            PowerInfo power = new PowerInfo();
            power.PowerID = powerID;
            power.ParentID = parentID;
            power.PowerName = powerName;
            power.Model = "PMS";
            power.FormName = formName;
            power.ControlName = controlName;
            power.IsPower = true;
            power.Insert();
        }
    }

    /// <summary>
    /// A department or user of PowerManageForm's user tree.
    /// </summary>
    public class DeptUser : IDeptUser
    {
        public DeptUser(string itemID, string parentID, string itemName, bool isUser)
        {
            ItemID = itemID;
            ParentID = parentID;
            ItemName = itemName;
            IsUser = isUser;
        }

        public string TreeID { get { return ItemID; } }
        public string ItemID { get; set; }
        public string ItemName { get; set; }
        public string ParentID { get; set; }
        public bool IsUser { get; set; }
        public string PrincipalID { get; set; }
    }
}
