/*
 * Handler signature for Answered: sender plus the event object built from operationNumber.
 */
namespace AxSolriRex
{
  public delegate void _DRenmelorCTIXEvents_AnsweredEventHandler(object sender, _DRenmelorCTIXEvents_AnsweredEvent e);
}
