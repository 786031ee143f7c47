/*
 * Checks that FeedConfig keeps a given post delay, defaults InitializeOnStartUp to true, and
 * throws ArgumentException for a zero delay.
 */
using Xunit;

namespace Galterio.Plugins.Rss2Pds.Tests;

public class FeedConfigTests {

	/// <summary>
	/// Fixes the other properties to sample values so each test varies only the post delay.
	/// </summary>
	private static FeedConfig Make(TimeSpan postDelayTime) => new() {
		FeedUrl = new Uri("https://example.com/feed.xml"),
		UserName = "alice",
		Password = "secret",
		PdsInstanceUrl = new Uri("https://pds.example.com"),
		CronString = "0 * * * *",
		PostDelayTime = postDelayTime
	};

	[Fact]
	public void KeepsPostDelayTimeAndInitializesOnStartUpByDefault() {
		FeedConfig config = Make(TimeSpan.FromMinutes(5));
		Assert.Equal(TimeSpan.FromMinutes(5), config.PostDelayTime);
		Assert.True(config.InitializeOnStartUp);
	}

	[Fact]
	public void RefusesZeroPostDelayTime() {
		Assert.Throws<ArgumentException>(() => Make(TimeSpan.Zero));
	}
}
