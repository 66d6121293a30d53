/*
 * Wraps the devAddress string from one MCallIdle callback in a public field.
 */
namespace AxSolriRex
{
  public class _DRenmelorCTIXEvents_MCallIdleEvent
  {
    
    
        
       public string devAddress;
  
    public _DRenmelorCTIXEvents_MCallIdleEvent (string devAddress)
		{
			this.devAddress = devAddress;
		}
  }
}
