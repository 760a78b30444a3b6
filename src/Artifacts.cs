/*
 * Holds plain data: a Game keeps countries and teams in dictionaries keyed by id, and each Team
 * stores the id of its country.
 */
using System.Collections.Generic;

namespace PCM_Explorer.Artifacts
{
	public class Country
	{
	}

	public class Team
	{
		private readonly int countryId;
		public Team(int countryId)
		{
			this.countryId = countryId;
		}
		public int nol()
		{
			return this.countryId;
		}
	}

	public class Game
	{
		private readonly Dictionary<int, Country> countries = new Dictionary<int, Country>();
		private readonly Dictionary<int, Team> teams = new Dictionary<int, Team>();
		/// <summary>
		/// Both accessors return the live dictionaries, so callers fill the game by adding to them
		/// directly.
		/// </summary>
		public Dictionary<int, Country> osg()
		{
			return this.countries;
		}
		public Dictionary<int, Team> osf()
		{
			return this.teams;
		}
	}
}
