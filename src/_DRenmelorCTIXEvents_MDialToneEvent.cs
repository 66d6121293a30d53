/*
 * Wraps the devAddress string from one MDialTone callback in a public field.
 */
namespace AxSolriRex
{
  public class _DRenmelorCTIXEvents_MDialToneEvent
  {
    
    
        
       public string devAddress;
  
    public _DRenmelorCTIXEvents_MDialToneEvent (string devAddress)
		{
			this.devAddress = devAddress;
		}
  }
}
