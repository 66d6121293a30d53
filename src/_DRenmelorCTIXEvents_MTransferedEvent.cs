/*
 * Wraps the devAddress string from one MTransfered callback in a public field.
 */
namespace AxSolriRex
{
  public class _DRenmelorCTIXEvents_MTransferedEvent
  {
    
    
        
       public string devAddress;
  
    public _DRenmelorCTIXEvents_MTransferedEvent (string devAddress)
		{
			this.devAddress = devAddress;
		}
  }
}
