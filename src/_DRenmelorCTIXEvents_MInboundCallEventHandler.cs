/*
 * Handler signature for MInboundCall: sender plus the event built from seven callback values.
 */
namespace AxSolriRex
{
  public delegate void _DRenmelorCTIXEvents_MInboundCallEventHandler(object sender, _DRenmelorCTIXEvents_MInboundCallEvent e);
}
