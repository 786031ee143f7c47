/*
 * Holds the settings for one feed-to-PDS posting job as an immutable record; the required members
 * must be set in the object initializer, and PostDelayTime is checked in its init accessor.
 */
namespace Galterio.Plugins.Rss2Pds;

public sealed record FeedConfig {

	public required Uri FeedUrl { get; init; }

	public required String UserName { get; init; }

	public required String Password { get; init; }

	public required Uri PdsInstanceUrl { get; init; }

	public required String CronString { get; init; }

	public IEnumerable<String>? HashTags { get; init; }

	public UInt32? AlertThreshold { get; init; }

	public IEnumerable<String>? Languages { get; init; }

	public Boolean IncludeFeedTitleInPost { get; init; }

	/// <summary>
	/// Defaults to true, so an initializer that omits this member leaves it on.
	/// </summary>
	public Boolean InitializeOnStartUp { get; init; } = true;

	private TimeSpan postDelayTime;

	public TimeSpan PostDelayTime {
		get => postDelayTime;
		init {
			// Zero and negative delays throw, so only an unset delay stays
			// at zero.
			if (value <= TimeSpan.Zero) {
				throw new ArgumentException("PostDelayTime can not be zero.");
			}

			postDelayTime = value;
		}
	}
}
