/*
 * Handler signature for MDialTone: sender plus the event holding devAddress.
 */
namespace AxSolriRex
{
  public delegate void _DRenmelorCTIXEvents_MDialToneEventHandler(object sender, _DRenmelorCTIXEvents_MDialToneEvent e);
}
