// Stand-in for DevExpress: editor texts localizer (message-box buttons, navigator hints, ...).
using DevExpress.Utils.Localization;

namespace DevExpress.XtraEditors.Controls
{
    public enum StringId
    {
        Apply, CalcButtonBack, CalcButtonC, CalcButtonCE, CalcButtonMC, CalcButtonMR, CalcButtonMS, CalcButtonMx, CalcButtonSqrt, CalcError, Cancel, CaptionError, CheckChecked, CheckIndeterminate, CheckUnchecked, ColorTabCustom, ColorTabSystem, ColorTabWeb, ContainerAccessibleEditName, DataEmpty, DateEditClear, DateEditToday, FilterClauseAnyOf, FilterClauseBeginsWith, FilterClauseBetween, FilterClauseBetweenAnd, FilterClauseContains, FilterClauseDoesNotContain, FilterClauseDoesNotEqual, FilterClauseEndsWith, FilterClauseEquals, FilterClauseGreater, FilterClauseGreaterOrEqual, FilterClauseIsNotNull, FilterClauseIsNull, FilterClauseLess, FilterClauseLessOrEqual, FilterClauseLike, FilterClauseNoneOf, FilterClauseNotBetween, FilterClauseNotLike, FilterCriteriaToStringBetween, FilterCriteriaToStringBinaryOperatorBitwiseAnd, FilterCriteriaToStringBinaryOperatorBitwiseOr, FilterCriteriaToStringBinaryOperatorBitwiseXor, FilterCriteriaToStringBinaryOperatorDivide, FilterCriteriaToStringBinaryOperatorEqual, FilterCriteriaToStringBinaryOperatorGreater, FilterCriteriaToStringBinaryOperatorGreaterOrEqual, FilterCriteriaToStringBinaryOperatorLess, FilterCriteriaToStringBinaryOperatorLessOrEqual, FilterCriteriaToStringBinaryOperatorLike, FilterCriteriaToStringBinaryOperatorMinus, FilterCriteriaToStringBinaryOperatorModulo, FilterCriteriaToStringBinaryOperatorMultiply, FilterCriteriaToStringBinaryOperatorNotEqual, FilterCriteriaToStringBinaryOperatorPlus, FilterCriteriaToStringFunctionCustom, FilterCriteriaToStringFunctionIif, FilterCriteriaToStringFunctionIsNull, FilterCriteriaToStringFunctionLen, FilterCriteriaToStringFunctionLower, FilterCriteriaToStringFunctionNone, FilterCriteriaToStringFunctionSubstring, FilterCriteriaToStringFunctionTrim, FilterCriteriaToStringFunctionUpper, FilterCriteriaToStringGroupOperatorAnd, FilterCriteriaToStringGroupOperatorOr, FilterCriteriaToStringIn, FilterCriteriaToStringIsNotNull, FilterCriteriaToStringNotLike, FilterCriteriaToStringUnaryOperatorBitwiseNot, FilterCriteriaToStringUnaryOperatorIsNull, FilterCriteriaToStringUnaryOperatorMinus, FilterCriteriaToStringUnaryOperatorNot, FilterCriteriaToStringUnaryOperatorPlus, FilterEmptyEnter, FilterEmptyValue, FilterGroupAnd, FilterGroupNotAnd, FilterGroupNotOr, FilterGroupOr, FilterMenuClearAll, FilterMenuConditionAdd, FilterMenuGroupAdd, FilterMenuRowRemove, FilterToolTipElementAdd, FilterToolTipKeysAdd, FilterToolTipKeysRemove, FilterToolTipNodeAction, FilterToolTipNodeAdd, FilterToolTipNodeRemove, FilterToolTipValueType, ImagePopupEmpty, ImagePopupPicture, InvalidValueText, LookUpColumnDefaultName, LookUpEditValueIsNull, LookUpInvalidEditValueType, MaskBoxValidateError, NavigatorAppendButtonHint, NavigatorCancelEditButtonHint, NavigatorEditButtonHint, NavigatorEndEditButtonHint, NavigatorFirstButtonHint, NavigatorLastButtonHint, NavigatorNextButtonHint, NavigatorNextPageButtonHint, NavigatorPreviousButtonHint, NavigatorPreviousPageButtonHint, NavigatorRemoveButtonHint, NavigatorTextStringFormat, None, NotValidArrayLength, OK, PictureEditCopyImageError, PictureEditMenuCopy, PictureEditMenuCut, PictureEditMenuDelete, PictureEditMenuLoad, PictureEditMenuPaste, PictureEditMenuSave, PictureEditOpenFileError, PictureEditOpenFileErrorCaption, PictureEditOpenFileFilter, PictureEditOpenFileTitle, PictureEditSaveFileFilter, PictureEditSaveFileTitle, PreviewPanelText, TabHeaderButtonClose, TabHeaderButtonNext, TabHeaderButtonPrev, TextEditMenuCopy, TextEditMenuCut, TextEditMenuDelete, TextEditMenuPaste, TextEditMenuSelectAll, TextEditMenuUndo, TransparentBackColorNotSupported, UnknownPictureFormat, XtraMessageBoxAbortButtonText, XtraMessageBoxCancelButtonText, XtraMessageBoxIgnoreButtonText, XtraMessageBoxNoButtonText, XtraMessageBoxOkButtonText, XtraMessageBoxRetryButtonText, XtraMessageBoxYesButtonText
    }

    public class Localizer : XtraLocalizer
    {
        static Localizer active;

        public static Localizer Active { get { return active ?? (active = new Localizer()); } set { active = value; } }

        public virtual string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                case StringId.OK: case StringId.XtraMessageBoxOkButtonText: return "OK";
                case StringId.Cancel: case StringId.XtraMessageBoxCancelButtonText: return "Cancel";
                case StringId.XtraMessageBoxYesButtonText: return "&Yes";
                case StringId.XtraMessageBoxNoButtonText: return "&No";
                case StringId.XtraMessageBoxAbortButtonText: return "&Abort";
                case StringId.XtraMessageBoxRetryButtonText: return "&Retry";
                case StringId.XtraMessageBoxIgnoreButtonText: return "&Ignore";
                case StringId.NavigatorFirstButtonHint: return "First";
                case StringId.NavigatorPreviousButtonHint: return "Previous";
                case StringId.NavigatorNextButtonHint: return "Next";
                case StringId.NavigatorLastButtonHint: return "Last";
                case StringId.NavigatorPreviousPageButtonHint: return "Previous Page";
                case StringId.NavigatorNextPageButtonHint: return "Next Page";
                case StringId.NavigatorTextStringFormat: return "Record {0} of {1}";
                case StringId.DateEditToday: return "Today";
                case StringId.DateEditClear: return "Clear";
                case StringId.CheckChecked: return "Checked";
                case StringId.CheckUnchecked: return "Unchecked";
                case StringId.None: return string.Empty;
                // An id without a case here gets whatever NameToText makes of it, whereas
                // DevExpress gives every id its own English text.
                default: return NameToText(id);
            }
        }

        /// <summary>Text the stand-in shows: from the active localizer, English when it has none.</summary>
        internal static string GetText(StringId id)
        {
            return Text(Active.GetLocalizedString(id), new Localizer().GetLocalizedString(id));
        }
    }
}
