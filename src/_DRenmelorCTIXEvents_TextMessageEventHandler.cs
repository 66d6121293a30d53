/*
 * Handler signature for TextMessage: sender plus the event built from three strings.
 */
namespace AxSolriRex
{
  public delegate void _DRenmelorCTIXEvents_TextMessageEventHandler(object sender, _DRenmelorCTIXEvents_TextMessageEvent e);
}
