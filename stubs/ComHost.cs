// Stand-in for the host's part that COM does on Windows, which Mono lacks: joins the wrapper to a
// RenmelorCTIX stand-in as AttachInterfaces (GetOcx) and CreateSink (ConnectionPointCookie) would.
// The example and the tests compile this file.
namespace SolriRex
{
    using System.Reflection;
    using AxSolriRex;

    internal static class ComHost
    {
        public static void Join(AxRenmelorCTIX control, RenmelorCTIX ocx)
        {
            typeof(AxRenmelorCTIX).GetField("ocx", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, ocx);
            ocx.Advise(new AxRenmelorCTIXEventMulticaster(control));
        }
    }
}
