/*
 * Wraps the devAddress string from one MAnswered callback in a public field.
 */
namespace AxSolriRex
{
  public class _DRenmelorCTIXEvents_MAnsweredEvent
  {
    
    
        
       public string devAddress;
  
    public _DRenmelorCTIXEvents_MAnsweredEvent (string devAddress)
		{
			this.devAddress = devAddress;
		}
  }
}
