/*
 * Tests the user log, message routes and the timed reminder against each test's new SQLite
 * database. The constructor points AppConfig at a temp file and stores route MF1 with receivers u1
 * and u2, so a message sent on MF1 is stored once per receiver. Messages reads them back sorted by
 * receiver. The reminder test writes the plug-in list into the config file, starts Reminder, and
 * waits on an event that the plug-in sets from inside its own iterator.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using Rainbow.Framework.Common;
using Rainbow.Framework.Data;
using Rainbow.Framework.Log;
using Rainbow.Framework.MessageFlow;
using Rainbow.Framework.ORM;
using Rainbow.Framework.RemindManage;
using Xunit;

namespace Ralletra.Tests.Framework
{
    public class LogAndMessageTests : SQLiteDatabaseTest
    {
        // Reminder reads its plug-ins from AppConfig's default file, taken once when Reminder is first used.
        private static readonly string RemindConfigPath = Path.Combine(Path.GetTempPath(), "ralletra-remind-" + Guid.NewGuid() + ".config");

        public LogAndMessageTests()
        {
            // This runs in each test's constructor, before the reminder test calls Reminder.Start.
            // The path is static, so every test of this class uses the same file name.
            AppConfig.DefaultPath = RemindConfigPath;
            MessageFlow route = new MessageFlow();
            route.MessageFlowID = "MF1";
            route.Title = "合同到期";
            route.Insert();
            foreach (string receiver in new[] { "u1", "u2" })
            {
                MessageFlowReceiver item = new MessageFlowReceiver();
                item.MessageFlowID = "MF1";
                item.Receiver = receiver;
                item.Insert();
            }
        }

        public override void Dispose()
        {
            // File.Delete does not throw when the config was never written, which is the case in
            // the tests that don't save it. base.Dispose then removes the database file.
            File.Delete(RemindConfigPath);
            base.Dispose();
        }

        [Fact]
        public void AddUserLogWritesAUserlogRow()
        {
            Assert.True(LogManager.AddUserLog(new TestUser("u1", "D1"), "客户档案", "新增客户"));

            DataRow row = Assert.Single(DataService.Current.GetDataTable("SELECT * FROM userlog").Rows.Cast<DataRow>());
            Assert.Equal("u1", row["UserID"]);
            Assert.Equal("客户档案", row["Model"]);
            Assert.Equal("新增客户", row["Description"]);
            // The exact stored time is unknown to the test, so it only checks that WorkDate falls
            // within the last minute.
            Assert.True(DateTime.Now - (DateTime)row["WorkDate"] < TimeSpan.FromMinutes(1));
        }

        [Fact]
        public void SendMessageStoresOneMessageForEachReceiverOfTheRoute()
        {
            MessageFlowRun message = new MessageFlowRun();
            message.MessageFlowID = "MF1";
            message.DetailInformation = "A-101 合同到期";
            message.Sender = "admin";
            message.SendDate = DateTime.Now;
            // Receiver and Title are left unset. The assertions expect one copy per receiver of
            // MF1, with the route's title.
            MessageFlowManager.SendMessage(message);

            MessageFlowRun[] sent = Messages();
            Assert.Equal(new[] { "u1", "u2" }, sent.Select(m => m.Receiver).ToArray());
            Assert.All(sent, m => Assert.Equal("合同到期", m.Title));
            Assert.All(sent, m => Assert.Equal("A-101 合同到期", m.DetailInformation));
            Assert.All(sent, m => Assert.False(m.IsReceive));
        }

        [Fact]
        public void ReminderRunsThePlugInNamedInAppConfigAndSendsItsMessages()
        {
            AppConfig config = new AppConfig();
            config.Items["RemindTypes"] = new List<TypeDescription> { new TypeDescription(typeof(ContractRemind).Assembly.Location, typeof(ContractRemind).FullName) };
            config.Save(RemindConfigPath);
            ManualResetEvent sent = new ManualResetEvent(false);
            // Reminder builds the plug-in from the type description, so the test holds no
            // reference to it. The event is handed over through AppDomain data instead.
            AppDomain.CurrentDomain.SetData(ContractRemind.SignalName, sent);

            // A short interval makes the first check come soon. The 20-second wait bounds the test
            // if the signal never comes.
            Reminder.Interval = 50;
            Reminder.Start();
            bool signalled = sent.WaitOne(TimeSpan.FromSeconds(20));
            // Reminder is stopped before the assertions. Later checks add nothing anyway, because
            // the plug-in yields a message only on its first call.
            Reminder.Stop();

            Assert.True(signalled);
            // The plug-in's message names only the route, so the receivers u1 and u2 come from
            // MF1, as with SendMessage.
            Assert.Equal(new[] { "u1", "u2" }, Messages().Select(m => m.Receiver).ToArray());
            Assert.All(Messages(), m => Assert.Equal("合同 A-101 将于下月到期", m.DetailInformation));
        }

        private static MessageFlowRun[] Messages()
        {
            BaseEntityCollection<MessageFlowRun> messages = new BaseEntityCollection<MessageFlowRun>();
            // Sorting by receiver lets the tests compare against u1, u2 in that order.
            messages.Order.Add(MessageFlowRun.Receiver_Member, BaseEntitySortType.ASC);
            messages.Fill();
            return messages.Cast<MessageFlowRun>().ToArray();
        }
    }

    /// <summary>
    /// A reminder plug-in: the first check finds one contract running out, later checks nothing.
    /// </summary>
    public class ContractRemind : IRemind
    {
        public const string SignalName = "ContractRemind.Sent";

        /// <summary>
        /// Counts Validate calls on this instance. Interlocked keeps the count right if timer
        /// callbacks overlap.
        /// </summary>
        private int checks;

        public IEnumerable<MessageFlowRun> Validate()
        {
            // Every call after the first returns an empty sequence.
            if (Interlocked.Increment(ref checks) != 1) yield break;

            MessageFlowRun message = new MessageFlowRun();
            message.MessageFlowID = "MF1";
            message.DetailInformation = "合同 A-101 将于下月到期";
            message.SendDate = DateTime.Now;
            yield return message;
            // Reminder asks for the next message once it has sent this one.
            ((ManualResetEvent)AppDomain.CurrentDomain.GetData(SignalName)).Set();
        }
    }
}
