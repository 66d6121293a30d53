/*
 * Holds the agentID, address and tmessage strings from one MTextMessage callback in public fields.
 * The constructor stores them unchanged.
 */
namespace AxSolriRex
{
  public class _DRenmelorCTIXEvents_MTextMessageEvent
  {
    
    
        
       public string agentID;
  
        
       public string address;
  
        
       public string tmessage;
  
    public _DRenmelorCTIXEvents_MTextMessageEvent (string agentID, string address, string tmessage)
		{
			this.agentID = agentID;
			this.address = address;
			this.tmessage = tmessage;
		}
  }
}
