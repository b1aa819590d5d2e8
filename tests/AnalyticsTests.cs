/*
 * Tests message bodies, URLs and singleton routing, with the test class itself serving as a
 * manager that records logged messages.
 */
using System.Collections.Generic;
using analytics;
using Xunit;

public class AnalyticsTests : IAnalyticsManager
{
	/// <summary>
	/// Records each message handed to this manager, so the singleton test can see what reached it.
	/// </summary>
	List<IAnalyticsMessage> logged = new List<IAnalyticsMessage>();

	void IAnalyticsManager.logAnalyticsMessage(IAnalyticsMessage msg) { logged.Add(msg); }
	public bool Enabled() { return true; }
	public string URL() { return "http://localhost/events"; }
	public string game() { return "soldedex"; }

	/// <summary>
	/// A custom message whose body is the Base64 form of a UTF-8 string, made by the inherited
	/// EncodeTo64.
	/// </summary>
	class EncodedMessage : IAnalyticsMessage
	{
		public override string url(IAnalyticsManager mgr) { return mgr.URL(); }
		public override string body(IAnalyticsManager mgr) { return EncodeTo64("héllo"); }
	}

	[Fact]
	public void bodyIsDataAsJsonWithEventNameAndGame()
	{
		var data = new Dictionary<string, System.Object> { { "score", 42 }, { "game", "old" } };
		// The caller's "game" value is replaced by the manager's game, and eventName comes last.
		Assert.Equal("{\"score\":42,\"game\":\"soldedex\",\"eventName\":\"win\"}", new BaseAnalyticsMessage("win", data).body(this));
		// body must not add keys to the caller's dictionary.
		Assert.Equal(2, data.Count);
		// Null data gives an empty body, not "null" or "{}".
		Assert.Equal("", new BaseAnalyticsMessage("win", null).body(this));
	}

	[Fact]
	public void urlComesFromManager()
	{
		Assert.Equal(URL(), new BaseAnalyticsMessage("win", null).url(this));
	}

	[Fact]
	public void singletonDropsUntilGameManagerIsSet()
	{
		var msg = new BaseAnalyticsMessage("win", null);
		Assert.False(Assert.IsType<DefaultAnalyticsManager>(AnalyticsSingleton.getManager()).Enabled());
		// The default manager receives this message, so it never reaches logged.
		AnalyticsSingleton.getManager().logAnalyticsMessage(msg);
		AnalyticsSingleton.setAnalytics(this);
		AnalyticsSingleton.getManager().logAnalyticsMessage(msg);
		Assert.Same(msg, Assert.Single(logged));
	}

	[Fact]
	public void customMessageEncodesUtf8ToBase64()
	{
		Assert.Equal("aMOpbGxv", new EncodedMessage().body(this));
	}
}
