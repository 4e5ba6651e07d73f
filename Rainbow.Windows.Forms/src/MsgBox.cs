/*
 * Routes every dialog through XtraMessageBox.Show so the application shows DevExpress-styled
 * message boxes through a few shortcuts. All overloads funnel into the five-argument Show. The
 * forms without an owner pass null, and the forms without a caption supply the default "提示".
 * ShowInformation always uses an OK button with an information icon, and ShowQuestion always uses
 * Yes and No buttons with a question icon. Callers of ShowQuestion therefore compare the result
 * against DialogResult.Yes.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Rainbow.Windows.Forms
{
    public static class MsgBox
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return  XtraMessageBox.Show(owner, text, caption, buttons, icon);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Show(null,text, caption, buttons, icon);
        }

        public static DialogResult ShowInformation(IWin32Window owner, string text, string caption)
        {
            return Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowInformation(string text, string caption)
        {
            return ShowInformation(null, text, caption);
        }

        public static DialogResult ShowInformation(IWin32Window owner, string text)
        {
            return ShowInformation(owner, text, "提示");
        }

        public static DialogResult ShowInformation(string text)
        {
            return ShowInformation(null, text, "提示");
        }

        public static DialogResult ShowQuestion(IWin32Window owner, string text, string caption)
        {
            return Show(owner, text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static DialogResult ShowQuestion(string text, string caption)
        {
            return ShowQuestion(null, text, caption);
        }
        public static DialogResult ShowQuestion(IWin32Window owner, string text)
        {
            return ShowQuestion(owner, text, "提示");
        }

        public static DialogResult ShowQuestion(string text)
        {
            return ShowQuestion(null, text, "提示");
        }
    }
}
