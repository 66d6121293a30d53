/*
 * Handler signature for LoggedIn: sender plus the event object built from isMonitor.
 */
namespace AxSolriRex
{
  public delegate void _DRenmelorCTIXEvents_LoggedInEventHandler(object sender, _DRenmelorCTIXEvents_LoggedInEvent e);
}
