/*
 * Wraps the devAddress string from one MConferenced callback in a public field.
 */
namespace AxSolriRex
{
  public class _DRenmelorCTIXEvents_MConferencedEvent
  {
    
    
        
       public string devAddress;
  
    public _DRenmelorCTIXEvents_MConferencedEvent (string devAddress)
		{
			this.devAddress = devAddress;
		}
  }
}
