/*
 * Contract for a reminder check that returns the message runs due to be sent.
 */
using System.Collections.Generic;
using Rainbow.Framework.MessageFlow;

namespace Rainbow.Framework.RemindManage
{
    public  interface IRemind
    {
        IEnumerable<MessageFlowRun> Validate();
    }
}
