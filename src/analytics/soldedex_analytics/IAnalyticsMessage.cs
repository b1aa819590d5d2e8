/*
 * Base for messages that derive their URL and body from a manager; subclasses can Base64-encode
 * UTF-8 text.
 */
using System;
using System.Text;

namespace analytics
{
	public abstract class IAnalyticsMessage
	{
		public abstract string url(IAnalyticsManager mgr);
		public abstract string body(IAnalyticsManager mgr);
		
		protected string EncodeTo64(string toEncode)
		{
			return System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(toEncode));
		}
	}
}
