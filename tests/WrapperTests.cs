namespace AxSolriRex.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using SolriRex;
    using Xunit;

    public class WrapperTests
    {
        private readonly AxRenmelorCTIX cti = new AxRenmelorCTIX();
        private readonly RenmelorCTIX server = new RenmelorCTIX();
        private readonly List<string> log = new List<string>();

        public WrapperTests()
        {
            ComHost.Join(cti, server);
        }

        private void Record(object sender, string entry)
        {
            Assert.Same(cti, sender);
            log.Add(entry);
        }

        /// <summary>
        /// Each call returns a new delegate, so removing a handler needs the same instance that was
        /// added, as the last test keeps it.
        /// </summary>
        private EventHandler Logged(string name)
        {
            return (s, e) => Record(s, name);
        }

        /// <summary>
        /// After this, the server holds agent 1001, device 2001, password pw, status 0 and
        /// monitoring off. Connect and Login raise ConnectionReady and LoggedIn, so handlers for
        /// those that are attached first fire here.
        /// </summary>
        private void LogIn()
        {
            Assert.True(cti.Connect("localhost", 5000));
            Assert.True(cti.Login("1001", "sales", "2001", "pw"));
        }

        [Fact]
        public void MethodBeforeTheControlIsJoinedThrows()
        {
            var control = new AxRenmelorCTIX();
            // This control never went through ComHost.Join, so its ocx field is unset. The test
            // requires the call to throw rather than return false.
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.Connect("localhost", 5000));
        }

        [Fact]
        public void Connection()
        {
            cti.ConnectionReady += Logged("ready");
            cti.ConnectionBroken += Logged("broken");
            Assert.True(cti.Connect("localhost", 5000));
            Assert.True(cti.Disconnect());
            // The empty first address is refused without an event, and the second succeeds. That
            // adds one ready, giving ready, broken, ready in all.
            Assert.True(cti.Connect2("", 5000, "localhost", 5001));
            Assert.Equal(new[] { "ready", "broken", "ready" }, log);
        }

        [Fact]
        public void AgentSession()
        {
            _DRenmelorCTIXEvents_LoggedInEvent loggedIn = null;
            cti.LoggedIn += (s, e) => { Assert.Same(cti, s); loggedIn = e; };
            cti.LoggedOut += Logged("out");
            LogIn();
            // LoggedIn carries IsMonitor() at login time, which is false because monitoring starts
            // off.
            Assert.False(loggedIn.isMonitor);
            Assert.Equal("1001", cti.GetAgentID());
            Assert.Equal("2001", cti.GetDeviceID());
            // The wrong old password is refused and leaves pw in place, so the next change with pw
            // succeeds.
            Assert.False(cti.ChangeAgentPassword("wrong", "new"));
            Assert.True(cti.ChangeAgentPassword("pw", "new"));
            Assert.True(cti.Logout());
            Assert.Equal(new[] { "out" }, log);
            // Logout clears the agent ID, group, device and password to empty strings.
            Assert.Equal("", cti.GetAgentID());
        }

        [Fact]
        public void AgentStatus()
        {
            _DRenmelorCTIXEvents_AgentStatusCNGedEvent changed = null;
            _DRenmelorCTIXEvents_AgentStatisticsEvent statistics = null;
            cti.AgentStatusCNGed += (s, e) => changed = e;
            cti.AgentStatistics += (s, e) => statistics = e;
            LogIn();
            Assert.True(cti.ChangeAgentStatus(3, "break"));
            // The short state 3 arrives as the int agentStatus 3 and is also kept for GetStatus.
            Assert.Equal(3, changed.agentStatus);
            Assert.Equal(3, cti.GetStatus());
            server.LeaveCauses.AddRange(new[] { "lunch", "meeting" });
            int count = 0;
            Assert.True(cti.GetLeaveCauses(0, 256, ref count));
            Assert.Equal(2, count);
            // AgentStatistics has no server method that raises it, so it is pushed straight to the
            // sinks.
            server.Raise(s => s.AgentStatistics("answered", "12"));
            Assert.Equal("answered", statistics.sName);
            Assert.Equal("12", statistics.sValue);
        }

        [Fact]
        public void Calls()
        {
            _DRenmelorCTIXEvents_CallInformationEvent info = null;
            _DRenmelorCTIXEvents_InboundCallEvent inbound = null;
            _DRenmelorCTIXEvents_AnsweredEvent answered = null;
            cti.DialTone += Logged("dialtone");
            cti.CallIdle += Logged("idle");
            cti.CallInformation += (s, e) => info = e;
            cti.InboundCall += (s, e) => inbound = e;
            cti.Answered += (s, e) => answered = e;
            LogIn();
            Assert.True(cti.MakeCall("3001", "order 42"));
            // MakeCall raises DialTone, then CallInformation with the logged-in device 2001 as
            // caller and the destination as called party.
            Assert.Equal(new[] { "2001", "3001", "order 42" }, new[] { info.currentCallingParty, info.currentCalledParty, info.applicationData });
            Assert.True(cti.HangUp());
            // Ring needs a logged-in agent and an idle line, which the HangUp before it restored.
            // Each Ring takes the next operation number, and Answered reports the same one.
            Assert.True(server.Ring("4001", "vip"));
            Assert.Equal("4001", inbound.currentCallingParty);
            Assert.True(cti.AnswerCall());
            Assert.Equal(inbound.operationNumber, answered.operationNumber);
            Assert.True(cti.HoldCall());
            Assert.True(cti.RetrieveCall());
            Assert.True(cti.HangUp());
            // An inbound call raises no DialTone, so the log holds one dialtone and an idle for
            // each HangUp.
            Assert.Equal(new[] { "dialtone", "idle", "idle" }, log);
        }

        [Fact]
        public void TransferAndConference()
        {
            cti.Transfered += Logged("transfered");
            cti.Conferenced += Logged("conferenced");
            cti.CallIdle += Logged("idle");
            LogIn();
            Assert.True(cti.MakeCall("3001", ""));
            // ConsultCall puts the call on hold and remembers 3002. Cancel clears both, and only
            // then can a new consult start.
            Assert.True(cti.ConsultCall("3002", ""));
            Assert.True(cti.Cancel());
            // ConferenceCall raises Conferenced but leaves the line up, so the second consult is
            // still allowed.
            Assert.True(cti.ConferenceCall("3003", ""));
            Assert.True(cti.ConsultCall("3002", ""));
            // CompleteTransfer idles the line and raises Transfered, then CallIdle. That is why
            // HangUp afterwards finds no call and returns false.
            Assert.True(cti.CompleteTransfer());
            Assert.False(cti.HangUp());
            Assert.Equal(new[] { "conferenced", "transfered", "idle" }, log);
        }

        [Fact]
        public void TextMessages()
        {
            _DRenmelorCTIXEvents_TextMessageEvent message = null;
            cti.TextMessage += (s, e) => message = e;
            LogIn();
            Assert.True(cti.SendTXTMessage("1002", "hello"));
            server.Raise(s => s.TextMessage("1002", "2002", "call me"));
            Assert.Equal(new[] { "1002", "2002", "call me" }, new[] { message.agentID, message.address, message.tmessage });
        }

        [Fact]
        public void SupervisorMonitoring()
        {
            _DRenmelorCTIXEvents_MTextMessageEvent message = null;
            _DRenmelorCTIXEvents_DeviceStatusEvent device = null;
            cti.MAnswered += (s, e) => Record(s, "answered " + e.devAddress);
            cti.MCallIdle += (s, e) => Record(s, "idle " + e.devAddress);
            cti.MDialTone += (s, e) => Record(s, "dialtone " + e.devAddress);
            cti.MConferenced += (s, e) => Record(s, "conferenced " + e.devAddress);
            cti.MTransfered += (s, e) => Record(s, "transfered " + e.devAddress);
            cti.MTextMessage += (s, e) => message = e;
            cti.DeviceStatus += (s, e) => device = e;
            LogIn();
            // KickOut, Intrude and Intercept each need monitoring on and a non-empty agent ID.
            // After StopMonitor, the same KickOut is refused.
            Assert.True(cti.StartMonitor());
            Assert.True(cti.IsMonitor());
            Assert.True(cti.KickOut("1002"));
            Assert.True(cti.Intrude("1002"));
            Assert.True(cti.Intercept("1002"));
            // These monitor events are pushed directly, and the log must list them in the order
            // they were raised.
            server.Raise(s => s.MDialTone("2002"));
            server.Raise(s => s.MAnswered("2003"));
            server.Raise(s => s.MConferenced("2004"));
            server.Raise(s => s.MTransfered("2005"));
            server.Raise(s => s.MCallIdle("2006"));
            server.Raise(s => s.MTextMessage("1002", "2002", "help"));
            server.Raise(s => s.DeviceStatus("2002", true));
            Assert.Equal(new[] { "dialtone 2002", "answered 2003", "conferenced 2004", "transfered 2005", "idle 2006" }, log);
            Assert.Equal(new[] { "1002", "2002", "help" }, new[] { message.agentID, message.address, message.tmessage });
            Assert.Equal("2002", device.deviceAddress);
            Assert.True(device.isIdle);
            Assert.True(cti.StopMonitor());
            Assert.False(cti.IsMonitor());
            Assert.False(cti.KickOut("1002"));
        }

        [Fact]
        public void QueuedService()
        {
            _DRenmelorCTIXEvents_WaitforServiceEvent waiting = null;
            _DRenmelorCTIXEvents_InboundCallEvent inbound = null;
            cti.WaitforService += (s, e) => waiting = e;
            cti.InboundCall += (s, e) => inbound = e;
            LogIn();
            // Offer records request 7 with its calling number and raises WaitforService. Accepting
            // removes the offer and rings that number as an inbound call, so AnswerCall then finds
            // a ringing line. A second AcceptService with 7 would be refused as an unknown
            // request.
            server.Offer(7, "5550100", 30);
            Assert.Equal(7, waiting.requestID);
            Assert.Equal("5550100", waiting.callingNbr);
            Assert.Equal(30, waiting.leaveTime);
            cti.AcceptService(waiting.requestID, true);
            Assert.Equal("5550100", inbound.currentCallingParty);
            Assert.True(cti.AnswerCall());
        }

        [Fact]
        public void Diagnostics()
        {
            _DRenmelorCTIXEvents_UnknownEventEvent unknown = null;
            cti.UnknownEvent += (s, e) => unknown = e;
            Assert.True(cti.Connect("localhost", 5000));
            // QueryFunction returns the configured value for a known ID, 0 for an ID never set,
            // and -1 when not connected, as the next test shows.
            server.Functions[5] = 9;
            Assert.Equal(9, cti.QueryFunction(5));
            Assert.Equal(0, cti.QueryFunction(6));
            // Event IDs the control does not map arrive through UnknownEvent with the raw number.
            server.Raise(s => s.UnknownEvent(404));
            Assert.Equal(404, unknown.eventID);
        }

        [Fact]
        public void RefusedCallsComeBackFalseWithAReason()
        {
            cti.DestInvalid += Logged("invalid");
            Assert.Equal(-1, cti.QueryFunction(5));
            Assert.Equal("not connected", cti.GetLastError());
            Assert.True(cti.Connect("localhost", 5000));
            // An empty device address is refused and the session stays logged out, so the next
            // Login with a device succeeds.
            Assert.False(cti.Login("1001", "sales", "", "pw"));
            Assert.Equal("empty device address", cti.GetLastError());
            Assert.True(cti.Login("1001", "sales", "2001", "pw"));
            // An empty destination raises DestInvalid before MakeCall returns false. AnswerCall
            // then fails because nothing rings.
            Assert.False(cti.MakeCall("", ""));
            Assert.Equal(new[] { "invalid" }, log);
            Assert.False(cti.AnswerCall());
        }

        /// <summary>
        /// Checks that each argument lands in its own property for events with several parameters
        /// of one type, where a swap would not fail as a type error. The agentStatus status arrives
        /// as a short.
        /// </summary>
        [Fact]
        public void EventsWithArgumentsOfOneTypeKeepTheirOrder()
        {
            _DRenmelorCTIXEvents_CallInformationEvent info = null;
            _DRenmelorCTIXEvents_InboundCallEvent inbound = null;
            _DRenmelorCTIXEvents_MInboundCallEvent minbound = null;
            _DRenmelorCTIXEvents_agentStatusEvent status = null;
            cti.CallInformation += (s, e) => info = e;
            cti.InboundCall += (s, e) => inbound = e;
            cti.MInboundCall += (s, e) => minbound = e;
            cti.agentStatus += (s, e) => status = e;
            server.Raise(s => s.CallInformation("a", "b", "c", "d", "e", 1));
            server.Raise(s => s.InboundCall("a", "b", "c", "d", "e", 1, 2));
            server.Raise(s => s.MInboundCall("z", "a", "b", "c", "d", "e", 1));
            server.Raise(s => s.agentStatus("a", "b", "c", "d", 1, "e"));
            Assert.Equal(new object[] { "a", "b", "c", "d", "e", 1 }, new object[] { info.currentCallingParty, info.currentCalledParty, info.originalCallingParty, info.originalCalledParty, info.applicationData, info.callType });
            Assert.Equal(new object[] { "a", "b", "c", "d", "e", 1, 2 }, new object[] { inbound.currentCallingParty, inbound.currentCalledParty, inbound.originalCallingParty, inbound.originalCalledParty, inbound.applicationData, inbound.callType, inbound.operationNumber });
            Assert.Equal(new object[] { "z", "a", "b", "c", "d", "e", 1 }, new object[] { minbound.devAddress, minbound.currentCallingParty, minbound.currentCalledParty, minbound.originalCallingParty, minbound.originalCalledParty, minbound.applicationData, minbound.callType });
            Assert.Equal(new object[] { "a", "b", "c", "d", (short)1, "e" }, new object[] { status.agentName, status.agentID, status.deviceAddress, status.loginTime, status.status, status.cause });
        }

        [Fact]
        public void EventWithoutHandlerIsRaisedAndRemovedHandlerIsNotCalled()
        {
            // Removing the very delegate that was added leaves no handler. Connect's
            // ConnectionReady and the pushed Conferenced must then be raised without failing and
            // without writing to log.
            EventHandler ready = Logged("ready");
            cti.ConnectionReady += ready;
            cti.ConnectionReady -= ready;
            Assert.True(cti.Connect("localhost", 5000));
            server.Raise(s => s.Conferenced());
            Assert.Empty(log);
        }
    }
}
