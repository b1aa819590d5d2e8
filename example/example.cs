/*
 * Registers a manager that prints messages, then logs one level-completion event through the
 * shared singleton, which prints the message's URL and body.
 */
#:project ../src/analytics/analytics.csproj
using analytics;

// This must run before logging, because until then the singleton returns a disabled default
// manager.
AnalyticsSingleton.setAnalytics(new ConsoleAnalyticsManager());
AnalyticsSingleton.getManager().logAnalyticsMessage(new BaseAnalyticsMessage("levelComplete", new Dictionary<string, System.Object> { { "level", 3 }, { "seconds", 41.5 } }));

// The game's part: prints each message instead of sending it.
class ConsoleAnalyticsManager : IAnalyticsManager
{
	public void logAnalyticsMessage(IAnalyticsMessage msg)
	{
		// The message gets this manager so it can read URL() and game() when building its text.
		Console.WriteLine(msg.url(this) + " " + msg.body(this));
	}

	public bool Enabled() { return true; }
	public string URL() { return "http://localhost:8080/events"; }
	public string game() { return "example"; }
}
