/*
 * Handler signature for MConferenced: sender plus the event holding devAddress.
 */
namespace AxSolriRex
{
  public delegate void _DRenmelorCTIXEvents_MConferencedEventHandler(object sender, _DRenmelorCTIXEvents_MConferencedEvent e);
}
