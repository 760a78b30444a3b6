/*
 * Checks that ResolveCountry tries a registered id as a team, then as a country, uses the fallback
 * name for unregistered names, and otherwise returns country 9999.
 */
using PCM_Explorer.Artifacts;
using Xunit;

public class CountryResolverTests
{
	[Fact]
	public void ResolvesTeamsThenCountriesThenFallbackElse9999()
	{
		Game game = new Game();
		Country none = new Country(), first = new Country(), third = new Country();
		game.osg().Add(9999, none);
		game.osg().Add(1, first);
		game.osg().Add(2, new Country());
		game.osg().Add(3, third);
		game.osf().Add(2, new Team(3));
		CountryResolver.RegisterCountryId("team", 2);
		CountryResolver.RegisterCountryId("team", 1);
		CountryResolver.RegisterCountryId("country", 1);
		CountryResolver.RegisterCountryId("lost", 42);

		// Id 2 is both a team and a country, and the team's country 3 is returned, so the team
		// lookup wins.
		Assert.Same(third, CountryResolver.ResolveCountry("team", null, game));
		Assert.Same(first, CountryResolver.ResolveCountry("country", null, game));
		Assert.Same(first, CountryResolver.ResolveCountry("unregistered", "country", game));
		// A registered name whose id 42 matches nothing yields country 9999, and the fallback is
		// not used.
		Assert.Same(none, CountryResolver.ResolveCountry("lost", "country", game));
	}
}
