/*
 * Handler signature for MTransfered: sender plus the event holding devAddress.
 */
namespace AxSolriRex
{
  public delegate void _DRenmelorCTIXEvents_MTransferedEventHandler(object sender, _DRenmelorCTIXEvents_MTransferedEvent e);
}
