/*
 * Carries the name and value pair from one AgentStatistics callback as two public string fields.
 */
namespace AxSolriRex
{
  public class _DRenmelorCTIXEvents_AgentStatisticsEvent
  {
    
    
        
       public string sName;
  
        
       public string sValue;
  
    public _DRenmelorCTIXEvents_AgentStatisticsEvent (string sName, string sValue)
		{
			this.sName = sName;
			this.sValue = sValue;
		}
  }
}
