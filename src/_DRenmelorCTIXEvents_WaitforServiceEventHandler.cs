/*
 * Handler signature for WaitforService: sender plus the three-field request event.
 */
namespace AxSolriRex
{
  public delegate void _DRenmelorCTIXEvents_WaitforServiceEventHandler(object sender, _DRenmelorCTIXEvents_WaitforServiceEvent e);
}
