using System.Windows.Forms;

namespace Rainbow.Windows.Forms
{
    /// <summary>
    /// 实体的绑定源：数据导航器和表格共用一个 Position
    /// </summary>
    /// <typeparam name="T">实体类型</typeparam>
    public class BindingCollection<T> : BindingSource where T : class
    {
        /// <summary>
        /// 当前实体，没有数据时为 null
        /// </summary>
        public T CurrentEntity
        {
            get { return Current as T; }
        }
    }
}
