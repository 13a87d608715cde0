using System;
using System.Diagnostics;
using System.IO;
using Ralvelia;
using Xunit;

public class MoreGamesTests
{
	[Fact]
	public void The_list_is_read_from_its_address_and_an_unreachable_one_leaves_it_empty()
	{
		string path = Path.GetTempFileName();
		File.WriteAllText(path, "VERSION|7\nONE|A|B|0|http://studio.example/1/\nTWO|C|D|1|http://studio.example/2/\nNEWS|3|T|X\n");
		MoreGames.list_url = new Uri(path).AbsoluteUri;
		MoreGames.DownloadGameList(4);
		Stopwatch sw = Stopwatch.StartNew();
		while (MoreGames.GetGameName(0) == string.Empty && sw.ElapsedMilliseconds < 5000) {
			MoreGames.CheckWWW(false);
		}
		File.Delete(path);

		Assert.Equal("TWO", MoreGames.GetGameName(1));
		Assert.Equal("D", MoreGames.GetGameDesc2(1));
		Assert.True(MoreGames.GetGameIsNew(1));
		Assert.False(MoreGames.GetGameIsNew(0));
		Assert.Equal(string.Empty, MoreGames.GetGameName(2));
		Assert.True(MoreGames.NewGameExists(4));
		Assert.False(MoreGames.NewGameExists(1));
		MoreGames.SetMoreGamesUsed();
		Assert.False(MoreGames.NewGameExists(4));

		MoreGames.list_url = new Uri(path + ".missing").AbsoluteUri;
		MoreGames.DownloadGameList(4);
		MoreGames.CheckWWW(true);
		Assert.Equal(string.Empty, MoreGames.GetGameName(0));
		Assert.Equal(string.Empty, MoreGames.GetGameDesc1(0));
		Assert.False(MoreGames.NewGameExists(4));
	}
}
