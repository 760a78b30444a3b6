/*
 * Runs the static ControlHistory navigation stack and CountryResolver name lookup against a small
 * in-memory Game, and prints each result to the console.
 */
using PCM_Explorer.Artifacts;
using System;
using System.Linq;
using System.Windows.Forms;

public static class Program
{
	public static void Main()
	{
		foreach (string text in new[] { "Home", "Teams", "Riders" })
		{
			ControlHistory.Push(new Label { Text = text });
		}
		// This prints Teams, Home, nothing, Teams, Riders and nothing, because a Back at the
		// oldest entry returns null and leaves the current entry where it is.
		foreach (string step in new[] { "Back", "Back", "Back", "Forward", "Forward", "Forward" })
		{
			Control screen = step == "Back" ? ControlHistory.Back() : ControlHistory.Forward();
			Console.WriteLine(step + ": " + (screen == null ? "nothing" : screen.Text));
		}

		Game game = new Game();
		foreach (int id in new[] { 1, 2, 9999 })
		{
			game.osg().Add(id, new Country());
		}
		game.osf().Add(10, new Team(2));
		CountryResolver.RegisterCountryId("Blue Team", 10);
		CountryResolver.RegisterCountryId("Northland", 1);
		// Blue Team maps to team 10, so it gets that team's country 2. Northland maps to country
		// 1, and Nowhere is unregistered, so it uses the Northland fallback.
		foreach (string name in new[] { "Blue Team", "Northland", "Nowhere" })
		{
			Country country = CountryResolver.ResolveCountry(name, "Northland", game);
			Console.WriteLine(name + ", fallback Northland: country " + game.osg().First(pair => pair.Value == country).Key);
		}
	}
}
