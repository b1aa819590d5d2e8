namespace analytics
{
	/// <summary>
	/// Placeholder until setAnalytics installs another manager: it discards messages and reports
	/// disabled.
	/// </summary>
	public class DefaultAnalyticsManager : IAnalyticsManager
	{
		public void logAnalyticsMessage(IAnalyticsMessage msg)
		{
			// This default manager does nothing by design
		}

		public bool Enabled()
		{
			// By default, this is not enabled.
			// Only "enabled" when a proper Analytics
			// Manager has been set!
			return false;
		}

		public string URL()
		{
			return "";
		}
		
		public string game()
		{
			return "";
		}
	}
}
