/*
 * Handler signature for AgentStatusCNGed: sender plus the event object holding the status.
 */
namespace AxSolriRex
{
  public delegate void _DRenmelorCTIXEvents_AgentStatusCNGedEventHandler(object sender, _DRenmelorCTIXEvents_AgentStatusCNGedEvent e);
}
