/*
 * Handler signature for MTextMessage: sender plus the three-string message event.
 */
namespace AxSolriRex
{
  public delegate void _DRenmelorCTIXEvents_MTextMessageEventHandler(object sender, _DRenmelorCTIXEvents_MTextMessageEvent e);
}
