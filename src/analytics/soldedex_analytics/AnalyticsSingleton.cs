/*
 * Holds one shared analytics manager, a do-nothing default until setAnalytics replaces it.
 */
namespace analytics
{
	public static class AnalyticsSingleton 
	{
		static IAnalyticsManager _manager = new DefaultAnalyticsManager();
		
		public static void setAnalytics(IAnalyticsManager manager)
		{
			_manager = manager;
		}
		
		public static IAnalyticsManager getManager()
		{
			return _manager;
		}
	}
}
