/*
 * Contract for logging messages and supplying enabled state, target URL and game name.
 */
namespace analytics
{
	public interface IAnalyticsManager
	{
		void logAnalyticsMessage(IAnalyticsMessage msg);
		bool Enabled();
		string URL();
		string game();
	}
}
