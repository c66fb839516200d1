/*
 * Applies each command-line integer as a bonus, printing the newest dialog's text, then the total
 * gold and the rate table as CSV.
 */
#:project ../src/Install.csproj
var install = system.install.MyInstall.GetInstance();
install.Init();
foreach (var arg in args) {
	install.ExecuteApplyBonus(new(int.Parse(arg)));
	Console.WriteLine(form.FormManager.GetInstance().Peek().text_);
}
// GetValueOrDefault prints 0 if no gold was ever added.
Console.WriteLine("gold " + game.AppData.GetInstance().player_.point_.GetValueOrDefault(game.Player.POINT.GOLD));
Console.WriteLine(install.GetBonusItemRateCsv());
