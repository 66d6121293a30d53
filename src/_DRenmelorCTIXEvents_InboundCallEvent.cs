/*
 * Holds the seven values of one InboundCall callback in public writable fields, assigned in the
 * constructor in parameter order. Nothing is validated, so null or empty strings and any int
 * values pass straight through to handlers.
 */
namespace AxSolriRex
{
  public class _DRenmelorCTIXEvents_InboundCallEvent
  {
    
    
        
       public string currentCallingParty;
  
        
       public string currentCalledParty;
  
        
       public string originalCallingParty;
  
        
       public string originalCalledParty;
  
        
       public string applicationData;
  
        
       public int callType;
  
        
       public int operationNumber;
  
    /// <summary>
    /// Parameter order matches the argument order the multicaster's InboundCall receives and passes
    /// on.
    /// </summary>
    public _DRenmelorCTIXEvents_InboundCallEvent (string currentCallingParty, string currentCalledParty, string originalCallingParty, string originalCalledParty, string applicationData, int callType, int operationNumber)
		{
			this.currentCallingParty = currentCallingParty;
			this.currentCalledParty = currentCalledParty;
			this.originalCallingParty = originalCallingParty;
			this.originalCalledParty = originalCalledParty;
			this.applicationData = applicationData;
			this.callType = callType;
			this.operationNumber = operationNumber;
		}
  }
}
