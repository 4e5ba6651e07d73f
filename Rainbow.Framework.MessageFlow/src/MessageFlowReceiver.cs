using Rainbow.Framework.Data;
using Rainbow.Framework.ORM;

namespace Rainbow.Framework.MessageFlow
{
    /// <summary>
    /// 信息流转的接收人
    /// </summary>
    public class MessageFlowReceiver : BaseEntity
    {
        public static string ID_Member = "ID";
        private int iD = 0;
        [DataServiceDescription("ID", Primary = true, Increment = true, IsTable = true)]
        public int ID
        {
            get { return iD; }
            set { iD = value; }
        }

        public static string MessageFlowID_Member = "MessageFlowID";
        private string messageFlowID = string.Empty;
        [DataServiceDescription("messageFlowID", Primary = false, Increment = false, IsTable = true)]
        public string MessageFlowID
        {
            get { return messageFlowID; }
            set { messageFlowID = value; }
        }

        public static string Receiver_Member = "Receiver";
        private string receiver = string.Empty;
        [DataServiceDescription("receiver", Primary = false, Increment = false, IsTable = true)]
        public string Receiver
        {
            get { return receiver; }
            set { receiver = value; }
        }

        public MessageFlowReceiver()
            : base("MessageFlowReceiver", string.Empty)
        {
        }
    }
}
