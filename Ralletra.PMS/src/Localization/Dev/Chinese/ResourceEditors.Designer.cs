namespace Ralletra.PMS.Localization.Dev.Chinese {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourceEditors {
        
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceEditors() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Ralletra.PMS.Localization.Dev.Chinese.ResourceEditors", typeof(ResourceEditors).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Apply {
            get {
                return ResourceManager.GetString("Apply", resourceCulture);
            }
        }
        
        internal static string CalcButtonBack {
            get {
                return ResourceManager.GetString("CalcButtonBack", resourceCulture);
            }
        }
        
        internal static string CalcButtonC {
            get {
                return ResourceManager.GetString("CalcButtonC", resourceCulture);
            }
        }
        
        internal static string CalcButtonCE {
            get {
                return ResourceManager.GetString("CalcButtonCE", resourceCulture);
            }
        }
        
        internal static string CalcButtonMC {
            get {
                return ResourceManager.GetString("CalcButtonMC", resourceCulture);
            }
        }
        
        internal static string CalcButtonMR {
            get {
                return ResourceManager.GetString("CalcButtonMR", resourceCulture);
            }
        }
        
        internal static string CalcButtonMS {
            get {
                return ResourceManager.GetString("CalcButtonMS", resourceCulture);
            }
        }
        
        internal static string CalcButtonMx {
            get {
                return ResourceManager.GetString("CalcButtonMx", resourceCulture);
            }
        }
        
        internal static string CalcButtonSqrt {
            get {
                return ResourceManager.GetString("CalcButtonSqrt", resourceCulture);
            }
        }
        
        internal static string CalcError {
            get {
                return ResourceManager.GetString("CalcError", resourceCulture);
            }
        }
        
        internal static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        internal static string CaptionError {
            get {
                return ResourceManager.GetString("CaptionError", resourceCulture);
            }
        }
        
        internal static string CheckChecked {
            get {
                return ResourceManager.GetString("CheckChecked", resourceCulture);
            }
        }
        
        internal static string CheckIndeterminate {
            get {
                return ResourceManager.GetString("CheckIndeterminate", resourceCulture);
            }
        }
        
        internal static string CheckUnchecked {
            get {
                return ResourceManager.GetString("CheckUnchecked", resourceCulture);
            }
        }
        
        internal static string ColorTabCustom {
            get {
                return ResourceManager.GetString("ColorTabCustom", resourceCulture);
            }
        }
        
        internal static string ColorTabSystem {
            get {
                return ResourceManager.GetString("ColorTabSystem", resourceCulture);
            }
        }
        
        internal static string ColorTabWeb {
            get {
                return ResourceManager.GetString("ColorTabWeb", resourceCulture);
            }
        }
        
        internal static string ContainerAccessibleEditName {
            get {
                return ResourceManager.GetString("ContainerAccessibleEditName", resourceCulture);
            }
        }
        
        internal static string DataEmpty {
            get {
                return ResourceManager.GetString("DataEmpty", resourceCulture);
            }
        }
        
        internal static string DateEditClear {
            get {
                return ResourceManager.GetString("DateEditClear", resourceCulture);
            }
        }
        
        internal static string DateEditToday {
            get {
                return ResourceManager.GetString("DateEditToday", resourceCulture);
            }
        }
        
        internal static string FilterClauseAnyOf {
            get {
                return ResourceManager.GetString("FilterClauseAnyOf", resourceCulture);
            }
        }
        
        internal static string FilterClauseBeginsWith {
            get {
                return ResourceManager.GetString("FilterClauseBeginsWith", resourceCulture);
            }
        }
        
        internal static string FilterClauseBetween {
            get {
                return ResourceManager.GetString("FilterClauseBetween", resourceCulture);
            }
        }
        
        internal static string FilterClauseBetweenAnd {
            get {
                return ResourceManager.GetString("FilterClauseBetweenAnd", resourceCulture);
            }
        }
        
        internal static string FilterClauseContains {
            get {
                return ResourceManager.GetString("FilterClauseContains", resourceCulture);
            }
        }
        
        internal static string FilterClauseDoesNotContain {
            get {
                return ResourceManager.GetString("FilterClauseDoesNotContain", resourceCulture);
            }
        }
        
        internal static string FilterClauseDoesNotEqual {
            get {
                return ResourceManager.GetString("FilterClauseDoesNotEqual", resourceCulture);
            }
        }
        
        internal static string FilterClauseEndsWith {
            get {
                return ResourceManager.GetString("FilterClauseEndsWith", resourceCulture);
            }
        }
        
        internal static string FilterClauseEquals {
            get {
                return ResourceManager.GetString("FilterClauseEquals", resourceCulture);
            }
        }
        
        internal static string FilterClauseGreater {
            get {
                return ResourceManager.GetString("FilterClauseGreater", resourceCulture);
            }
        }
        
        internal static string FilterClauseGreaterOrEqual {
            get {
                return ResourceManager.GetString("FilterClauseGreaterOrEqual", resourceCulture);
            }
        }
        
        internal static string FilterClauseIsNotNull {
            get {
                return ResourceManager.GetString("FilterClauseIsNotNull", resourceCulture);
            }
        }
        
        internal static string FilterClauseIsNull {
            get {
                return ResourceManager.GetString("FilterClauseIsNull", resourceCulture);
            }
        }
        
        internal static string FilterClauseLess {
            get {
                return ResourceManager.GetString("FilterClauseLess", resourceCulture);
            }
        }
        
        internal static string FilterClauseLessOrEqual {
            get {
                return ResourceManager.GetString("FilterClauseLessOrEqual", resourceCulture);
            }
        }
        
        internal static string FilterClauseLike {
            get {
                return ResourceManager.GetString("FilterClauseLike", resourceCulture);
            }
        }
        
        internal static string FilterClauseNoneOf {
            get {
                return ResourceManager.GetString("FilterClauseNoneOf", resourceCulture);
            }
        }
        
        internal static string FilterClauseNotBetween {
            get {
                return ResourceManager.GetString("FilterClauseNotBetween", resourceCulture);
            }
        }
        
        internal static string FilterClauseNotLike {
            get {
                return ResourceManager.GetString("FilterClauseNotLike", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringBetween {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringBetween", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringBinaryOperatorBitwiseAnd {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringBinaryOperatorBitwiseAnd", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringBinaryOperatorBitwiseOr {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringBinaryOperatorBitwiseOr", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringBinaryOperatorBitwiseXor {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringBinaryOperatorBitwiseXor", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringBinaryOperatorDivide {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringBinaryOperatorDivide", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringBinaryOperatorEqual {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringBinaryOperatorEqual", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringBinaryOperatorGreater {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringBinaryOperatorGreater", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringBinaryOperatorGreaterOrEqual {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringBinaryOperatorGreaterOrEqual", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringBinaryOperatorLess {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringBinaryOperatorLess", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringBinaryOperatorLessOrEqual {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringBinaryOperatorLessOrEqual", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringBinaryOperatorLike {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringBinaryOperatorLike", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringBinaryOperatorMinus {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringBinaryOperatorMinus", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringBinaryOperatorModulo {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringBinaryOperatorModulo", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringBinaryOperatorMultiply {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringBinaryOperatorMultiply", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringBinaryOperatorNotEqual {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringBinaryOperatorNotEqual", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringBinaryOperatorPlus {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringBinaryOperatorPlus", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringFunctionCustom {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringFunctionCustom", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringFunctionIif {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringFunctionIif", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringFunctionIsNull {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringFunctionIsNull", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringFunctionLen {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringFunctionLen", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringFunctionLower {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringFunctionLower", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringFunctionNone {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringFunctionNone", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringFunctionSubstring {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringFunctionSubstring", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringFunctionTrim {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringFunctionTrim", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringFunctionUpper {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringFunctionUpper", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringGroupOperatorAnd {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringGroupOperatorAnd", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringGroupOperatorOr {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringGroupOperatorOr", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringIn {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringIn", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringIsNotNull {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringIsNotNull", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringNotLike {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringNotLike", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringUnaryOperatorBitwiseNot {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringUnaryOperatorBitwiseNot", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringUnaryOperatorIsNull {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringUnaryOperatorIsNull", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringUnaryOperatorMinus {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringUnaryOperatorMinus", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringUnaryOperatorNot {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringUnaryOperatorNot", resourceCulture);
            }
        }
        
        internal static string FilterCriteriaToStringUnaryOperatorPlus {
            get {
                return ResourceManager.GetString("FilterCriteriaToStringUnaryOperatorPlus", resourceCulture);
            }
        }
        
        internal static string FilterEmptyEnter {
            get {
                return ResourceManager.GetString("FilterEmptyEnter", resourceCulture);
            }
        }
        
        internal static string FilterEmptyValue {
            get {
                return ResourceManager.GetString("FilterEmptyValue", resourceCulture);
            }
        }
        
        internal static string FilterGroupAnd {
            get {
                return ResourceManager.GetString("FilterGroupAnd", resourceCulture);
            }
        }
        
        internal static string FilterGroupNotAnd {
            get {
                return ResourceManager.GetString("FilterGroupNotAnd", resourceCulture);
            }
        }
        
        internal static string FilterGroupNotOr {
            get {
                return ResourceManager.GetString("FilterGroupNotOr", resourceCulture);
            }
        }
        
        internal static string FilterGroupOr {
            get {
                return ResourceManager.GetString("FilterGroupOr", resourceCulture);
            }
        }
        
        internal static string FilterMenuClearAll {
            get {
                return ResourceManager.GetString("FilterMenuClearAll", resourceCulture);
            }
        }
        
        internal static string FilterMenuConditionAdd {
            get {
                return ResourceManager.GetString("FilterMenuConditionAdd", resourceCulture);
            }
        }
        
        internal static string FilterMenuGroupAdd {
            get {
                return ResourceManager.GetString("FilterMenuGroupAdd", resourceCulture);
            }
        }
        
        internal static string FilterMenuRowRemove {
            get {
                return ResourceManager.GetString("FilterMenuRowRemove", resourceCulture);
            }
        }
        
        internal static string FilterToolTipElementAdd {
            get {
                return ResourceManager.GetString("FilterToolTipElementAdd", resourceCulture);
            }
        }
        
        internal static string FilterToolTipKeysAdd {
            get {
                return ResourceManager.GetString("FilterToolTipKeysAdd", resourceCulture);
            }
        }
        
        internal static string FilterToolTipKeysRemove {
            get {
                return ResourceManager.GetString("FilterToolTipKeysRemove", resourceCulture);
            }
        }
        
        internal static string FilterToolTipNodeAction {
            get {
                return ResourceManager.GetString("FilterToolTipNodeAction", resourceCulture);
            }
        }
        
        internal static string FilterToolTipNodeAdd {
            get {
                return ResourceManager.GetString("FilterToolTipNodeAdd", resourceCulture);
            }
        }
        
        internal static string FilterToolTipNodeRemove {
            get {
                return ResourceManager.GetString("FilterToolTipNodeRemove", resourceCulture);
            }
        }
        
        internal static string FilterToolTipValueType {
            get {
                return ResourceManager.GetString("FilterToolTipValueType", resourceCulture);
            }
        }
        
        internal static string ImagePopupEmpty {
            get {
                return ResourceManager.GetString("ImagePopupEmpty", resourceCulture);
            }
        }
        
        internal static string ImagePopupPicture {
            get {
                return ResourceManager.GetString("ImagePopupPicture", resourceCulture);
            }
        }
        
        internal static string InvalidValueText {
            get {
                return ResourceManager.GetString("InvalidValueText", resourceCulture);
            }
        }
        
        internal static string LookUpColumnDefaultName {
            get {
                return ResourceManager.GetString("LookUpColumnDefaultName", resourceCulture);
            }
        }
        
        internal static string LookUpEditValueIsNull {
            get {
                return ResourceManager.GetString("LookUpEditValueIsNull", resourceCulture);
            }
        }
        
        internal static string LookUpInvalidEditValueType {
            get {
                return ResourceManager.GetString("LookUpInvalidEditValueType", resourceCulture);
            }
        }
        
        internal static string MaskBoxValidateError {
            get {
                return ResourceManager.GetString("MaskBoxValidateError", resourceCulture);
            }
        }
        
        internal static string NavigatorAppendButtonHint {
            get {
                return ResourceManager.GetString("NavigatorAppendButtonHint", resourceCulture);
            }
        }
        
        internal static string NavigatorCancelEditButtonHint {
            get {
                return ResourceManager.GetString("NavigatorCancelEditButtonHint", resourceCulture);
            }
        }
        
        internal static string NavigatorEditButtonHint {
            get {
                return ResourceManager.GetString("NavigatorEditButtonHint", resourceCulture);
            }
        }
        
        internal static string NavigatorEndEditButtonHint {
            get {
                return ResourceManager.GetString("NavigatorEndEditButtonHint", resourceCulture);
            }
        }
        
        internal static string NavigatorFirstButtonHint {
            get {
                return ResourceManager.GetString("NavigatorFirstButtonHint", resourceCulture);
            }
        }
        
        internal static string NavigatorLastButtonHint {
            get {
                return ResourceManager.GetString("NavigatorLastButtonHint", resourceCulture);
            }
        }
        
        internal static string NavigatorNextButtonHint {
            get {
                return ResourceManager.GetString("NavigatorNextButtonHint", resourceCulture);
            }
        }
        
        internal static string NavigatorNextPageButtonHint {
            get {
                return ResourceManager.GetString("NavigatorNextPageButtonHint", resourceCulture);
            }
        }
        
        internal static string NavigatorPreviousButtonHint {
            get {
                return ResourceManager.GetString("NavigatorPreviousButtonHint", resourceCulture);
            }
        }
        
        internal static string NavigatorPreviousPageButtonHint {
            get {
                return ResourceManager.GetString("NavigatorPreviousPageButtonHint", resourceCulture);
            }
        }
        
        internal static string NavigatorRemoveButtonHint {
            get {
                return ResourceManager.GetString("NavigatorRemoveButtonHint", resourceCulture);
            }
        }
        
        internal static string NavigatorTextStringFormat {
            get {
                return ResourceManager.GetString("NavigatorTextStringFormat", resourceCulture);
            }
        }
        
        internal static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        internal static string NotValidArrayLength {
            get {
                return ResourceManager.GetString("NotValidArrayLength", resourceCulture);
            }
        }
        
        internal static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        
        internal static string PictureEditCopyImageError {
            get {
                return ResourceManager.GetString("PictureEditCopyImageError", resourceCulture);
            }
        }
        
        internal static string PictureEditMenuCopy {
            get {
                return ResourceManager.GetString("PictureEditMenuCopy", resourceCulture);
            }
        }
        
        internal static string PictureEditMenuCut {
            get {
                return ResourceManager.GetString("PictureEditMenuCut", resourceCulture);
            }
        }
        
        internal static string PictureEditMenuDelete {
            get {
                return ResourceManager.GetString("PictureEditMenuDelete", resourceCulture);
            }
        }
        
        internal static string PictureEditMenuLoad {
            get {
                return ResourceManager.GetString("PictureEditMenuLoad", resourceCulture);
            }
        }
        
        internal static string PictureEditMenuPaste {
            get {
                return ResourceManager.GetString("PictureEditMenuPaste", resourceCulture);
            }
        }
        
        internal static string PictureEditMenuSave {
            get {
                return ResourceManager.GetString("PictureEditMenuSave", resourceCulture);
            }
        }
        
        internal static string PictureEditOpenFileError {
            get {
                return ResourceManager.GetString("PictureEditOpenFileError", resourceCulture);
            }
        }
        
        internal static string PictureEditOpenFileErrorCaption {
            get {
                return ResourceManager.GetString("PictureEditOpenFileErrorCaption", resourceCulture);
            }
        }
        
        internal static string PictureEditOpenFileFilter {
            get {
                return ResourceManager.GetString("PictureEditOpenFileFilter", resourceCulture);
            }
        }
        
        internal static string PictureEditOpenFileTitle {
            get {
                return ResourceManager.GetString("PictureEditOpenFileTitle", resourceCulture);
            }
        }
        
        internal static string PictureEditSaveFileFilter {
            get {
                return ResourceManager.GetString("PictureEditSaveFileFilter", resourceCulture);
            }
        }
        
        internal static string PictureEditSaveFileTitle {
            get {
                return ResourceManager.GetString("PictureEditSaveFileTitle", resourceCulture);
            }
        }
        
        internal static string PreviewPanelText {
            get {
                return ResourceManager.GetString("PreviewPanelText", resourceCulture);
            }
        }
        
        internal static string TabHeaderButtonClose {
            get {
                return ResourceManager.GetString("TabHeaderButtonClose", resourceCulture);
            }
        }
        
        internal static string TabHeaderButtonNext {
            get {
                return ResourceManager.GetString("TabHeaderButtonNext", resourceCulture);
            }
        }
        
        internal static string TabHeaderButtonPrev {
            get {
                return ResourceManager.GetString("TabHeaderButtonPrev", resourceCulture);
            }
        }
        
        internal static string TextEditMenuCopy {
            get {
                return ResourceManager.GetString("TextEditMenuCopy", resourceCulture);
            }
        }
        
        internal static string TextEditMenuCut {
            get {
                return ResourceManager.GetString("TextEditMenuCut", resourceCulture);
            }
        }
        
        internal static string TextEditMenuDelete {
            get {
                return ResourceManager.GetString("TextEditMenuDelete", resourceCulture);
            }
        }
        
        internal static string TextEditMenuPaste {
            get {
                return ResourceManager.GetString("TextEditMenuPaste", resourceCulture);
            }
        }
        
        internal static string TextEditMenuSelectAll {
            get {
                return ResourceManager.GetString("TextEditMenuSelectAll", resourceCulture);
            }
        }
        
        internal static string TextEditMenuUndo {
            get {
                return ResourceManager.GetString("TextEditMenuUndo", resourceCulture);
            }
        }
        
        internal static string TransparentBackColorNotSupported {
            get {
                return ResourceManager.GetString("TransparentBackColorNotSupported", resourceCulture);
            }
        }
        
        internal static string UnknownPictureFormat {
            get {
                return ResourceManager.GetString("UnknownPictureFormat", resourceCulture);
            }
        }
        
        internal static string XtraMessageBoxAbortButtonText {
            get {
                return ResourceManager.GetString("XtraMessageBoxAbortButtonText", resourceCulture);
            }
        }
        
        internal static string XtraMessageBoxCancelButtonText {
            get {
                return ResourceManager.GetString("XtraMessageBoxCancelButtonText", resourceCulture);
            }
        }
        
        internal static string XtraMessageBoxIgnoreButtonText {
            get {
                return ResourceManager.GetString("XtraMessageBoxIgnoreButtonText", resourceCulture);
            }
        }
        
        internal static string XtraMessageBoxNoButtonText {
            get {
                return ResourceManager.GetString("XtraMessageBoxNoButtonText", resourceCulture);
            }
        }
        
        internal static string XtraMessageBoxOkButtonText {
            get {
                return ResourceManager.GetString("XtraMessageBoxOkButtonText", resourceCulture);
            }
        }
        
        internal static string XtraMessageBoxRetryButtonText {
            get {
                return ResourceManager.GetString("XtraMessageBoxRetryButtonText", resourceCulture);
            }
        }
        
        internal static string XtraMessageBoxYesButtonText {
            get {
                return ResourceManager.GetString("XtraMessageBoxYesButtonText", resourceCulture);
            }
        }
    }
}
