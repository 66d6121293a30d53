/*
 * Handler signature for MAnswered: sender plus the event holding devAddress.
 */
namespace AxSolriRex
{
  public delegate void _DRenmelorCTIXEvents_MAnsweredEventHandler(object sender, _DRenmelorCTIXEvents_MAnsweredEvent e);
}
