/*
 * Handler signature for MCallIdle: sender plus the event holding devAddress.
 */
namespace AxSolriRex
{
  public delegate void _DRenmelorCTIXEvents_MCallIdleEventHandler(object sender, _DRenmelorCTIXEvents_MCallIdleEvent e);
}
