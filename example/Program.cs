// Plays a program that hosts the control: joins the wrapper to the control's stand-in, then connects,
// logs in, changes status, makes a call, hangs up, logs out and disconnects, printing each step.
// Arguments: server address, port, agent ID, device, number to call.
namespace AxSolriRex.Example
{
    using System;
    using SolriRex;

    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 5)
            {
                Console.WriteLine("usage: AxSolriRex.Example.exe ADDRESS PORT AGENT DEVICE NUMBER");
                return 2;
            }
            var cti = new AxRenmelorCTIX();
            // Joining must come before the first method call. The tests expect a wrapper that was
            // never joined to throw AxHost.InvalidActiveXStateException.
            ComHost.Join(cti, new RenmelorCTIX());

            cti.ConnectionReady += (s, e) => Console.WriteLine("ConnectionReady");
            cti.LoggedIn += (s, e) => Console.WriteLine("LoggedIn isMonitor={0}", e.isMonitor);
            cti.AgentStatusCNGed += (s, e) => Console.WriteLine("AgentStatusCNGed agentStatus={0}", e.agentStatus);
            cti.DialTone += (s, e) => Console.WriteLine("DialTone");
            cti.DestInvalid += (s, e) => Console.WriteLine("DestInvalid");
            cti.DestBusy += (s, e) => Console.WriteLine("DestBusy");
            cti.CallInformation += (s, e) => Console.WriteLine(
                "CallInformation calling={0} called={1} originalCalling={2} originalCalled={3} data={4} callType={5}",
                e.currentCallingParty, e.currentCalledParty, e.originalCallingParty, e.originalCalledParty, e.applicationData, e.callType);
            cti.CallIdle += (s, e) => Console.WriteLine("CallIdle");
            cti.LoggedOut += (s, e) => Console.WriteLine("LoggedOut");
            cti.ConnectionBroken += (s, e) => Console.WriteLine("ConnectionBroken");

            Show(cti, "Connect", cti.Connect(args[0], int.Parse(args[1])));
            Show(cti, "Login", cti.Login(args[2], "", args[3], ""));
            Show(cti, "ChangeAgentStatus", cti.ChangeAgentStatus(1, "ready"));
            Show(cti, "MakeCall", cti.MakeCall(args[4], "example"));
            Show(cti, "HangUp", cti.HangUp());
            Show(cti, "Logout", cti.Logout());
            Show(cti, "Disconnect", cti.Disconnect());
            // The exit code is 0 even when steps printed false. Only a wrong argument count gives
            // 2.
            return 0;
        }

        /// <summary>
        /// GetLastError is read right after a false result and before any other call, so it gives
        /// the reason for that step.
        /// </summary>
        private static void Show(AxRenmelorCTIX cti, string call, bool result)
        {
            if (result) Console.WriteLine("{0}: true", call);
            else Console.WriteLine("{0}: false ({1})", call, cti.GetLastError());
        }
    }
}
