/*
 * Holds the device address and idle flag from one DeviceStatus callback, both set by the
 * constructor.
 */
namespace AxSolriRex
{
  public class _DRenmelorCTIXEvents_DeviceStatusEvent
  {
    
    
        
       public string deviceAddress;
  
        
       public bool isIdle;
  
    public _DRenmelorCTIXEvents_DeviceStatusEvent (string deviceAddress, bool isIdle)
		{
			this.deviceAddress = deviceAddress;
			this.isIdle = isIdle;
		}
  }
}
