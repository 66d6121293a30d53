/*
 * Handler signature for InboundCall: sender plus the seven-field call event object.
 */
namespace AxSolriRex
{
  public delegate void _DRenmelorCTIXEvents_InboundCallEventHandler(object sender, _DRenmelorCTIXEvents_InboundCallEvent e);
}
