/*
 * Holds requestID, callingNbr and leaveTime from one WaitforService callback in public fields. The
 * constructor stores them without conversion.
 */
namespace AxSolriRex
{
  public class _DRenmelorCTIXEvents_WaitforServiceEvent
  {
    
    
        
       public int requestID;
  
        
       public string callingNbr;
  
        
       public int leaveTime;
  
    public _DRenmelorCTIXEvents_WaitforServiceEvent (int requestID, string callingNbr, int leaveTime)
		{
			this.requestID = requestID;
			this.callingNbr = callingNbr;
			this.leaveTime = leaveTime;
		}
  }
}
