/*
 * Handler signature for CallInformation: sender plus the six-value call event object.
 */
namespace AxSolriRex
{
  public delegate void _DRenmelorCTIXEvents_CallInformationEventHandler(object sender, _DRenmelorCTIXEvents_CallInformationEvent e);
}
