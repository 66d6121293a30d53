/*
 * Hosts a COM control in Windows Forms through AxHost and exposes its methods and events as
 * ordinary .NET members. AxHost creates the control from the CLSID given to the base constructor
 * and then calls AttachInterfaces, which stores the control's _DRenmelorCTIX interface in ocx.
 * Every public method checks ocx and forwards its arguments to the matching interface method.
 * CreateSink registers a multicaster, built with a reference to this control, on the control's
 * _DRenmelorCTIXEvents connection point, and DetachSink drops that registration. The internal
 * RaiseOn methods invoke the delegate fields that the public event accessors fill. The small
 * classes after the control hold the arguments of the events that carry data.
 */
namespace AxSolriRex
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using SolriRex;

    /// <summary>
    /// Wrapper for the proxy control
    /// </summary>
    [
    DefaultEvent("LoggedIn"),
    DesignTimeVisible(true),
    ClsidAttribute("{f8a291a1-744b-47e0-991c-15ae919f205d}"),
    ]
    public class AxRenmelorCTIX : AxHost
    {
        /// <summary>
        /// Typed handle on the hosted control, set only by AttachInterfaces. It stays null until
        /// then, and also if the cast there throws. While it is null, every forwarding method
        /// throws InvalidActiveXStateException instead of reaching the control.
        /// </summary>
        private SolriRex._DRenmelorCTIX ocx = null;
        /// <summary>
        /// Event sink passed to the connection point in CreateSink. It is constructed with this
        /// control, which gives it access to the internal RaiseOn methods. Keeping it in a field
        /// holds it for as long as the subscription lasts.
        /// </summary>
        private AxRenmelorCTIXEventMulticaster eventMulticaster = null;
        /// <summary>
        /// Stays null until the cookie constructor in CreateSink completes. If that constructor
        /// throws, the field is never assigned.
        /// </summary>
        private ConnectionPointCookie cookie = null;

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.LoggedIn"]/*' />
        public event _DRenmelorCTIXEvents_LoggedInEventHandler LoggedIn
        {
            // Synchronized on an instance accessor locks on this control. Concurrent add and
            // remove calls for any of these events are therefore serialized, and two threads
            // cannot both rebuild the delegate field and lose a handler.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { LoggedInEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { LoggedInEvent -= value; }
        }
        /// <summary>
        /// Events with no data, like this one, use System.EventHandler. Events with data use their
        /// own handler type paired with an argument class, such as those defined after the control
        /// class.
        /// </summary>
        public event System.EventHandler LoggedOut
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { LoggedOutEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { LoggedOutEvent -= value; }
        }
        public event _DRenmelorCTIXEvents_UnknownEventEventHandler UnknownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { UnknownEventEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { UnknownEventEvent -= value; }
        }
        public event _DRenmelorCTIXEvents_AgentStatusCNGedEventHandler AgentStatusCNGed
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { AgentStatusCNGedEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { AgentStatusCNGedEvent -= value; }
        }
        public event _DRenmelorCTIXEvents_CallInformationEventHandler CallInformation
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { CallInformationEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { CallInformationEvent -= value; }
        }
        public event _DRenmelorCTIXEvents_AnsweredEventHandler Answered
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { AnsweredEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { AnsweredEvent -= value; }
        }
        public event System.EventHandler CallIdle
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { CallIdleEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { CallIdleEvent -= value; }
        }
        public event System.EventHandler DialTone
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { DialToneEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { DialToneEvent -= value; }
        }
        public event System.EventHandler Conferenced
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { ConferencedEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { ConferencedEvent -= value; }
        }
        public event _DRenmelorCTIXEvents_agentStatusEventHandler agentStatus
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { agentStatusEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { agentStatusEvent -= value; }
        }
        public event _DRenmelorCTIXEvents_TextMessageEventHandler TextMessage
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { TextMessageEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { TextMessageEvent -= value; }
        }
        public event System.EventHandler Transfered
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { TransferedEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { TransferedEvent -= value; }
        }
        /// <summary>
        /// MInboundCall and the other M-prefixed events each have their own handler type, separate
        /// from the unprefixed events of similar name. CallIdle, for example, uses
        /// System.EventHandler while MCallIdle does not, so a handler written for one cannot be
        /// attached to the other.
        /// </summary>
        public event _DRenmelorCTIXEvents_MInboundCallEventHandler MInboundCall
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { MInboundCallEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { MInboundCallEvent -= value; }
        }
        public event _DRenmelorCTIXEvents_MAnsweredEventHandler MAnswered
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { MAnsweredEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { MAnsweredEvent -= value; }
        }
        public event _DRenmelorCTIXEvents_MCallIdleEventHandler MCallIdle
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { MCallIdleEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { MCallIdleEvent -= value; }
        }
        public event _DRenmelorCTIXEvents_MDialToneEventHandler MDialTone
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { MDialToneEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { MDialToneEvent -= value; }
        }
        public event _DRenmelorCTIXEvents_MConferencedEventHandler MConferenced
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { MConferencedEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { MConferencedEvent -= value; }
        }
        public event _DRenmelorCTIXEvents_MTransferedEventHandler MTransfered
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { MTransferedEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { MTransferedEvent -= value; }
        }
        public event _DRenmelorCTIXEvents_MTextMessageEventHandler MTextMessage
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { MTextMessageEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { MTextMessageEvent -= value; }
        }
        public event _DRenmelorCTIXEvents_DeviceStatusEventHandler DeviceStatus
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { DeviceStatusEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { DeviceStatusEvent -= value; }
        }
        public event System.EventHandler ConnectionBroken
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { ConnectionBrokenEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { ConnectionBrokenEvent -= value; }
        }
        public event System.EventHandler ConnectionReady
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { ConnectionReadyEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { ConnectionReadyEvent -= value; }
        }
        public event _DRenmelorCTIXEvents_AgentStatisticsEventHandler AgentStatistics
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { AgentStatisticsEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { AgentStatisticsEvent -= value; }
        }
        public event _DRenmelorCTIXEvents_WaitforServiceEventHandler WaitforService
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { WaitforServiceEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { WaitforServiceEvent -= value; }
        }
        public event System.EventHandler DestBusy
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { DestBusyEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { DestBusyEvent -= value; }
        }
        public event System.EventHandler DestInvalid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { DestInvalidEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { DestInvalidEvent -= value; }
        }
        public event _DRenmelorCTIXEvents_InboundCallEventHandler InboundCall
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { InboundCallEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { InboundCallEvent -= value; }
        }
        /// <summary>
        /// Backing delegates for the public events. Each is null until its first handler is added
        /// and becomes null again when the last one is removed. The null checks in the RaiseOn
        /// methods rely on this.
        /// </summary>
        private _DRenmelorCTIXEvents_LoggedInEventHandler LoggedInEvent;
        private System.EventHandler LoggedOutEvent;
        private _DRenmelorCTIXEvents_UnknownEventEventHandler UnknownEventEvent;
        private _DRenmelorCTIXEvents_AgentStatusCNGedEventHandler AgentStatusCNGedEvent;
        private _DRenmelorCTIXEvents_CallInformationEventHandler CallInformationEvent;
        private _DRenmelorCTIXEvents_AnsweredEventHandler AnsweredEvent;
        private System.EventHandler CallIdleEvent;
        private System.EventHandler DialToneEvent;
        private System.EventHandler ConferencedEvent;
        private _DRenmelorCTIXEvents_agentStatusEventHandler agentStatusEvent;
        private _DRenmelorCTIXEvents_TextMessageEventHandler TextMessageEvent;
        private System.EventHandler TransferedEvent;
        private _DRenmelorCTIXEvents_MInboundCallEventHandler MInboundCallEvent;
        private _DRenmelorCTIXEvents_MAnsweredEventHandler MAnsweredEvent;
        private _DRenmelorCTIXEvents_MCallIdleEventHandler MCallIdleEvent;
        private _DRenmelorCTIXEvents_MDialToneEventHandler MDialToneEvent;
        private _DRenmelorCTIXEvents_MConferencedEventHandler MConferencedEvent;
        private _DRenmelorCTIXEvents_MTransferedEventHandler MTransferedEvent;
        private _DRenmelorCTIXEvents_MTextMessageEventHandler MTextMessageEvent;
        private _DRenmelorCTIXEvents_DeviceStatusEventHandler DeviceStatusEvent;
        private System.EventHandler ConnectionBrokenEvent;
        private System.EventHandler ConnectionReadyEvent;
        private _DRenmelorCTIXEvents_AgentStatisticsEventHandler AgentStatisticsEvent;
        private _DRenmelorCTIXEvents_WaitforServiceEventHandler WaitforServiceEvent;
        private System.EventHandler DestBusyEvent;
        private System.EventHandler DestInvalidEvent;
        private _DRenmelorCTIXEvents_InboundCallEventHandler InboundCallEvent;

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.AxRenmelorCTIX"]/*' />
        public AxRenmelorCTIX() : base("f8a291a1-744b-47e0-991c-15ae919f205d")
        {
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.HangUp"]/*' />
        public virtual System.Boolean HangUp()
        {
            // The same guard pattern repeats in every control method below. The COM
            // call's return value is passed on unchanged, so a
            // false result means the control rejected the operation. GetLastError may give the
            // reason.
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("HangUp", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The wrapper keeps no call state of its own. Since HangUp takes no argument, which
            // call is affected is decided entirely inside the control.
            return ocx.HangUp();
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.AnswerCall"]/*' />
        public virtual System.Boolean AnswerCall()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnswerCall", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.AnswerCall();
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.Connect"]/*' />
        public virtual System.Boolean Connect(System.String iP, System.Int32 port)
        {
            // Both values go to the control unchanged. The wrapper does not check the address
            // string or the port range, so a null iP or a negative port is judged by the control
            // alone.
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("Connect", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.Connect(iP, port);
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.Disconnect"]/*' />
        public virtual System.Boolean Disconnect()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("Disconnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.Disconnect();
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.Logout"]/*' />
        public virtual System.Boolean Logout()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("Logout", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.Logout();
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.Login"]/*' />
        public virtual System.Boolean Login(System.String agentID, System.String agentGroupID, System.String deviceAddress, System.String password)
        {
            // The four strings go in the order agent, group, device, password. Because all are
            // strings, swapping two of them still compiles. The password is only passed through;
            // nothing here stores or clears it.
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("Login", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.Login(agentID, agentGroupID, deviceAddress, password);
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.GetAgentID"]/*' />
        public virtual System.String GetAgentID()
        {
            // The wrapper does not cache the ID, so every call crosses into the control again and
            // returns whatever string it reports at that moment.
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetAgentID", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetAgentID();
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.GetDeviceID"]/*' />
        public virtual System.String GetDeviceID()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetDeviceID", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetDeviceID();
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.ChangeAgentStatus"]/*' />
        public virtual System.Boolean ChangeAgentStatus(System.Int16 state, System.String description)
        {
            // The Int16 state and the description are forwarded as given. The wrapper attaches no
            // meaning to either and does not check the state against any range.
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ChangeAgentStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.ChangeAgentStatus(state, description);
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.MakeCall"]/*' />
        public virtual System.Boolean MakeCall(System.String dest, System.String data)
        {
            // MakeCall, TransferCall, ConferenceCall and ConsultCall share the same dest and data
            // pair. The data string is passed through untouched, so its format is whatever the
            // control accepts.
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("MakeCall", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.MakeCall(dest, data);
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.TransferCall"]/*' />
        public virtual System.Boolean TransferCall(System.String dest, System.String data)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("TransferCall", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TransferCall(dest, data);
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.ConferenceCall"]/*' />
        public virtual System.Boolean ConferenceCall(System.String dest, System.String data)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ConferenceCall", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.ConferenceCall(dest, data);
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.Cancel"]/*' />
        public virtual System.Boolean Cancel()
        {
            // Takes no arguments. Which pending operation is cancelled is left to the control,
            // since the wrapper tracks no operations.
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("Cancel", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.Cancel();
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.QueryFunction"]/*' />
        public virtual System.Int32 QueryFunction(System.Int32 functionID)
        {
            // Unlike most methods here, the result is an Int32 rather than a Boolean. The integer
            // is returned exactly as the control gives it, and the wrapper reads no success or
            // failure meaning into it.
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("QueryFunction", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.QueryFunction(functionID);
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.GetStatus"]/*' />
        public virtual System.Int16 GetStatus()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The status value comes back as an Int16. That matches the Int16 state
            // taken by ChangeAgentStatus and carried in agentStatusEvent.status.
            return ocx.GetStatus();
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.ChangeAgentPassword"]/*' />
        public virtual System.Boolean ChangeAgentPassword(System.String oldPassword, System.String newPassword)
        {
            // The old and new passwords are forwarded in that order as plain strings. Reversing
            // them would compile, since both parameters have the same type.
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ChangeAgentPassword", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.ChangeAgentPassword(oldPassword, newPassword);
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.SendTXTMessage"]/*' />
        public virtual System.Boolean SendTXTMessage(System.String address, System.String message)
        {
            // The address and message are passed through in that order. Incoming text arrives
            // separately, through the TextMessage event.
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SendTXTMessage", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SendTXTMessage(address, message);
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.StartMonitor"]/*' />
        public virtual System.Boolean StartMonitor()
        {
            // StartMonitor and StopMonitor each report only whether the control accepted the
            // request. The wrapper records no monitoring flag itself.
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("StartMonitor", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.StartMonitor();
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.StopMonitor"]/*' />
        public virtual System.Boolean StopMonitor()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("StopMonitor", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.StopMonitor();
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.IsMonitor"]/*' />
        public virtual System.Boolean IsMonitor()
        {
            // Asks the control on every call instead of tracking StartMonitor and StopMonitor
            // here, so the result is always the control's own view. The LoggedIn event arguments
            // also carry an isMonitor flag.
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("IsMonitor", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.IsMonitor();
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.KickOut"]/*' />
        public virtual System.Boolean KickOut(System.String agentID)
        {
            // KickOut, Intrude and Intercept each take only a target agent ID string and return
            // the control's Boolean unchanged.
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("KickOut", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.KickOut(agentID);
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.GetLeaveCauses"]/*' />
        public virtual System.Boolean GetLeaveCauses(System.Int32 buf, System.Int32 bufbytelen, ref System.Int32 count)
        {
            // buf and bufbytelen are plain 32-bit integers, not an array, and are passed by value.
            // Only count is passed by reference, so it is the one argument whose value can differ
            // after the call returns.
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetLeaveCauses", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetLeaveCauses(buf, bufbytelen, ref count);
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.Intrude"]/*' />
        public virtual System.Boolean Intrude(System.String agentID)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("Intrude", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.Intrude(agentID);
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.GetLastError"]/*' />
        public virtual System.String GetLastError()
        {
            // Returns the control's text for its last failure, which is useful after any method
            // here returns false. It still throws while ocx is null, so it cannot explain a failed
            // attach.
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetLastError", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetLastError();
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.Connect2"]/*' />
        public virtual System.Boolean Connect2(System.String address1, System.Int32 port1, System.String address2, System.Int32 port2)
        {
            // Takes two address and port pairs in one call, unlike Connect. The pairs are passed
            // in the order given, and the wrapper gives neither one any priority.
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("Connect2", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.Connect2(address1, port1, address2, port2);
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.AcceptService"]/*' />
        public virtual void AcceptService(System.Int32 requestID, System.Boolean isAccept)
        {
            // Returns void, so the caller gets no result back. Apart from the guard throwing,
            // requestID and isAccept are simply passed through.
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("AcceptService", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.AcceptService(requestID, isAccept);
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.Intercept"]/*' />
        public virtual System.Boolean Intercept(System.String agentID)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("Intercept", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.Intercept(agentID);
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.ConsultCall"]/*' />
        public virtual System.Boolean ConsultCall(System.String dest, System.String data)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ConsultCall", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.ConsultCall(dest, data);
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.CompleteTransfer"]/*' />
        public virtual System.Boolean CompleteTransfer()
        {
            // Takes no arguments, and the wrapper keeps no record of a preceding ConsultCall. Any
            // pairing between the two calls is left to the control.
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("CompleteTransfer", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.CompleteTransfer();
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.HoldCall"]/*' />
        public virtual System.Boolean HoldCall()
        {
            // HoldCall and RetrieveCall take no call identifier. Each returns only the control's
            // Boolean for the request.
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("HoldCall", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.HoldCall();
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.RetrieveCall"]/*' />
        public virtual System.Boolean RetrieveCall()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("RetrieveCall", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.RetrieveCall();
        }

        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.CreateSink"]/*' />
        protected override void CreateSink() 
        {
            // Any exception from building the multicaster or the cookie is swallowed. A control
            // whose connection point cannot be reached still loads, but no events arrive through
            // this sink.
            try 
            {
                // The multicaster must exist before the cookie, because the cookie constructor
                // receives it as the sink to register.
                eventMulticaster = new AxRenmelorCTIXEventMulticaster(this);
                // The cookie holds the live event subscription on the _DRenmelorCTIXEvents
                // interface. DetachSink is the only place that releases it, so the field must stay
                // set until then.
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(SolriRex._DRenmelorCTIXEvents));
            } 
            catch (Exception) 
            {
            }	
        }


        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.DetachSink"]/*' />
        protected override void DetachSink() 
        {
            // If CreateSink never set cookie, calling Disconnect on null throws
            // NullReferenceException and the empty catch absorbs it, so teardown carries on either
            // way. The field is not cleared afterwards.
            try 
            {
                cookie.Disconnect();
            } 
            catch (Exception) 
            {
            }	
        }


        /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="AxRenmelorCTIX.AttachInterfaces"]/*' />
        protected override void AttachInterfaces() 
        {
            try 
            {
                // GetOcx returns the created COM object, and the cast asks it for the
                // _DRenmelorCTIX interface. If that fails, an InvalidCastException is thrown and
                // caught here, leaving ocx null.
                ocx = (SolriRex._DRenmelorCTIX) GetOcx();
            } 
            catch (Exception) 
            {
            }
        }

        /// <summary>
        /// Each RaiseOn method passes the sender and arguments straight to its delegate. The null
        /// check makes raising an event with no subscribers a no-op. Handlers run on the calling
        /// thread, and an exception from a handler propagates back to the caller.
        /// </summary>
        internal void RaiseOnLoggedIn(object sender, _DRenmelorCTIXEvents_LoggedInEvent e)
        {
            if (LoggedInEvent != null) LoggedInEvent(sender, e);
        }

        internal void RaiseOnLoggedOut(object sender, System.EventArgs e)
        {
            if (LoggedOutEvent != null) LoggedOutEvent(sender, e);
        }

        internal void RaiseOnUnknownEvent(object sender, _DRenmelorCTIXEvents_UnknownEventEvent e)
        {
            if (UnknownEventEvent != null) UnknownEventEvent(sender, e);
        }

        internal void RaiseOnAgentStatusCNGed(object sender, _DRenmelorCTIXEvents_AgentStatusCNGedEvent e)
        {
            if (AgentStatusCNGedEvent != null) AgentStatusCNGedEvent(sender, e);
        }

        internal void RaiseOnCallInformation(object sender, _DRenmelorCTIXEvents_CallInformationEvent e)
        {
            if (CallInformationEvent != null) CallInformationEvent(sender, e);
        }

        internal void RaiseOnAnswered(object sender, _DRenmelorCTIXEvents_AnsweredEvent e)
        {
            if (AnsweredEvent != null) AnsweredEvent(sender, e);
        }

        internal void RaiseOnCallIdle(object sender, System.EventArgs e)
        {
            if (CallIdleEvent != null) CallIdleEvent(sender, e);
        }

        internal void RaiseOnDialTone(object sender, System.EventArgs e)
        {
            if (DialToneEvent != null) DialToneEvent(sender, e);
        }

        internal void RaiseOnConferenced(object sender, System.EventArgs e)
        {
            if (ConferencedEvent != null) ConferencedEvent(sender, e);
        }

        /// <summary>
        /// This lower-case agentStatus event is distinct from AgentStatusCNGed. It carries name,
        /// ID, device, login time, an Int16 status and a cause, while AgentStatusCNGed carries only
        /// an Int32 code.
        /// </summary>
        internal void RaiseOnagentStatus(object sender, _DRenmelorCTIXEvents_agentStatusEvent e)
        {
            if (agentStatusEvent != null) agentStatusEvent(sender, e);
        }

        internal void RaiseOnTextMessage(object sender, _DRenmelorCTIXEvents_TextMessageEvent e)
        {
            if (TextMessageEvent != null) TextMessageEvent(sender, e);
        }

        internal void RaiseOnTransfered(object sender, System.EventArgs e)
        {
            if (TransferedEvent != null) TransferedEvent(sender, e);
        }

        /// <summary>
        /// The M-prefixed raise methods follow the same pattern, each with its own argument type.
        /// MInboundCall's argument class adds devAddress to the call fields.
        /// </summary>
        internal void RaiseOnMInboundCall(object sender, _DRenmelorCTIXEvents_MInboundCallEvent e)
        {
            if (MInboundCallEvent != null) MInboundCallEvent(sender, e);
        }

        internal void RaiseOnMAnswered(object sender, _DRenmelorCTIXEvents_MAnsweredEvent e)
        {
            if (MAnsweredEvent != null) MAnsweredEvent(sender, e);
        }

        internal void RaiseOnMCallIdle(object sender, _DRenmelorCTIXEvents_MCallIdleEvent e)
        {
            if (MCallIdleEvent != null) MCallIdleEvent(sender, e);
        }

        internal void RaiseOnMDialTone(object sender, _DRenmelorCTIXEvents_MDialToneEvent e)
        {
            if (MDialToneEvent != null) MDialToneEvent(sender, e);
        }

        internal void RaiseOnMConferenced(object sender, _DRenmelorCTIXEvents_MConferencedEvent e)
        {
            if (MConferencedEvent != null) MConferencedEvent(sender, e);
        }

        internal void RaiseOnMTransfered(object sender, _DRenmelorCTIXEvents_MTransferedEvent e)
        {
            if (MTransferedEvent != null) MTransferedEvent(sender, e);
        }

        internal void RaiseOnMTextMessage(object sender, _DRenmelorCTIXEvents_MTextMessageEvent e)
        {
            if (MTextMessageEvent != null) MTextMessageEvent(sender, e);
        }

        internal void RaiseOnDeviceStatus(object sender, _DRenmelorCTIXEvents_DeviceStatusEvent e)
        {
            if (DeviceStatusEvent != null) DeviceStatusEvent(sender, e);
        }

        /// <summary>
        /// ConnectionBroken and ConnectionReady carry only EventArgs, so a handler learns of the
        /// state change but gets no detail through the arguments.
        /// </summary>
        internal void RaiseOnConnectionBroken(object sender, System.EventArgs e)
        {
            if (ConnectionBrokenEvent != null) ConnectionBrokenEvent(sender, e);
        }

        internal void RaiseOnConnectionReady(object sender, System.EventArgs e)
        {
            if (ConnectionReadyEvent != null) ConnectionReadyEvent(sender, e);
        }

        internal void RaiseOnAgentStatistics(object sender, _DRenmelorCTIXEvents_AgentStatisticsEvent e)
        {
            if (AgentStatisticsEvent != null) AgentStatisticsEvent(sender, e);
        }

        internal void RaiseOnWaitforService(object sender, _DRenmelorCTIXEvents_WaitforServiceEvent e)
        {
            if (WaitforServiceEvent != null) WaitforServiceEvent(sender, e);
        }

        internal void RaiseOnDestBusy(object sender, System.EventArgs e)
        {
            if (DestBusyEvent != null) DestBusyEvent(sender, e);
        }

        internal void RaiseOnDestInvalid(object sender, System.EventArgs e)
        {
            if (DestInvalidEvent != null) DestInvalidEvent(sender, e);
        }

        /// <summary>
        /// InboundCall uses its own argument type, separate from MInboundCall's.
        /// </summary>
        internal void RaiseOnInboundCall(object sender, _DRenmelorCTIXEvents_InboundCallEvent e)
        {
            if (InboundCallEvent != null) InboundCallEvent(sender, e);
        }

    }

    /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="_DRenmelorCTIXEvents_LoggedInEvent"]/*' />
    public class _DRenmelorCTIXEvents_LoggedInEvent
    {
        /// <summary>
        /// Public mutable field. Every handler in the chain receives the same instance, so a change
        /// one handler makes is visible to the handlers invoked after it.
        /// </summary>
        public System.Boolean isMonitor;

        /// <summary>
        /// The constructor only copies its argument into the field. All the argument classes below
        /// follow this pattern.
        /// </summary>
        public _DRenmelorCTIXEvents_LoggedInEvent(System.Boolean isMonitor) 
	    {
            this.isMonitor = isMonitor;
        }
    }


    /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="_DRenmelorCTIXEvents_UnknownEventEvent"]/*' />
    public class _DRenmelorCTIXEvents_UnknownEventEvent
    {
        /// <summary>
        /// Raw identifier of an event reported through UnknownEvent. No mapping or range check is
        /// applied here.
        /// </summary>
        public System.Int32 eventID;

        public _DRenmelorCTIXEvents_UnknownEventEvent(System.Int32 eventID) 
	    {
            this.eventID = eventID;
        }
    }


    /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="_DRenmelorCTIXEvents_AgentStatusCNGedEvent"]/*' />
    public class _DRenmelorCTIXEvents_AgentStatusCNGedEvent
    {
        /// <summary>
        /// This value is an Int32, while GetStatus and agentStatusEvent.status use Int16.
        /// Converting it down needs an explicit cast; in an unchecked context, 40000 becomes -25536
        /// because it lies outside -32768 to 32767.
        /// </summary>
        public System.Int32 agentStatus;

        public _DRenmelorCTIXEvents_AgentStatusCNGedEvent(System.Int32 agentStatus) 
	    {
            this.agentStatus = agentStatus;
        }
    }


    /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="_DRenmelorCTIXEvents_CallInformationEvent"]/*' />
    public class _DRenmelorCTIXEvents_CallInformationEvent
    {
        /// <summary>
        /// The four party strings form two pairs, current and original, each with a calling and a
        /// called side. They are kept separately, so handlers can compare the two pairs.
        /// </summary>
        public System.String currentCallingParty;

        public System.String currentCalledParty;

        public System.String originalCallingParty;

        public System.String originalCalledParty;

        public System.String applicationData;

        /// <summary>
        /// Integer code copied from the control unchanged. No enumeration is defined for it here.
        /// </summary>
        public System.Int32 callType;

        /// <summary>
        /// The parameters follow the field order. Five of them are strings, so swapping two
        /// adjacent party arguments compiles without error and silently mislabels the parties.
        /// </summary>
        public _DRenmelorCTIXEvents_CallInformationEvent(System.String currentCallingParty, System.String currentCalledParty, System.String originalCallingParty, System.String originalCalledParty, System.String applicationData, System.Int32 callType) 
	    {
            this.currentCallingParty = currentCallingParty;
            this.currentCalledParty = currentCalledParty;
            this.originalCallingParty = originalCallingParty;
            this.originalCalledParty = originalCalledParty;
            this.applicationData = applicationData;
            this.callType = callType;
        }
    }


    /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="_DRenmelorCTIXEvents_AnsweredEvent"]/*' />
    public class _DRenmelorCTIXEvents_AnsweredEvent
    {
        /// <summary>
        /// Integer copied unchanged from the control into the event arguments.
        /// </summary>
        public System.Int32 operationNumber;

        public _DRenmelorCTIXEvents_AnsweredEvent(System.Int32 operationNumber) 
	    {
            this.operationNumber = operationNumber;
        }
    }


    /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="_DRenmelorCTIXEvents_agentStatusEvent"]/*' />
    public class _DRenmelorCTIXEvents_agentStatusEvent
    {
        public System.String agentName;

        public System.String agentID;

        public System.String deviceAddress;

        /// <summary>
        /// loginTime is a string, not a DateTime. Any parsing or time zone handling is left to the
        /// handlers.
        /// </summary>
        public System.String loginTime;

        /// <summary>
        /// Int16 status, the same width as GetStatus's result and ChangeAgentStatus's state
        /// parameter, so these values compare without a cast.
        /// </summary>
        public System.Int16 status;

        public System.String cause;

        /// <summary>
        /// The parameters follow the field order. Five of them are strings, so their order is not
        /// checked by the compiler.
        /// </summary>
        public _DRenmelorCTIXEvents_agentStatusEvent(System.String agentName, System.String agentID, System.String deviceAddress, System.String loginTime, System.Int16 status, System.String cause) 
	    {
            this.agentName = agentName;
            this.agentID = agentID;
            this.deviceAddress = deviceAddress;
            this.loginTime = loginTime;
            this.status = status;
            this.cause = cause;
        }
    }


    /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="_DRenmelorCTIXEvents_TextMessageEvent"]/*' />
    public class _DRenmelorCTIXEvents_TextMessageEvent
    {
        public System.String agentID;

        public System.String address;

        /// <summary>
        /// tmessage holds the text itself, while agentID and address identify its source as
        /// separate strings.
        /// </summary>
        public System.String tmessage;

        /// <summary>
        /// The three strings are taken in the field order agent ID, address, message. Swapping them
        /// would compile unnoticed.
        /// </summary>
        public _DRenmelorCTIXEvents_TextMessageEvent(System.String agentID, System.String address, System.String tmessage) 
	    {
            this.agentID = agentID;
            this.address = address;
            this.tmessage = tmessage;
        }
    }


    /// <include file='doc\AxCTIClass.uex' path='docs/doc[@for="_DRenmelorCTIXEvents_MInboundCallEvent"]/*' />
    public class _DRenmelorCTIXEvents_MInboundCallEvent
    {
        /// <summary>
        /// Holds the same call fields as CallInformationEvent plus devAddress, which names the
        /// device address this report refers to.
        /// </summary>
        public System.String devAddress;

        public System.String currentCallingParty;

        public System.String currentCalledParty;

        public System.String originalCallingParty;

        public System.String originalCalledParty;

        public System.String applicationData;

        public System.Int32 callType;

        /// <summary>
        /// Takes seven arguments, with devAddress first and callType last. The six strings all
        /// share one type, so their order is not checked by the compiler.
        /// </summary>
        public _DRenmelorCTIXEvents_MInboundCallEvent(System.String devAddress, System.String currentCallingParty, System.String currentCalledParty, System.String originalCallingParty, System.String originalCalledParty, System.String applicationData, System.Int32 callType) 
	    {
            this.devAddress = devAddress;
            this.currentCallingParty = currentCallingParty;
            this.currentCalledParty = currentCalledParty;
            this.originalCallingParty = originalCallingParty;
            this.originalCalledParty = originalCalledParty;
            this.applicationData = applicationData;
            this.callType = callType;
        }
    }
}
