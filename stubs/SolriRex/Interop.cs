// Stand-in for the RenmelorCTIX control's interop assembly (SolriRex.dll, generated on Windows from
// the control's type library), which can't be had here: the two interfaces that the wrapper uses,
// with only the members that it calls or implements.
namespace SolriRex
{
    /// <summary>
    /// The control's dispatch interface, called by AxSolriRex.AxRenmelorCTIX.
    /// </summary>
    public interface _DRenmelorCTIX
    {
        bool HangUp();
        bool AnswerCall();
        bool Connect(string iP, int port);
        bool Disconnect();
        bool Logout();
        bool Login(string agentID, string agentGroupID, string deviceAddress, string password);
        string GetAgentID();
        string GetDeviceID();
        bool ChangeAgentStatus(short state, string description);
        bool MakeCall(string dest, string data);
        bool TransferCall(string dest, string data);
        bool ConferenceCall(string dest, string data);
        bool Cancel();
        int QueryFunction(int functionID);
        short GetStatus();
        bool ChangeAgentPassword(string oldPassword, string newPassword);
        bool SendTXTMessage(string address, string message);
        bool StartMonitor();
        bool StopMonitor();
        bool IsMonitor();
        bool KickOut(string agentID);
        bool GetLeaveCauses(int buf, int bufbytelen, ref int count);
        bool Intrude(string agentID);
        string GetLastError();
        bool Connect2(string address1, int port1, string address2, int port2);
        void AcceptService(int requestID, bool isAccept);
        bool Intercept(string agentID);
        bool ConsultCall(string dest, string data);
        bool CompleteTransfer();
        bool HoldCall();
        bool RetrieveCall();
    }

    /// <summary>
    /// The control's event interface, implemented by AxSolriRex.AxRenmelorCTIXEventMulticaster.
    /// </summary>
    public interface _DRenmelorCTIXEvents
    {
        void LoggedIn(bool isMonitor);
        void LoggedOut();
        void UnknownEvent(int eventID);
        void AgentStatusCNGed(int agentStatus);
        void CallInformation(string currentCallingParty, string currentCalledParty, string originalCallingParty, string originalCalledParty, string applicationData, int callType);
        void Answered(int operationNumber);
        void CallIdle();
        void DialTone();
        void Conferenced();
        void agentStatus(string agentName, string agentID, string deviceAddress, string loginTime, short status, string cause);
        void TextMessage(string agentID, string address, string tmessage);
        void Transfered();
        void MInboundCall(string devAddress, string currentCallingParty, string currentCalledParty, string originalCallingParty, string originalCalledParty, string applicationData, int callType);
        void MAnswered(string devAddress);
        void MCallIdle(string devAddress);
        void MDialTone(string devAddress);
        void MConferenced(string devAddress);
        void MTransfered(string devAddress);
        void MTextMessage(string agentID, string address, string tmessage);
        void DeviceStatus(string deviceAddress, bool isIdle);
        void ConnectionBroken();
        void ConnectionReady();
        void AgentStatistics(string sName, string sValue);
        void WaitforService(int requestID, string callingNbr, int leaveTime);
        void DestBusy();
        void DestInvalid();
        void InboundCall(string currentCallingParty, string currentCalledParty, string originalCallingParty, string originalCalledParty, string applicationData, int callType, int operationNumber);
    }
}
