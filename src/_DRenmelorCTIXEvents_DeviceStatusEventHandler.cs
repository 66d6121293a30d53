/*
 * Handler signature for DeviceStatus: sender plus the address and idle flag object.
 */
namespace AxSolriRex
{
  public delegate void _DRenmelorCTIXEvents_DeviceStatusEventHandler(object sender, _DRenmelorCTIXEvents_DeviceStatusEvent e);
}
