namespace Rainbow.Framework.MessageFlow
{
    /// <summary>
    /// 信息发送
    /// </summary>
    public static class MessageFlowManager
    {
        /// <summary>
        /// 发送信息：指定了接收人时发给该接收人，否则发给信息流转的每个接收人
        /// </summary>
        public static void SendMessage(MessageFlowRun messageFlowRun)
        {
            if (!string.IsNullOrEmpty(messageFlowRun.Receiver))
            {
                messageFlowRun.Insert();
                return;
            }

            MessageFlow messageFlow = new MessageFlow();
            messageFlow.MessageFlowID = messageFlowRun.MessageFlowID;
            foreach (MessageFlowReceiver receiver in messageFlow.Receivers)
            {
                messageFlowRun.Receiver = receiver.Receiver;
                messageFlowRun.Insert();
            }
        }
    }
}
