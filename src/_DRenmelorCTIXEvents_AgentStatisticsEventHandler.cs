/*
 * Handler signature for AgentStatistics: the sending control plus its name and value pair.
 */
namespace AxSolriRex
{
  public delegate void _DRenmelorCTIXEvents_AgentStatisticsEventHandler(object sender, _DRenmelorCTIXEvents_AgentStatisticsEvent e);
}
