// The slips mended in the level: each test fails where its slip is back.
using Xunit;

public class SlipTests : Play
{
	[Fact]
	public void CountdownShowsWholeMinutesAndTheLastSecondRight()
	{
		Level("right", "bear", "bear1");
		Assert.Equal("01:59", TimeLeft);
		Run("wait 59");
		Assert.Equal("01:00", TimeLeft);
		Run("wait 1");
		Assert.Equal("00:59", TimeLeft);
		Run("wait 59");
		Assert.Equal("00:00", TimeLeft);
	}

	[Fact]
	public void ALevelShowsOneResult()
	{
		Level("hippo", "hipo1");
		Win();
		Run("wait 80");
		Assert.True(Shown("completePanel"));
		Assert.False(Shown("failPanel"));
		Run("tap restart", "wait 1");
		for (var shot = 0; shot < 12; shot++)
			Run("shoot Friend");
		Win();
		Assert.True(Shown("failPanel"));
		Assert.False(Shown("completePanel"));
	}

	[Fact]
	public void RestartAndHomeFromThePausePanelGiveGameTimeBack()
	{
		Level("hippo", "hipo1");
		Run("tap pause", "tap restart", "wait 1");
		Assert.Equal("01:18", TimeLeft);
		Run("tap pause", "tap home", "wait 7");
		Assert.Equal("Menu", Scene);
	}
}
