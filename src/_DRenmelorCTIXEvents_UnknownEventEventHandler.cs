/*
 * Handler signature for UnknownEvent: sender plus the event built from eventID.
 */
namespace AxSolriRex
{
  public delegate void _DRenmelorCTIXEvents_UnknownEventEventHandler(object sender, _DRenmelorCTIXEvents_UnknownEventEvent e);
}
