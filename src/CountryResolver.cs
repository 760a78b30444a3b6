/*
 * Resolves a registered name to a Country using a shared static name-to-id table, trying the name,
 * then a fallback name, else entry 9999 of osg().
 */
using PCM_Explorer.Artifacts;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using static PCM_Explorer.Common;

public static partial class CountryResolver
{
	public static Dictionary<string, int> CountryIds;
	static CountryResolver()
	{
		CountryResolver.edy();
	}
	private static void edy()
	{
		CountryResolver.CountryIds = new Dictionary<string, int>();
	}
	public static Country ResolveCountry(string name, string fallbackName, Game game)
	{
		// This default stays when neither name is registered or the id matches no lookup.
		Country country = game.osg()[9999];
		// The fallback is tried only when name is unregistered, so a registered name whose id
		// matches nothing returns the default.
		if (CountryResolver.CountryIds.ContainsKey(name))
		{
			int id = CountryResolver.CountryIds[name];
			// An id found in osf() is redirected through its nol() value and takes priority over a
			// direct osg() match.
			if (game.osf().ContainsKey(id))
			{
				country = game.osg()[game.osf()[id].nol()];
			}
			else if (game.osg().ContainsKey(id))
			{
				country = game.osg()[id];
			}
		}
		else if(CountryResolver.CountryIds.ContainsKey(fallbackName))
        {
			int fallbackId = CountryResolver.CountryIds[fallbackName];
			if (game.osf().ContainsKey(fallbackId))
			{
				country = game.osg()[game.osf()[fallbackId].nol()];
			}
			else if (game.osg().ContainsKey(fallbackId))
            {
				country = game.osg()[fallbackId];
			}
        }
		return country;
	}

	public static void RegisterCountryId(string name, int id)
	{
		// The first registration wins, and later ones are ignored.
		if (!CountryResolver.CountryIds.ContainsKey(name))
		{
			CountryResolver.CountryIds.Add(name, id);
		}
	}
}
