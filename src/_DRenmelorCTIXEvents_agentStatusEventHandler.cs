/*
 * Handler signature for agentStatus: sender plus the event built from six agent values.
 */
namespace AxSolriRex
{
  public delegate void _DRenmelorCTIXEvents_agentStatusEventHandler(object sender, _DRenmelorCTIXEvents_agentStatusEvent e);
}
