/*
 * Turns callbacks arriving through the SolriRex._DRenmelorCTIXEvents interface into events raised
 * by an AxRenmelorCTIX instance. Each callback method packs its arguments, in the order received,
 * into the matching event object. A callback with no arguments gets a new EventArgs instead. The
 * object then goes to the parent's RaiseOn method of the same name, with the parent as sender. The
 * parent reference is the only state, set once in the constructor. The forwarding itself does no
 * filtering, buffering or conversion of values.
 */
using System;
using System.Runtime.InteropServices;
using SolriRex;

namespace AxSolriRex
{
  /// <summary>
  /// With ClassInterfaceType.None no class interface is generated for COM, so COM sees this type
  /// only through the interfaces it implements, here the events interface.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  public class AxRenmelorCTIXEventMulticaster: SolriRex._DRenmelorCTIXEvents
  {
    /// <summary>
    /// Every callback is forwarded to this control, and it is also passed as the sender, so
    /// handlers see the control rather than this multicaster.
    /// </summary>
    private AxRenmelorCTIX parent;
    
    /// <summary>
    /// A null parent is stored as is and only fails, with a NullReferenceException, when the first
    /// callback tries to forward.
    /// </summary>
    public AxRenmelorCTIXEventMulticaster(AxRenmelorCTIX parent)
    {
      this.parent = parent;
    }

    public virtual void LoggedIn(bool isMonitor)
    {
      _DRenmelorCTIXEvents_LoggedInEvent e = new _DRenmelorCTIXEvents_LoggedInEvent(isMonitor);
      // Sender is always the parent, so handlers attached to several events of the same control
      // receive the same sender whichever callback fired.
      parent.RaiseOnLoggedIn(parent, e );
    }

    public virtual void LoggedOut()
    {
      // Callbacks without arguments still create a fresh EventArgs per call, so every handler
      // keeps the same (sender, e) shape.
      EventArgs e = new EventArgs();
      parent.RaiseOnLoggedOut(parent, e );
    }

    public virtual void UnknownEvent(int eventID)
    {
      // The integer is forwarded unchanged; nothing here checks it against any set of known
      // values.
      _DRenmelorCTIXEvents_UnknownEventEvent e = new _DRenmelorCTIXEvents_UnknownEventEvent(eventID);
      parent.RaiseOnUnknownEvent(parent, e );
    }

    public virtual void AgentStatusCNGed(int agentStatus)
    {
      _DRenmelorCTIXEvents_AgentStatusCNGedEvent e = new _DRenmelorCTIXEvents_AgentStatusCNGedEvent(agentStatus);
      parent.RaiseOnAgentStatusCNGed(parent, e );
    }

    public virtual void CallInformation(string currentCallingParty, string currentCalledParty, string originalCallingParty, string originalCalledParty, string applicationData, int callType)
    {
      // The six arguments are copied into the event object by position, so swapping two string
      // parameters would silently swap the fields handlers read.
      _DRenmelorCTIXEvents_CallInformationEvent e = new _DRenmelorCTIXEvents_CallInformationEvent(currentCallingParty, currentCalledParty, originalCallingParty, originalCalledParty, applicationData, callType);
      parent.RaiseOnCallInformation(parent, e );
    }

    public virtual void Answered(int operationNumber)
    {
      _DRenmelorCTIXEvents_AnsweredEvent e = new _DRenmelorCTIXEvents_AnsweredEvent(operationNumber);
      parent.RaiseOnAnswered(parent, e );
    }

    public virtual void CallIdle()
    {
      EventArgs e = new EventArgs();
      parent.RaiseOnCallIdle(parent, e );
    }

    public virtual void DialTone()
    {
      EventArgs e = new EventArgs();
      parent.RaiseOnDialTone(parent, e );
    }

    public virtual void Conferenced()
    {
      EventArgs e = new EventArgs();
      parent.RaiseOnConferenced(parent, e );
    }

    /// <summary>
    /// The lower-case name stands because it must match the interface member being implemented;
    /// status arrives as a short and is passed on as received.
    /// </summary>
    public virtual void agentStatus(string agentName, string agentID, string deviceAddress, string loginTime, short status, string cause)
    {
      _DRenmelorCTIXEvents_agentStatusEvent e = new _DRenmelorCTIXEvents_agentStatusEvent(agentName, agentID, deviceAddress, loginTime, status, cause);
      parent.RaiseOnagentStatus(parent, e );
    }

    public virtual void TextMessage(string agentID, string address, string tmessage)
    {
      _DRenmelorCTIXEvents_TextMessageEvent e = new _DRenmelorCTIXEvents_TextMessageEvent(agentID, address, tmessage);
      parent.RaiseOnTextMessage(parent, e );
    }

    public virtual void Transfered()
    {
      EventArgs e = new EventArgs();
      parent.RaiseOnTransfered(parent, e );
    }

    public virtual void MInboundCall(string devAddress, string currentCallingParty, string currentCalledParty, string originalCallingParty, string originalCalledParty, string applicationData, int callType)
    {
      // Unlike InboundCall, this variant takes devAddress first and has no operationNumber; the
      // other six values keep the same order.
      _DRenmelorCTIXEvents_MInboundCallEvent e = new _DRenmelorCTIXEvents_MInboundCallEvent(devAddress, currentCallingParty, currentCalledParty, originalCallingParty, originalCalledParty, applicationData, callType);
      parent.RaiseOnMInboundCall(parent, e );
    }

    public virtual void MAnswered(string devAddress)
    {
      _DRenmelorCTIXEvents_MAnsweredEvent e = new _DRenmelorCTIXEvents_MAnsweredEvent(devAddress);
      parent.RaiseOnMAnswered(parent, e );
    }

    public virtual void MCallIdle(string devAddress)
    {
      _DRenmelorCTIXEvents_MCallIdleEvent e = new _DRenmelorCTIXEvents_MCallIdleEvent(devAddress);
      parent.RaiseOnMCallIdle(parent, e );
    }

    public virtual void MDialTone(string devAddress)
    {
      _DRenmelorCTIXEvents_MDialToneEvent e = new _DRenmelorCTIXEvents_MDialToneEvent(devAddress);
      parent.RaiseOnMDialTone(parent, e );
    }

    public virtual void MConferenced(string devAddress)
    {
      _DRenmelorCTIXEvents_MConferencedEvent e = new _DRenmelorCTIXEvents_MConferencedEvent(devAddress);
      parent.RaiseOnMConferenced(parent, e );
    }

    public virtual void MTransfered(string devAddress)
    {
      _DRenmelorCTIXEvents_MTransferedEvent e = new _DRenmelorCTIXEvents_MTransferedEvent(devAddress);
      parent.RaiseOnMTransfered(parent, e );
    }

    public virtual void MTextMessage(string agentID, string address, string tmessage)
    {
      _DRenmelorCTIXEvents_MTextMessageEvent e = new _DRenmelorCTIXEvents_MTextMessageEvent(agentID, address, tmessage);
      parent.RaiseOnMTextMessage(parent, e );
    }

    public virtual void DeviceStatus(string deviceAddress, bool isIdle)
    {
      // The bool is handed over as received; no lookup or change of device state happens here.
      _DRenmelorCTIXEvents_DeviceStatusEvent e = new _DRenmelorCTIXEvents_DeviceStatusEvent(deviceAddress, isIdle);
      parent.RaiseOnDeviceStatus(parent, e );
    }

    public virtual void ConnectionBroken()
    {
      EventArgs e = new EventArgs();
      parent.RaiseOnConnectionBroken(parent, e );
    }

    public virtual void ConnectionReady()
    {
      EventArgs e = new EventArgs();
      parent.RaiseOnConnectionReady(parent, e );
    }

    public virtual void AgentStatistics(string sName, string sValue)
    {
      _DRenmelorCTIXEvents_AgentStatisticsEvent e = new _DRenmelorCTIXEvents_AgentStatisticsEvent(sName, sValue);
      parent.RaiseOnAgentStatistics(parent, e );
    }

    public virtual void WaitforService(int requestID, string callingNbr, int leaveTime)
    {
      // requestID and leaveTime are forwarded as raw ints; no unit or range is applied here.
      _DRenmelorCTIXEvents_WaitforServiceEvent e = new _DRenmelorCTIXEvents_WaitforServiceEvent(requestID, callingNbr, leaveTime);
      parent.RaiseOnWaitforService(parent, e );
    }

    public virtual void DestBusy()
    {
      EventArgs e = new EventArgs();
      parent.RaiseOnDestBusy(parent, e );
    }

    public virtual void DestInvalid()
    {
      EventArgs e = new EventArgs();
      parent.RaiseOnDestInvalid(parent, e );
    }

    public virtual void InboundCall(string currentCallingParty, string currentCalledParty, string originalCallingParty, string originalCalledParty, string applicationData, int callType, int operationNumber)
    {
      // operationNumber comes last, after callType, matching the constructor order of
      // _DRenmelorCTIXEvents_InboundCallEvent.
      _DRenmelorCTIXEvents_InboundCallEvent e = new _DRenmelorCTIXEvents_InboundCallEvent(currentCallingParty, currentCalledParty, originalCallingParty, originalCalledParty, applicationData, callType, operationNumber);
      parent.RaiseOnInboundCall(parent, e );
    }
  }
}
