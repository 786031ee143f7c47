/*
 * Builds a FeedConfig from six positional command-line arguments and prints it.
 */
#:project src
using Galterio.Plugins.Rss2Pds;

Console.WriteLine(new FeedConfig {
	FeedUrl = new Uri(args[0]),
	UserName = args[1],
	Password = args[2],
	PdsInstanceUrl = new Uri(args[3]),
	CronString = args[4],
	PostDelayTime = TimeSpan.Parse(args[5])
});
