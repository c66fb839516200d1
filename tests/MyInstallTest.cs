/*
 * Checks the install singleton: bonuses of 30 and 70 must both succeed, leave a dialog mentioning
 * 70 on top, and add up to 100 gold.
 */
using form;
using game;
using system.install;
using Xunit;

public class MyInstallTest {
	[Fact]
	public void ApplyBonusShowsDialogAndAddsGold() {
		// State lives in static singletons, so the 100 total holds only if no bonus was applied
		// earlier in the process.
		var install = MyInstall.GetInstance();
		install.Init();
		Assert.True(install.ExecuteApplyBonus(new(30)));
		Assert.True(install.ExecuteApplyBonus(new(70)));
		Assert.Contains("70", FormManager.GetInstance().Peek().text_);
		Assert.Equal(100, AppData.GetInstance().player_.point_[Player.POINT.GOLD]);
	}

	[Fact]
	public void RateTableAsCsv() {
		Assert.Equal("0,100\n100,20", MyInstall.GetInstance().GetBonusItemRateCsv());
	}
}
