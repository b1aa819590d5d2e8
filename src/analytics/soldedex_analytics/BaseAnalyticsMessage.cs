/*
 * Builds an analytics event body as JSON from its data plus eventName and the manager's game,
 * posted to the manager's URL.
 */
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
				// Copying leaves the caller's dictionary untouched; the two added keys overwrite
				// same-named entries.
				var copy = new Dictionary<string, System.Object>(data);
				copy["eventName"] = eventName;
	 
				copy["game"] = mgr.game();

				return Soldedex.json.JSON.ToJSON(copy, false);
			}
			 

			// Null data yields an empty body.
			return "";
		}
	}
}
