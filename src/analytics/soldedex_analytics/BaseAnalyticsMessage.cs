using System;
using System.Collections.Generic;

namespace analytics
{
	public class BaseAnalyticsMessage: IAnalyticsMessage
	{	
		public string eventName;
		protected Dictionary<string, System.Object> data;

		public BaseAnalyticsMessage (string eventName, Dictionary<string, System.Object> dict)
		{
			data = dict;
			this.eventName = eventName;
		}

		public override string url(IAnalyticsManager mgr)
		{
			return mgr.URL();
		}
		
		public override string body (IAnalyticsManager mgr)
		{
			if(data != null)
			{
				data.Add ("eventName", eventName);
	 
				data.Add("game", mgr.game());

				return Soldedex.json.JSON.ToJSON(data, false);
			}
			 

			return "";
		}
	}
}
