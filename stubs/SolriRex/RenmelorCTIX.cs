// Plain stand-in for the RenmelorCTIX ActiveX control and the CTI server behind it, which can't be
// had here: in memory, no network, one agent's line. A caller plays the server's part through
// Raise, Ring and Offer, and fills LeaveCauses and Functions as the server's settings.
namespace SolriRex
{
    using System;
    using System.Collections.Generic;

    public class RenmelorCTIX : _DRenmelorCTIX
    {
        private enum Line { Idle, Ringing, Up }

        private readonly List<_DRenmelorCTIXEvents> sinks = new List<_DRenmelorCTIXEvents>();
        private readonly Dictionary<int, string> offers = new Dictionary<int, string>();
        private string lastError = "";
        private bool connected;
        private bool loggedIn;
        private string agentID = "";
        private string agentGroupID = "";
        private string deviceAddress = "";
        private string password = "";
        private short status;
        private bool monitoring;
        private Line line = Line.Idle;
        private bool held;
        private string consulted;
        private int operationNumber;
        private int lastOperationNumber;

        public List<string> LeaveCauses { get; } = new List<string>();

        public Dictionary<int, int> Functions { get; } = new Dictionary<int, int>();

        public void Advise(_DRenmelorCTIXEvents sink)
        {
            sinks.Add(sink);
        }

        public void Unadvise(_DRenmelorCTIXEvents sink)
        {
            sinks.Remove(sink);
        }

        public void Raise(Action<_DRenmelorCTIXEvents> callback)
        {
            foreach (_DRenmelorCTIXEvents sink in sinks.ToArray()) callback(sink);
        }

        public bool Ring(string callingParty, string data)
        {
            if (!loggedIn) return Refuse("not logged in");
            if (line != Line.Idle) return Refuse("a call is up");
            line = Line.Ringing;
            operationNumber = ++lastOperationNumber;
            Raise(s => s.InboundCall(callingParty, deviceAddress, callingParty, deviceAddress, data, 0, operationNumber));
            return true;
        }

        public void Offer(int requestID, string callingNbr, int leaveTime)
        {
            offers[requestID] = callingNbr;
            Raise(s => s.WaitforService(requestID, callingNbr, leaveTime));
        }

        private bool Refuse(string reason)
        {
            lastError = reason;
            return false;
        }

        public string GetLastError()
        {
            return lastError;
        }

        public bool Connect(string iP, int port)
        {
            if (string.IsNullOrEmpty(iP)) return Refuse("empty address");
            if (port < 1 || port > 65535) return Refuse("port out of range");
            connected = true;
            Raise(s => s.ConnectionReady());
            return true;
        }

        public bool Connect2(string address1, int port1, string address2, int port2)
        {
            return Connect(address1, port1) || Connect(address2, port2);
        }

        public bool Disconnect()
        {
            if (!connected) return Refuse("not connected");
            connected = false;
            ClearLogin();
            Raise(s => s.ConnectionBroken());
            return true;
        }

        public bool Login(string agentID, string agentGroupID, string deviceAddress, string password)
        {
            if (!connected) return Refuse("not connected");
            if (string.IsNullOrEmpty(agentID)) return Refuse("empty agent ID");
            if (string.IsNullOrEmpty(deviceAddress)) return Refuse("empty device address");
            loggedIn = true;
            this.agentID = agentID;
            this.agentGroupID = agentGroupID;
            this.deviceAddress = deviceAddress;
            this.password = password;
            status = 0;
            Raise(s => s.LoggedIn(IsMonitor()));
            return true;
        }

        public bool Logout()
        {
            if (!loggedIn) return Refuse("not logged in");
            ClearLogin();
            Raise(s => s.LoggedOut());
            return true;
        }

        private void ClearLogin()
        {
            loggedIn = false;
            monitoring = false;
            agentID = agentGroupID = deviceAddress = password = "";
            status = 0;
        }

        public string GetAgentID()
        {
            return agentID;
        }

        public string GetDeviceID()
        {
            return deviceAddress;
        }

        public bool ChangeAgentPassword(string oldPassword, string newPassword)
        {
            if (!loggedIn) return Refuse("not logged in");
            if (oldPassword != password) return Refuse("wrong password");
            if (string.IsNullOrEmpty(newPassword)) return Refuse("empty new password");
            password = newPassword;
            return true;
        }

        public bool ChangeAgentStatus(short state, string description)
        {
            if (!loggedIn) return Refuse("not logged in");
            status = state;
            Raise(s => s.AgentStatusCNGed(state));
            return true;
        }

        public short GetStatus()
        {
            return status;
        }

        public bool GetLeaveCauses(int buf, int bufbytelen, ref int count)
        {
            if (!loggedIn) return Refuse("not logged in");
            count = LeaveCauses.Count;
            return true;
        }

        public bool MakeCall(string dest, string data)
        {
            if (!loggedIn) return Refuse("not logged in");
            if (line != Line.Idle) return Refuse("a call is up");
            if (string.IsNullOrEmpty(dest))
            {
                Raise(s => s.DestInvalid());
                return Refuse("destination invalid");
            }
            if (dest == deviceAddress)
            {
                Raise(s => s.DestBusy());
                return Refuse("destination busy");
            }
            line = Line.Up;
            Raise(s => s.DialTone());
            Raise(s => s.CallInformation(deviceAddress, dest, deviceAddress, dest, data, 1));
            return true;
        }

        public bool AnswerCall()
        {
            if (line != Line.Ringing) return Refuse("no call rings");
            line = Line.Up;
            Raise(s => s.Answered(operationNumber));
            return true;
        }

        public bool HoldCall()
        {
            if (line != Line.Up || held) return Refuse("no call to hold");
            held = true;
            return true;
        }

        public bool RetrieveCall()
        {
            if (!held) return Refuse("no call held");
            held = false;
            return true;
        }

        public bool HangUp()
        {
            if (line == Line.Idle) return Refuse("no call");
            ClearCall();
            Raise(s => s.CallIdle());
            return true;
        }

        private void ClearCall()
        {
            line = Line.Idle;
            held = false;
            consulted = null;
        }

        public bool TransferCall(string dest, string data)
        {
            if (line != Line.Up || string.IsNullOrEmpty(dest)) return Refuse("no call or no destination");
            ClearCall();
            Raise(s => s.Transfered());
            Raise(s => s.CallIdle());
            return true;
        }

        public bool ConsultCall(string dest, string data)
        {
            if (line != Line.Up || string.IsNullOrEmpty(dest)) return Refuse("no call or no destination");
            if (consulted != null) return Refuse("already consulting");
            held = true;
            consulted = dest;
            return true;
        }

        public bool CompleteTransfer()
        {
            if (consulted == null) return Refuse("not consulting");
            ClearCall();
            Raise(s => s.Transfered());
            Raise(s => s.CallIdle());
            return true;
        }

        public bool Cancel()
        {
            if (consulted == null) return Refuse("not consulting");
            consulted = null;
            held = false;
            return true;
        }

        public bool ConferenceCall(string dest, string data)
        {
            if (line != Line.Up || string.IsNullOrEmpty(dest)) return Refuse("no call or no destination");
            Raise(s => s.Conferenced());
            return true;
        }

        public bool SendTXTMessage(string address, string message)
        {
            if (!loggedIn) return Refuse("not logged in");
            if (string.IsNullOrEmpty(address)) return Refuse("empty address");
            return true;
        }

        public bool StartMonitor()
        {
            if (!loggedIn) return Refuse("not logged in");
            monitoring = true;
            return true;
        }

        public bool StopMonitor()
        {
            if (!monitoring) return Refuse("not monitoring");
            monitoring = false;
            return true;
        }

        public bool IsMonitor()
        {
            return monitoring;
        }

        public bool KickOut(string agentID)
        {
            return Supervise(agentID);
        }

        public bool Intrude(string agentID)
        {
            return Supervise(agentID);
        }

        public bool Intercept(string agentID)
        {
            return Supervise(agentID);
        }

        private bool Supervise(string agentID)
        {
            if (!monitoring) return Refuse("not monitoring");
            if (string.IsNullOrEmpty(agentID)) return Refuse("empty agent ID");
            return true;
        }

        public void AcceptService(int requestID, bool isAccept)
        {
            string callingNbr;
            if (!offers.TryGetValue(requestID, out callingNbr))
            {
                Refuse("unknown request");
                return;
            }
            offers.Remove(requestID);
            if (isAccept) Ring(callingNbr, "");
        }

        public int QueryFunction(int functionID)
        {
            if (!connected)
            {
                Refuse("not connected");
                return -1;
            }
            int value;
            return Functions.TryGetValue(functionID, out value) ? value : 0;
        }
    }
}
