namespace Ralletra.PMS {
    public enum LanguageStyle {
        /// <summary>
        /// 中文
        /// </summary>
        Chinese,

        /// <summary>
        /// 英文
        /// </summary>
        English
    }
}
