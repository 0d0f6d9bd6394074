using System;
using System.Collections;

using Util;

namespace DataServices
{
/// <summary>
/// Fixed directory of regional site entries, built once per process by the static constructor. It
/// is exposed as one shared Hashtable keyed by display name, with a CLLinkData value for each key.
/// </summary>
public class CLData
{
	/// <summary>
	/// Filled only inside the static constructor and never replaced. After that, every caller sees
	/// this same instance.
	/// </summary>
	private static Hashtable linksList;

	/// <summary>
	/// The runtime runs this once, before the first access to any CLData member. GetList therefore
	/// never returns an empty or half-built table.
	/// </summary>
	static CLData()
	{
		// The table must exist before LoadLinks runs, because every AddLinkToList call writes into
		// it.
		linksList = new Hashtable();
		// LoadLinks runs inside the type initializer. Other threads that touch CLData while it
		// runs wait for it to finish, so none of them sees the table half loaded. Only the Add in
		// AddLinkToList is guarded. An exception thrown by FormatName or by building a CLLinkData
		// escapes through here and leaves CLData unusable for the rest of the process.
		LoadLinks();
	}

	/// <summary>
	/// Five-argument form for rows with no language. It forwards an empty language, so the area
	/// code stays the last argument in both overloads.
	/// </summary>
	private static void AddLinkToList(
		string link,
		string cityAbbreviation,
		string city,
		string country,
		string areaAbbreviation)
	{
		// Every parameter is a string, so the compiler picks the overload by argument count alone.
		// A six-argument call with the language and the area code swapped still compiles, and it
		// stores the area code as the language.
		AddLinkToList(link, cityAbbreviation, city, country, string.Empty, areaAbbreviation);
	}

	/// <summary>
	/// Builds one CLLinkData from a row and files it in linksList under its display name. The name
	/// is the city, or the country when the city is empty, followed by the language in brackets for a
	/// row that has one. Link and codes play no part in the key.
	/// </summary>
	private static void AddLinkToList(
		string link,
		string cityAbbreviation,
		string city,
		string country,
		string language,
		string areaAbbreviation)
	{		
		// All three texts go through the same formatter, so names that differ only in the form
		// FormatName removes end up as the same key.
		city = StringUtil.FormatName(city);
		// The country is formatted even on rows that have a city, because it is always stored in
		// Country and becomes the key when the city is empty. Rows spell the same country with
		// different letter case, such as "United states" and "united states", and only FormatName
		// decides whether they match afterwards.
		country = StringUtil.FormatName(country);
		// The formatted language is used twice, once in the bracketed suffix of the key and once
		// in the Language field. The test below looks at this formatted value, not at the argument
		// as it was passed.
		language = StringUtil.FormatName(language);

		// A new object is built for every row, including rows later dropped as duplicates. No two
		// keys ever share one CLLinkData, so a caller that changes one entry does not touch
		// another.
		CLLinkData linkData = new CLLinkData();
		// An empty city falls back to the country, so country-only rows such as ("", "norway") are
		// keyed and shown by the country name. This test runs after FormatName, so it sees the
		// formatted city.
		linkData.City = (city == string.Empty) ? country : city;
		// A row in another language is named with it, as in "Madrid (Spanish)", so it is kept
		// beside the English row of the same place.
		if (language != string.Empty)
			linkData.City += " (" + language + ")";
		// The codes and the link are stored exactly as passed, and only the three name texts go
		// through FormatName. "---" therefore reaches callers unchanged, and it is the value to
		// test for when a row has no city or area code.
		linkData.CityAbbreviation = cityAbbreviation;
		linkData.AreaAbbreviation = areaAbbreviation;
		linkData.Link = link;
		// Country holds the formatted country even when the country was used as the key. On a
		// country-only row, City and Country start out equal and differ only by the bracketed
		// language on a row that has one.
		linkData.Country = country;
		// Language keeps the language apart from the key, so a caller can tell a language row
		// without parsing the brackets out of City.
		linkData.Language = language;

		// Hashtable.Add throws ArgumentException when the key already exists. Only the first row
		// for a given name is kept. A later row with the same name is logged here and dropped, and
		// loading carries on with the rest of the table. For example, "hong kong" appears under
		// two countries, and only the first survives.
		try
		{
			// The key is the same string stored in linkData.City, so an entry can be found again
			// by its own City. The table uses the default comparer, so string keys match by
			// ordinal, case-sensitive equality, and names that still differ only in case after
			// FormatName are separate entries. A null key would raise ArgumentNullException, which
			// the catch below also takes, so that row would be traced and dropped in the same way.
			linksList.Add(linkData.City, linkData);
		}
		catch (Exception exception)
		{
			// Errors are traced rather than rethrown, because an exception escaping the static
			// constructor would surface as a TypeInitializationException. That would make CLData
			// unusable for the rest of the process.
			MyTrace.WriteLineError(exception.Message);
		}
	}

	/// <summary>
	/// Returns the live shared table, not a copy, so a caller that adds or removes entries changes
	/// the table for every other caller. Hashtable enumeration order does not follow the load order
	/// below, so a picker that needs an order has to sort the entries itself.
	/// </summary>
	public static Hashtable GetList()
	{
		// Only the static constructor writes to this table. Hashtable supports many reader threads
		// alongside at most one writer, so concurrent reads need no lock as long as no caller
		// writes. Once a caller writes, readers on other threads depend on that caller's own
		// locking.
		return linksList;
	}

	/// <summary>
	/// One call per row. Five-argument calls end with the area code. Six-argument calls put the
	/// language before the area code, so a language must never be passed in the fifth position of
	/// the short form. "---" is used where a row has no city or area code. A row with an empty city
	/// is keyed by its country.
	/// </summary>
	private static void LoadLinks()
	{
		// Canadian sites. None of these rows is split into areas, so each has "---" as its area
		// code.
		AddLinkToList("http://barrie.craigslist.ca", "brr", "barrie", "canada", "---");
		// Short form, so the fifth argument is the area code, and no row in this block passes a
		// language. Every row here has a city, so "canada" never becomes a key and only sets the
		// stored Country.
		AddLinkToList("http://calgary.craigslist.ca", "clg", "calgary", "canada", "---");
		AddLinkToList("http://edmonton.craigslist.ca", "edm", "edmonton", "canada", "---");
		AddLinkToList("http://halifax.craigslist.ca", "hfx", "halifax", "canada", "---");
		AddLinkToList("http://hamilton.craigslist.ca", "hml", "hamilton-burlington", "canada", "---");
		AddLinkToList("http://kamloops.craigslist.ca", "kml", "kamloops", "canada", "---");
		AddLinkToList("http://kelowna.craigslist.ca", "kel", "kelowna", "canada", "---");
		// The province suffix is part of the city text, so it is part of both the key and the
		// displayed name. Without it the key would be plain "kingston", and any later row with
		// that name would be dropped as a duplicate.
		AddLinkToList("http://kingston.craigslist.ca", "knb", "kingston, ON", "canada", "---");
		AddLinkToList("http://kitchener.craigslist.ca", "kch", "kitchener-waterloo-cambridge", "canada", "---");
		AddLinkToList("http://londonon.craigslist.ca", "lon", "london, ON", "canada", "---");
		AddLinkToList("http://montreal.craigslist.ca", "mon", "montreal", "canada", "---");
		AddLinkToList("http://nanaimo.craigslist.ca", "nmo", "nanaimo", "canada", "---");
		AddLinkToList("http://newbrunswick.craigslist.ca", "nbw", "new brunswick", "canada", "---");
		// The slash is kept as plain text in the key. A lookup has to use the whole name,
		// including the spaces around the slash.
		AddLinkToList("http://newfoundland.craigslist.ca", "nfl", "newfoundland / labrador" , "canada", "---");
		AddLinkToList("http://niagara.craigslist.ca", "nsc", "niagara region" , "canada", "---");
		AddLinkToList("http://ottawa.craigslist.ca", "ott", "ottawa-hull-gatineau", "canada", "---");
		AddLinkToList("http://peterborough.craigslist.ca", "ypq", "peterborough", "canada", "---");
		AddLinkToList("http://pei.craigslist.ca", "pei", "prince edward island", "canada", "---");
		AddLinkToList("http://princegeorge.craigslist.ca", "yxs", "prince george", "canada", "---");
		AddLinkToList("http://quebec.craigslist.ca", "qbc", "quebec city", "canada", "---");
		AddLinkToList("http://saskatoon.craigslist.ca", "ypq", "saskatchewan", "canada", "---");
		AddLinkToList("http://sherbrooke.craigslist.ca", "shb", "sherbrooke", "canada", "---");
		AddLinkToList("http://sudbury.craigslist.ca", "sud", "sudbury", "canada", "---");
		AddLinkToList("http://thunderbay.craigslist.ca", "tby", "thunder bay", "canada", "---");
		AddLinkToList("http://toronto.craigslist.ca", "tor", "toronto", "canada", "---");
		AddLinkToList("http://vancouver.craigslist.ca", "van", "vancouver, BC", "canada", "---");
		AddLinkToList("http://victoria.craigslist.ca", "vic", "victoria", "canada", "---");
		AddLinkToList("http://windsor.craigslist.ca", "wsr", "windsor", "canada", "---");
		AddLinkToList("http://winnipeg.craigslist.ca", "win", "winnipeg", "canada", "---");
		// United States sites. Most rows have a single area, marked "---".
		AddLinkToList("http://abilene.craigslist.org", "abi", "abilene", "United states", "---");
		AddLinkToList("http://akroncanton.craigslist.org", "cak", "akron / canton", "united states", "---");
		AddLinkToList("http://anchorage.craigslist.org", "anc", "alaska", "united states", "---");
		AddLinkToList("http://albany.craigslist.org", "alb", "albany", "united states", "---");
		AddLinkToList("http://albuquerque.craigslist.org", "abq", "albuquerque", "united states", "---");
		AddLinkToList("http://altoona.craigslist.org", "aoo", "altoona-johnstown", "united states", "---");
		AddLinkToList("http://amarillo.craigslist.org", "ama", "amarillo", "united states", "---");
		AddLinkToList("http://ames.craigslist.org", "ame", "ames, IA", "united states", "---");
		AddLinkToList("http://annarbor.craigslist.org", "aaa", "ann arbor", "united states", "---");
		AddLinkToList("http://appleton.craigslist.org", "app", "appleton-oshkosh-FDL", "united states", "---");
		AddLinkToList("http://asheville.craigslist.org", "ash", "asheville", "united states", "---");
		// The state suffix keeps this row and the next one apart. Both cities are "athens", and
		// without ", GA" and ", OH" the second row would be dropped as a duplicate. The later row
		// for greece has an empty city, so its key is the country and it does not collide with
		// either.
		AddLinkToList("http://athensga.craigslist.org", "ahn", "athens, GA", "united states", "---");
		AddLinkToList("http://athensohio.craigslist.org", "ohu", "athens, OH", "united states", "---");
		AddLinkToList("http://atlanta.craigslist.org", "atl", "atlanta", "united states", "---");
		AddLinkToList("http://auburn.craigslist.org", "aub", "auburn", "united states", "---");
		AddLinkToList("http://augusta.craigslist.org", "aug", "augusta", "united states", "---");
		AddLinkToList("http://austin.craigslist.org", "aus", "austin", "united states", "---");
		AddLinkToList("http://bakersfield.craigslist.org", "bak", "bakersfield", "united states", "---");
		AddLinkToList("http://baltimore.craigslist.org", "bal", "baltimore", "united states", "---");
		AddLinkToList("http://batonrouge.craigslist.org", "btr", "baton rouge", "united states", "---");
		AddLinkToList("http://beaumont.craigslist.org", "bpt", "beaumont / port arthur", "united states", "---");
		AddLinkToList("http://bellingham.craigslist.org", "bli", "bellingham", "united states", "---");
		AddLinkToList("http://bend.craigslist.org", "bnd", "bend", "united states", "---");
		AddLinkToList("http://binghamton.craigslist.org", "bgm", "binghamton", "united states", "---");
		AddLinkToList("http://bham.craigslist.org", "bhm", "birmingham, AL", "united states", "---");
		AddLinkToList("http://blacksburg.craigslist.org", "vpi", "blacksburg", "united states", "---");
		AddLinkToList("http://bloomington.craigslist.org", "bmg", "bloomington", "united states", "---");
		// "bloomington" and "bloomington-normal" are different strings and so different keys. A
		// key must match the whole display name, not a prefix of it.
		AddLinkToList("http://bn.craigslist.org", "bln", "bloomington-normal", "united states", "---");
		AddLinkToList("http://boise.craigslist.org", "boi", "boise", "united states", "---");
		AddLinkToList("http://boone.craigslist.org", "bnc", "boone", "united states", "---");
		// One site split into several areas. The rows share the link and the city code and differ
		// only in the display name and area code, so the display name is what keeps them apart as
		// keys.
		AddLinkToList("http://boston.craigslist.org", "bos", "boston - boston/cambridge/brookline", "united states", "gbs");
		// Each row of a split site repeats the link and the city code. Only AreaAbbreviation tells
		// a caller which area was picked, and the five-argument form keeps that code in the last
		// position, as on every other row.
		AddLinkToList("http://boston.craigslist.org", "bos", "boston - northwest/merrimack", "united states", "nwb");
		AddLinkToList("http://boston.craigslist.org", "bos", "boston - metro west", "united states", "bmw");
		AddLinkToList("http://boston.craigslist.org", "bos", "boston - north shore", "united states", "nos");
		AddLinkToList("http://boston.craigslist.org", "bos", "boston - south shore", "united states", "sob");
		AddLinkToList("http://boulder.craigslist.org", "bou", "boulder", "united states", "---");
		AddLinkToList("http://bgky.craigslist.org", "blg", "bowling green", "united states", "---");
		AddLinkToList("http://brownsville.craigslist.org", "bro", "brownsville", "united states", "---");
		AddLinkToList("http://buffalo.craigslist.org", "buf", "buffalo", "united states", "---");
		AddLinkToList("http://capecod.craigslist.org", "cap", "cape cod / islands", "united states", "---");
		AddLinkToList("http://carbondale.craigslist.org", "cbd", "carbondale", "united states", "---");
		AddLinkToList("http://catskills.craigslist.org", "cat", "catskills", "united states", "---");
		AddLinkToList("http://cedarrapids.craigslist.org", "ced", "cedar rapids", "united states", "---");
		AddLinkToList("http://cnj.craigslist.org", "cnu", "central NJ", "united states", "---");
		AddLinkToList("http://centralmich.craigslist.org", "cmu", "central michigan", "united states", "---");
		AddLinkToList("http://chambana.craigslist.org", "chm", "champaign urbana", "united states", "---");
		AddLinkToList("http://charleston.craigslist.org", "chs", "charleston, SC", "united states", "---");
		AddLinkToList("http://charlestonwv.craigslist.org", "crw", "charleston, WV", "united states", "---");
		AddLinkToList("http://charlotte.craigslist.org", "cha", "charlotte", "united states", "---");
		AddLinkToList("http://charlottesville.craigslist.org", "uva", "charlottesville", "united states", "---");
		AddLinkToList("http://chattanooga.craigslist.org", "cht", "chattanooga", "united states", "---");
		AddLinkToList("http://chautauqua.craigslist.org", "chq", "chautauqua", "united states", "---");
		AddLinkToList("http://chicago.craigslist.org", "chi", "chicago", "united states", "---");
		AddLinkToList("http://chico.craigslist.org", "chc", "chico", "united states", "---");
		AddLinkToList("http://cincinnati.craigslist.org", "cin", "cincinnati, OH", "united states", "---");
		AddLinkToList("http://cleveland.craigslist.org", "cle", "cleveland", "united states", "---");
		AddLinkToList("http://collegestation.craigslist.org", "cst", "college station", "united states", "---");
		AddLinkToList("http://cosprings.craigslist.org", "cos", "colorado springs", "united states", "---");
		AddLinkToList("http://columbiamo.craigslist.org", "cou", "columbia / jeff city", "united states", "---");
		AddLinkToList("http://columbia.craigslist.org", "bar", "columbia, SC", "united states", "---");
		AddLinkToList("http://columbus.craigslist.org", "col", "columbus", "united states", "---");
		AddLinkToList("http://columbusga.craigslist.org", "csg", "columbus, GA", "united states", "---");
		AddLinkToList("http://corpuschristi.craigslist.org", "crp", "corpus christi", "united states", "---");
		AddLinkToList("http://corvallis.craigslist.org", "car", "corvallis/albany", "united states", "---");
		AddLinkToList("http://dallas.craigslist.org", "dal", "dallas / fort worth", "united states", "---");
		AddLinkToList("http://danville.craigslist.org", "dnv", "danville", "united states", "---");
		AddLinkToList("http://dayton.craigslist.org", "day", "dayton", "united states", "---");
		AddLinkToList("http://daytona.craigslist.org", "dab", "daytona beach", "united states", "---");
		AddLinkToList("http://delaware.craigslist.org", "dlw", "delaware", "united states", "---");
		AddLinkToList("http://denver.craigslist.org", "den", "denver", "united states", "---");
		AddLinkToList("http://desmoines.craigslist.org", "dsm", "des moines", "united states", "---");
		AddLinkToList("http://detroit.craigslist.org", "det", "detroit metro", "united states", "---");
		AddLinkToList("http://dubuque.craigslist.org", "dbq", "dubuque", "united states", "---");
		AddLinkToList("http://duluth.craigslist.org", "dlh", "duluth / superior", "united states", "---");
		AddLinkToList("http://eastidaho.craigslist.org", "eid", "east idaho", "united states", "---");
		AddLinkToList("http://eastoregon.craigslist.org", "eor", "east oregon", "united states", "---");
		AddLinkToList("http://newlondon.craigslist.org", "nlo", "eastern CT", "united states", "---");
		AddLinkToList("http://eastnc.craigslist.org", "enc", "eastern NC", "united states", "---");
		AddLinkToList("http://easternshore.craigslist.org", "esh", "eastern shore", "united states", "---");		
		AddLinkToList("http://eauclaire.craigslist.org", "eau", "eau claire", "united states", "---");
		AddLinkToList("http://elpaso.craigslist.org", "elp", "el paso", "united states", "---");
		AddLinkToList("http://elmira.craigslist.org", "elm", "elmira / corning", "united states", "---");
		AddLinkToList("http://erie.craigslist.org", "eri", "erie, PA", "united states", "---");
		AddLinkToList("http://eugene.craigslist.org", "eug", "eugene", "united states", "---");
		AddLinkToList("http://evansville.craigslist.org", "evv", "evansville", "united states", "---");
		AddLinkToList("http://fargo.craigslist.org", "far", "fargo / moorhead", "united states", "---");
		AddLinkToList("http://fayetteville.craigslist.org", "fay", "fayetteville", "united states", "---");
		// "fayetteville" and "fayetteville, AR" are distinct keys with different links. A caller
		// choosing by name gets the site that matches the exact text shown.
		AddLinkToList("http://fayar.craigslist.org", "fyv", "fayetteville, AR", "united states", "---");
		AddLinkToList("http://flagstaff.craigslist.org", "flg", "flagstaff / sedona", "united states", "---");
		AddLinkToList("http://flint.craigslist.org", "fnt", "flint", "united states", "---");
		AddLinkToList("http://keys.craigslist.org", "key", "florida keys", "united states", "---");
		AddLinkToList("http://fortcollins.craigslist.org", "ftc", "fort collins / north CO", "united states", "---");
		AddLinkToList("http://fortlauderdale.craigslist.org", "fll", "fort lauderdale", "united states", "---");
		AddLinkToList("http://fortsmith.craigslist.org", "fsm", "fort smith, AR", "united states", "---");
		AddLinkToList("http://fortwayne.craigslist.org", "fwa", "fort wayne", "united states", "---");
		AddLinkToList("http://fresno.craigslist.org", "fre", "fresno", "united states", "---");
		AddLinkToList("http://fortmyers.craigslist.org", "fmy", "ft myers / SW florida", "united states", "---");
		AddLinkToList("http://gainesville.craigslist.org", "gnv", "gainesville", "united states", "---");
		AddLinkToList("http://goldcountry.craigslist.org", "gld", "gold country", "united states", "---");
		AddLinkToList("http://grandisland.craigslist.org", "gil", "grand island", "united states", "---");
		AddLinkToList("http://grandrapids.craigslist.org", "grr", "grand rapids", "united states", "---");
		AddLinkToList("http://greenbay.craigslist.org", "grb", "green bay", "united states", "---");
		AddLinkToList("http://greensboro.craigslist.org", "gbo", "greensboro", "united states", "---");
		AddLinkToList("http://greenville.craigslist.org", "gsp", "greenville / upstate", "united states", "---");
		AddLinkToList("http://gulfport.craigslist.org", "gpt", "gulfport / biloxi", "united states", "---");
		AddLinkToList("http://norfolk.craigslist.org", "nfk", "hampton roads", "united states", "---");
		AddLinkToList("http://harrisburg.craigslist.org", "hrs", "harrisburg", "united states", "---");
		AddLinkToList("http://harrisonburg.craigslist.org", "shd", "harrisonburg", "united states", "---");
		AddLinkToList("http://hartford.craigslist.org", "htf", "hartford", "united states", "---");
		AddLinkToList("http://hattiesburg.craigslist.org", "usm", "hattiesburg", "united states", "---");
		AddLinkToList("http://honolulu.craigslist.org", "hnl", "hawaii", "united states", "---");
		AddLinkToList("http://hiltonhead.craigslist.org", "hhi", "hilton head", "united states", "---");
		AddLinkToList("http://houston.craigslist.org", "hou", "houston", "united states", "---");
		AddLinkToList("http://hudsonvalley.craigslist.org", "hud", "hudson valley", "united states", "---");
		AddLinkToList("http://humboldt.craigslist.org", "hmb", "humboldt county", "united states", "---");
		AddLinkToList("http://huntington.craigslist.org", "hts", "huntington / ashland", "united states", "---");
		AddLinkToList("http://huntsville.craigslist.org", "hsv", "huntsville", "united states", "---");
		AddLinkToList("http://indianapolis.craigslist.org", "ind", "indianapolis", "united states", "---");
		// The whole long name is the key. Nothing here limits its length, so a picker that
		// shortens names for display must still look entries up by the full text.
		AddLinkToList("http://inlandempire.craigslist.org", "inl", "inland empire / riverside and san bernardino counties", "united states", "---");
		AddLinkToList("http://iowacity.craigslist.org", "iac", "iowa city", "united states", "---");
		AddLinkToList("http://ithaca.craigslist.org", "ith", "ithaca", "united states", "---");
		AddLinkToList("http://jxn.craigslist.org", "jxn", "jackson, MI", "united states", "---");
		// This name matches the row above except for the state suffix. Each row keeps its own link
		// and city code, so the suffix is the only thing in the key that picks between them.
		AddLinkToList("http://jackson.craigslist.org", "jan", "jackson, MS", "united states", "---");
		AddLinkToList("http://jacksonville.craigslist.org", "jax", "jacksonville", "united states", "---");
		AddLinkToList("http://jonesboro.craigslist.org", "jbr", "jonesboro", "united states", "---");
		AddLinkToList("http://joplin.craigslist.org", "jln", "joplin", "united states", "---");
		AddLinkToList("http://kalamazoo.craigslist.org", "kzo", "kalamazoo", "united states", "---");
		AddLinkToList("http://kansascity.craigslist.org", "ksc", "kansas city, MO", "united states", "---");
		AddLinkToList("http://kpr.craigslist.org", "kpr", "kennewick / pasco / richland", "united states", "---");
		AddLinkToList("http://killeen.craigslist.org", "grk", "killeen / temple / ft hood", "united states", "---");
		AddLinkToList("http://knoxville.craigslist.org", "knx", "knoxville", "united states", "---");
		AddLinkToList("http://lacrosse.craigslist.org", "lse", "la crosse", "united states", "---");
		AddLinkToList("http://lafayette.craigslist.org", "lft", "lafayette", "united states", "---");
		// "lafayette / west lafayette" differs from "lafayette" above, so both rows are kept.
		AddLinkToList("http://tippecanoe.craigslist.org", "laf", "lafayette / west lafayette", "united states", "---");
		AddLinkToList("http://lakecharles.craigslist.org", "lkc", "lake charles", "united states", "---");
		AddLinkToList("http://lakeland.craigslist.org", "lal", "lakeland", "united states", "---");
		AddLinkToList("http://lancaster.craigslist.org", "lns", "lancaster, PA", "united states", "---");
		AddLinkToList("http://lansing.craigslist.org", "lan", "lansing", "united states", "---");
		AddLinkToList("http://laredo.craigslist.org", "lrd", "laredo", "united states", "---");
		AddLinkToList("http://lascruces.craigslist.org", "lcr", "las cruces", "united states", "---");
		AddLinkToList("http://lasvegas.craigslist.org", "lvg", "las vegas", "united states", "---");
		AddLinkToList("http://lawrence.craigslist.org", "lwr", "lawrence", "united states", "---");
		AddLinkToList("http://lawton.craigslist.org", "law", "lawton", "united states", "---");
		AddLinkToList("http://allentown.craigslist.org", "alt", "lehigh valley", "united states", "---");
		AddLinkToList("http://lexington.craigslist.org", "lex", "lexington, KY", "united states", "---");
		AddLinkToList("http://limaohio.craigslist.org", "lma", "lima / findlay", "united states", "---");
		AddLinkToList("http://lincoln.craigslist.org", "lnk", "lincoln", "united states", "---");
		AddLinkToList("http://littlerock.craigslist.org", "lit", "little rock", "united states", "---");
		AddLinkToList("http://logan.craigslist.org", "lgu", "logan", "united states", "---");
		AddLinkToList("http://longisland.craigslist.org", "isp", "long island", "united states", "---");
		AddLinkToList("http://losangeles.craigslist.org", "lax", "los angeles", "united states", "---");
		AddLinkToList("http://louisville.craigslist.org", "lou", "louisville", "united states", "---");
		AddLinkToList("http://lubbock.craigslist.org", "lbb", "lubbock", "united states", "---");
		AddLinkToList("http://lynchburg.craigslist.org", "lyn", "lynchburg", "united states", "---");
		AddLinkToList("http://macon.craigslist.org", "mcn", "macon", "united states", "---");
		AddLinkToList("http://madison.craigslist.org", "mad", "madison", "united states", "---");
		AddLinkToList("http://maine.craigslist.org", "mne", "maine", "united states", "---");
		AddLinkToList("http://ksu.craigslist.org", "mhk", "manhattan, KS", "united states", "---");
		AddLinkToList("http://mankato.craigslist.org", "mkt", "mankato", "united states", "---");
		AddLinkToList("http://mansfield.craigslist.org", "mfd", "mansfield", "united states", "---");
		AddLinkToList("http://martinsburg.craigslist.org", "ewv", "martinsburg", "united states", "---");
		AddLinkToList("http://mcallen.craigslist.org", "mca", "mcallen / edinburg", "united states", "---");
		AddLinkToList("http://medford.craigslist.org", "mft", "medford / ashland / klamath", "united states", "---");
		AddLinkToList("http://memphis.craigslist.org", "mem", "memphis, TN", "united states", "---");
		AddLinkToList("http://merced.craigslist.org", "mer", "merced", "united states", "---");
		AddLinkToList("http://miami.craigslist.org", "mia", "miami", "united states", "---");
		AddLinkToList("http://milwaukee.craigslist.org", "mil", "milwaukee", "united states", "---");
		AddLinkToList("http://minneapolis.craigslist.org", "min", "minneapolis / st paul", "united states", "---");
		AddLinkToList("http://mobile.craigslist.org", "mob", "mobile", "united states", "---");
		AddLinkToList("http://modesto.craigslist.org", "mod", "modesto", "united states", "---");
		AddLinkToList("http://montana.craigslist.org", "mnt", "montana", "united states", "---");
		AddLinkToList("http://monterey.craigslist.org", "mtb", "monterey bay", "united states", "---");
		AddLinkToList("http://montgomery.craigslist.org", "mgm", "montgomery", "united states", "---");
		AddLinkToList("http://morgantown.craigslist.org", "wvu", "morgantown", "united states", "---");
		AddLinkToList("http://muncie.craigslist.org", "mnu", "muncie / anderson", "united states", "---");
		AddLinkToList("http://myrtlebeach.craigslist.org", "myr", "myrtle beach", "united states", "---");
		AddLinkToList("http://nashville.craigslist.org", "nsh", "nashville", "united states", "---");
		AddLinkToList("http://nh.craigslist.org", "nhm", "new hampshire", "united states", "---");
		AddLinkToList("http://newhaven.craigslist.org", "hvn", "new haven", "united states", "---");
		AddLinkToList("http://neworleans.craigslist.org", "nor", "new orleans", "united states", "---");
		// Same pattern: a single link is split by area. Each display name must stay distinct, or
		// later areas are dropped as duplicates.
		AddLinkToList("http://newyork.craigslist.org", "nyc", "new york city -- manhattan", "united states", "mnh");
		AddLinkToList("http://newyork.craigslist.org", "nyc", "new york city -- brooklyn", "united states", "brk");
		AddLinkToList("http://newyork.craigslist.org", "nyc", "new york city -- queens", "united states", "que");
		AddLinkToList("http://newyork.craigslist.org", "nyc", "new york city -- bronx", "united states", "brx");
		AddLinkToList("http://newyork.craigslist.org", "nyc", "new york city -- statien island", "united states", "stn");
		AddLinkToList("http://newyork.craigslist.org", "nyc", "new york city -- new jersey", "united states", "jsy");
		AddLinkToList("http://newyork.craigslist.org", "nyc", "new york city -- long island", "united states", "lgi");
		AddLinkToList("http://newyork.craigslist.org", "nyc", "new york city -- westchester", "united states", "wch");
		AddLinkToList("http://newyork.craigslist.org", "nyc", "new york city -- fairfield co, CT", "united states", "fct");
		AddLinkToList("http://nd.craigslist.org", "ndk", "north dakota", "united states", "---");
		// "north jersey" and "new york city -- new jersey" are unrelated keys with different links
		// and area codes, even though both name the same state.
		AddLinkToList("http://newjersey.craigslist.org", "njy", "north jersey", "united states", "---");
		AddLinkToList("http://northmiss.craigslist.org", "nms", "north mississippi", "united states", "---");
		AddLinkToList("http://nmi.craigslist.org", "nmi", "northern michigan", "united states", "---");
		AddLinkToList("http://nwct.craigslist.org", "nct", "northwest CT" , "united states", "---");
		AddLinkToList("http://ocala.craigslist.org", "oca", "ocala" , "united states", "---");
		AddLinkToList("http://odessa.craigslist.org", "odm", "odessa / midland" , "united states", "---");
		AddLinkToList("http://ogden.craigslist.org", "ogd", "ogden / clearfield" , "united states", "---");
		AddLinkToList("http://oklahomacity.craigslist.org", "okc", "oklahoma city" , "united states", "---");
		AddLinkToList("http://omaha.craigslist.org", "oma", "omaha / council bluffs" , "united states", "---");
		AddLinkToList("http://orangecounty.craigslist.org", "orc", "orange county", "united states", "---");
		AddLinkToList("http://oregoncoast.craigslist.org", "cor", "oregon coast", "united states", "---");
		AddLinkToList("http://orlando.craigslist.org", "orl", "orlando", "united states", "---");
		AddLinkToList("http://outerbanks.craigslist.org", "obx", "outer banks", "united states", "---");
		AddLinkToList("http://palmsprings.craigslist.org", "psp", "palm springs, CA", "united states", "---");
		AddLinkToList("http://parkersburg.craigslist.org", "pkb", "parkersburg / marietta", "united states", "---");
		AddLinkToList("http://pensacola.craigslist.org", "pns", "pensacola / panhandle", "united states", "---");
		AddLinkToList("http://peoria.craigslist.org", "pia", "peoria", "united states", "---");
		AddLinkToList("http://philadelphia.craigslist.org", "phi", "philadelphia", "united states", "---");
		AddLinkToList("http://phoenix.craigslist.org", "phx", "phoenix", "united states", "---");
		AddLinkToList("http://pittsburgh.craigslist.org", "pit", "pittsburgh", "united states", "---");
		AddLinkToList("http://plattsburgh.craigslist.org", "plb", "plattsburgh / adirondacks", "united states", "---");
		AddLinkToList("http://poconos.craigslist.org", "pc", "poconos", "united states", "---");
		// This site marks its areas with a comma instead of " -- ". The key is only text, so the
		// choice of separator has no effect beyond what is shown.
		AddLinkToList("http://portland.craigslist.org", "pdx", "portland, Washington County, OR", "united states", "wsc");
		AddLinkToList("http://portland.craigslist.org", "pdx", "portland, Multnomah County, OR", "united states", "mlt");
		AddLinkToList("http://portland.craigslist.org", "pdx", "portland, Clark/Cowlitz, WA", "united states", "clk");
		AddLinkToList("http://portland.craigslist.org", "pdx", "portland, Clackamas County, OR", "united states", "clc");
		AddLinkToList("http://portland.craigslist.org", "pdx", "portland, North Coast, OR", "united states", "nco");
		AddLinkToList("http://portland.craigslist.org", "pdx", "portland, Yamhil County, OR", "united states", "yam");
		AddLinkToList("http://portland.craigslist.org", "pdx", "portland, Columbia Gorge, OR", "united states", "grg");
		AddLinkToList("http://prescott.craigslist.org", "prc", "prescott" , "united states", "---");
		AddLinkToList("http://provo.craigslist.org", "pvu", "provo / orem" , "united states", "---");
		AddLinkToList("http://pueblo.craigslist.org", "pub", "pueblo" , "united states", "---");
		AddLinkToList("http://pullman.craigslist.org", "plm", "pullman / moscow" , "united states", "---");
		AddLinkToList("http://quadcities.craigslist.org", "mli", "quad cities, IA/IL" , "united states", "---");
		AddLinkToList("http://raleigh.craigslist.org", "ral", "raleigh / durham / CH" , "united states", "---");
		AddLinkToList("http://reading.craigslist.org", "rea", "reading" , "united states", "---");
		AddLinkToList("http://redding.craigslist.org", "rdd", "redding" , "united states", "---");
		AddLinkToList("http://reno.craigslist.org", "rno", "reno / tahoe" , "united states", "---");
		AddLinkToList("http://providence.craigslist.org", "prv", "rhode island" , "united states", "---");
		AddLinkToList("http://richmond.craigslist.org", "ric", "richmond" , "united states", "---");
		AddLinkToList("http://roanoke.craigslist.org", "roa", "roanoke" , "united states", "---");
		AddLinkToList("http://rmn.craigslist.org", "rmn", "rochester, MN" , "united states", "---");
		// This row pairs with the one above, and only the state suffix keeps the two keys apart.
		AddLinkToList("http://rochester.craigslist.org", "rsc", "rochester, NY" , "united states", "---");
		AddLinkToList("http://rockford.craigslist.org", "rfd", "rockford" , "united states", "---");
		AddLinkToList("http://rockies.craigslist.org", "rck", "rocky mountains" , "united states", "---");
		AddLinkToList("http://roswell.craigslist.org", "row", "roswell / carlsbad" , "united states", "---");
		AddLinkToList("http://sacramento.craigslist.org", "sac", "sacramento" , "united states", "---");
		AddLinkToList("http://saginaw.craigslist.org", "mbs", "saginaw / midland / baycity" , "united states", "---");
		AddLinkToList("http://salem.craigslist.org", "sle", "salem, OR" , "united states", "---");
		AddLinkToList("http://saltlakecity.craigslist.org", "slc", "salt lake city" , "united states", "---");
		AddLinkToList("http://sanantonio.craigslist.org", "sat", "san antonio" , "united states", "---");
		// Area-split rows for one site. Each distinct display name becomes its own key.
		AddLinkToList("http://sandiego.craigslist.org", "sdo", "san diego -- city of san diego", "united states", "csd");
		AddLinkToList("http://sandiego.craigslist.org", "sdo", "san diego -- north san diego county", "united states", "nsd");
		AddLinkToList("http://sandiego.craigslist.org", "sdo", "san diego -- east san diego county", "united states", "esd");
		AddLinkToList("http://sandiego.craigslist.org", "sdo", "san diego -- south san diego county", "united states", "ssd");
		// This is the same pattern for another site. None of these names matches another row, so
		// all five are kept.
		AddLinkToList("http://sfbay.craigslist.org", "sfo", "san francisco bay area -- city of san francisco", "united states", "sfc");
		AddLinkToList("http://sfbay.craigslist.org", "sfo", "san francisco bay area -- south bay", "united states", "sby");
		AddLinkToList("http://sfbay.craigslist.org", "sfo", "san francisco bay area -- east bay", "united states", "eby");
		AddLinkToList("http://sfbay.craigslist.org", "sfo", "san francisco bay area -- peninsula", "united states", "pen");
		AddLinkToList("http://sfbay.craigslist.org", "sfo", "san francisco bay area -- north bay / marin", "united states", "nby");
		AddLinkToList("http://slo.craigslist.org", "slo", "san luis obispo" , "united states", "---");
		AddLinkToList("http://sanmarcos.craigslist.org", "tsu", "san marcos" , "united states", "---");
		AddLinkToList("http://santabarbara.craigslist.org", "sba", "santa barbara" , "united states", "---");
		AddLinkToList("http://santafe.craigslist.org", "saf", "santa fe / taos" , "united states", "---");
		AddLinkToList("http://sarasota.craigslist.org", "srq", "sarasota / bradenton" , "united states", "---");
		AddLinkToList("http://savannah.craigslist.org", "sav", "savannah" , "united states", "---");
		AddLinkToList("http://scranton.craigslist.org", "avp", "scranton / wilkes / barre" , "united states", "---");
		// These seven area rows share the link and the code "sea". The area code, not the link, is
		// what a caller must use to tell them apart.
		AddLinkToList("http://seattle.craigslist.org", "sea", "seattle / tacoma -- seattle", "united states", "see");
		AddLinkToList("http://seattle.craigslist.org", "sea", "seattle / tacoma -- east side", "united states", "est");
		AddLinkToList("http://seattle.craigslist.org", "sea", "seattle / tacoma -- snohomish county", "united states", "sno");
		AddLinkToList("http://seattle.craigslist.org", "sea", "seattle / tacoma -- kitsap / west puget", "united states", "kit");
		AddLinkToList("http://seattle.craigslist.org", "sea", "seattle / tacoma -- tacoma / pierce", "united states", "tac");
		AddLinkToList("http://seattle.craigslist.org", "sea", "seattle / tacoma -- olympia / thurston", "united states", "oly");
		AddLinkToList("http://seattle.craigslist.org", "sea", "seattle / tacoma -- south king co", "united states", "skc");
		AddLinkToList("http://shreveport.craigslist.org", "shv", "shreveport" , "united states", "---");
		AddLinkToList("http://siouxcity.craigslist.org", "sux", "sioux city, IA" , "united states", "---");
		AddLinkToList("http://southbend.craigslist.org", "sbn", "south bend / michiana" , "united states", "---");
		AddLinkToList("http://southcoast.craigslist.org", "sma", "south coast /  southern bristol and plymouth counties" , "united states", "---");
		AddLinkToList("http://sd.craigslist.org", "sdk", "south dakota" , "united states", "---");
		AddLinkToList("http://southjersey.craigslist.org", "snj", "south jersey" , "united states", "---");
		AddLinkToList("http://spacecoast.craigslist.org", "mlb", "space coast" , "united states", "---");
		AddLinkToList("http://spokane.craigslist.org", "spk", "spokane / coeur d'alene" , "united states", "---");
		AddLinkToList("http://springfieldil.craigslist.org", "spi", "springfield, IL" , "united states", "---");
		AddLinkToList("http://springfield.craigslist.org", "sgf", "springfield, MO" , "united states", "---");
		AddLinkToList("http://stcloud.craigslist.org", "stc", "st cloud" , "united states", "---");
		AddLinkToList("http://stgeorge.craigslist.org", "stg", "st george" , "united states", "---");
		AddLinkToList("http://stlouis.craigslist.org", "stl", "st louis, MO" , "united states", "---");
		AddLinkToList("http://pennstate.craigslist.org", "psu", "state college" , "united states", "---");
		AddLinkToList("http://stillwater.craigslist.org", "osu", "stillwater" , "united states", "---");
		AddLinkToList("http://stockton.craigslist.org", "stk", "stockton" , "united states", "---");
		AddLinkToList("http://syracuse.craigslist.org", "syr", "syracuse" , "united states", "---");
		AddLinkToList("http://tallahassee.craigslist.org", "tal", "tallahassee" , "united states", "---");
		AddLinkToList("http://tampa.craigslist.org", "tpa", "tampa bay area" , "united states", "---");
		AddLinkToList("http://terrahaute.craigslist.org", "tha", "terre haute" , "united states", "---");
		AddLinkToList("http://texarkana.craigslist.org", "txk", "texarkana" , "united states", "---");
		AddLinkToList("http://toledo.craigslist.org", "tol", "toledo" , "united states", "---");
		AddLinkToList("http://topeka.craigslist.org", "tpk", "topeka" , "united states", "---");
		AddLinkToList("http://treasure.craigslist.org", "psl", "treasure coast" , "united states", "---");
		AddLinkToList("http://tricities.craigslist.org", "tri", "tri - cities, TN" , "united states", "---");
		AddLinkToList("http://tucson.craigslist.org", "tus", "tucson" , "united states", "---");
		AddLinkToList("http://tulsa.craigslist.org", "tul", "tulsa" , "united states", "---");
		AddLinkToList("http://tuscaloosa.craigslist.org", "tsc", "tuscaloosa" , "united states", "---");
		AddLinkToList("http://easttexas.craigslist.org", "etx", "tyler / east TX" , "united states", "---");
		AddLinkToList("http://up.craigslist.org", "yup", "upper peninsula" , "united states", "---");
		AddLinkToList("http://utica.craigslist.org", "uti", "utica" , "united states", "---");
		AddLinkToList("http://valdosta.craigslist.org", "vld", "valdosta" , "united states", "---");
		AddLinkToList("http://ventura.craigslist.org", "oxr", "ventura county" , "united states", "---");
		AddLinkToList("http://burlington.craigslist.org", "brl", "vermont" , "united states", "---");
		AddLinkToList("http://visalia.craigslist.org", "vis", "visalia / tulare" , "united states", "---");
		AddLinkToList("http://waco.craigslist.org", "wco", "waco" , "united states", "---");
		// The name contains both a comma and " -- ", and both are part of the key. The three area
		// codes are distinct, as with the other split sites.
		AddLinkToList("http://washingtondc.craigslist.org", "wdc", "washington, DC -- district of columbia", "united states", "doc");
		AddLinkToList("http://washingtondc.craigslist.org", "wdc", "washington, DC -- northern virginia", "united states", "nva");
		AddLinkToList("http://washingtondc.craigslist.org", "wdc", "washington, DC -- maryland", "united states", "mld");
		AddLinkToList("http://watertown.craigslist.org", "wtn", "watertown" , "united states", "---");				
		AddLinkToList("http://wenatchee.craigslist.org", "wen", "wenatchee" , "united states", "---");
		AddLinkToList("http://westpalmbeach.craigslist.org", "wpb", "west palm beach" , "united states", "---");
		// The bracketed text belongs to the city, not to a language, because this five-argument
		// call passes no language. A bracket in City therefore does not prove a language row, and
		// a caller that needs the language must read Language.
		AddLinkToList("http://wv.craigslist.org", "wva", "west virginia (old)" , "united states", "---");
		AddLinkToList("http://westky.craigslist.org", "wky", "western KY" , "united states", "---");
		AddLinkToList("http://westmd.craigslist.org", "wmd", "western maryland" , "united states", "---");
		AddLinkToList("http://westernmass.craigslist.org", "wma", "western massachusetts" , "united states", "---");
		AddLinkToList("http://westslope.craigslist.org", "gjt", "western slope" , "united states", "---");
		AddLinkToList("http://wheeling.craigslist.org", "whl", "wheeling, WV" , "united states", "---");
		AddLinkToList("http://wichita.craigslist.org", "wic", "wichita" , "united states", "---");
		AddLinkToList("http://wichitafalls.craigslist.org", "wtf", "wichita falls" , "united states", "---");
		AddLinkToList("http://wilmington.craigslist.org", "wnc", "wilmington, NC" , "united states", "---");		
		AddLinkToList("http://winstonsalem.craigslist.org", "wsl", "winston / salem" , "united states", "---");
		AddLinkToList("http://worcester.craigslist.org", "wor", "worcester / central MA" , "united states", "---");
		AddLinkToList("http://wyoming.craigslist.org", "wyo", "wyoming" , "united states", "---");
		AddLinkToList("http://yakima.craigslist.org", "yak", "yakima" , "united states", "---");
		AddLinkToList("http://york.craigslist.org", "yrk", "york, PA" , "united states", "---");		
		AddLinkToList("http://youngstown.craigslist.org", "yng", "youngstown" , "united states", "---");
		AddLinkToList("http://yuma.craigslist.org", "yum", "yuma" , "united states", "---");
		// Sites outside North America have no city code, so "---" is used for it.
		AddLinkToList("http://bangladesh.craigslist.org", "---", "bangladesh", "bangladesh", "---");
		AddLinkToList("http://beirut.craigslist.org", "---", "beruit", "lebanon", "---");
		// City and country are both "egypt", so the key is "egypt" whichever of the two is used.
		AddLinkToList("http://cairo.craigslist.org", "---", "egypt", "egypt", "---");
		AddLinkToList("http://haifa.craigslist.org", "---", "haifa", "israel", "---");
		AddLinkToList("http://jerusalem.craigslist.org", "---", "jerusalem", "israel", "---");
		AddLinkToList("http://pakistan.craigslist.org", "---", "pakistan", "pakistan", "---");
		AddLinkToList("http://telaviv.craigslist.org", "---", "tel aviv", "israel", "---");
		AddLinkToList("http://bangalore.craigslist.co.in", "---", "bangalore", "india", "---");
		AddLinkToList("http://bangkok.craigslist.co.th", "---", "bangkok", "thailand", "---");
		// The city text here is the single word "buenosaires". The later rows use "buenos aires"
		// as two words, so their keys differ from this one and all of them are kept.
		AddLinkToList("http://buenosaires.craigslist.org", "---", "buenosaires", "argentina", "---");
		AddLinkToList("http://hongkong.craigslist.org", "---", "hong kong", "hong kong", "---");
		// This row is keyed "manila". The later manila row has an empty city and is keyed
		// "philippines", so both entries exist and point at the same link.
		AddLinkToList("http://manila.craigslist.com.ph", "---", "manila", "philippines", "---");
		AddLinkToList("http://rio.craigslist.org", "---", "riodejaneiro", "brazil", "---");
		AddLinkToList("http://rome.craigslist.org", "---", "rome", "Italy", "---");
		AddLinkToList("http://caribbean.craigslist.org", "---", "caribbean", "caribbean", "---");
		AddLinkToList("http://micronesia.craigslist.org", "---", "micronesia", "micronesia", "---");
		AddLinkToList("http://adelaide.craigslist.com.au", "---", "adelaide", "australia", "---");
		AddLinkToList("http://brisbane.craigslist.com.au", "---", "brisbane", "australia", "---");
		AddLinkToList("http://melbourne.craigslist.com.au", "---", "melbourne", "australia", "---");		
		AddLinkToList("http://perth.craigslist.com.au", "---", "perth", "australia", "---");
		AddLinkToList("http://sydney.craigslist.com.au", "---", "sydney", "australia", "---");
		AddLinkToList("http://salvador.craigslist.org", "---", "salvador, bahia", "brazil", "---");
		AddLinkToList("http://saopaulo.craigslist.org", "---", "sao paulo", "brazil", "---");
		AddLinkToList("http://beijing.craigslist.com.cn", "---", "beijing", "china", "---");
		AddLinkToList("http://guangzhou.craigslist.com.cn", "---", "guangzhou", "china", "---");
		AddLinkToList("http://hongkong.craigslist.org", "---", "hong kong", "china", "---");
		AddLinkToList("http://shanghai.craigslist.com.cn", "---", "shanghai", "china", "---");
		AddLinkToList("http://bordeaux.craigslist.org", "---", "bordeaux", "france", "---");
		AddLinkToList("http://lille.craigslist.org", "---", "lille", "france", "---");
		AddLinkToList("http://loire.craigslist.org", "---", "loire valley", "france", "---");
		AddLinkToList("http://lyon.craigslist.org", "---", "lyon", "france", "---");
		AddLinkToList("http://marseilles.craigslist.org", "---", "marseille", "france", "---");
		AddLinkToList("http://cotedazur.craigslist.org", "---", "nice / cote d'azur", "france", "---");
		AddLinkToList("http://paris.craigslist.org", "---", "paris ", "france", "---");
		AddLinkToList("http://strasbourg.craigslist.org", "---", "strasbourg", "france", "---");
		AddLinkToList("http://toulouse.craigslist.org", "---", "toulouse", "france", "---");
		AddLinkToList("http://berlin.craigslist.org", "---", "berlin", "germany", "---");
		AddLinkToList("http://cologne.craigslist.org", "---", "cologne", "germany", "---");
		AddLinkToList("http://dusseldorf.craigslist.org", "---", "dusseldorf", "germany", "---");
		AddLinkToList("http://frankfurt.craigslist.org", "---", "frankfurt", "germany", "---");
		AddLinkToList("http://hamburg.craigslist.org", "---", "hamburg", "germany", "---");
		AddLinkToList("http://hannover.craigslist.org", "---", "hannover", "germany", "---");
		AddLinkToList("http://munich.craigslist.org", "---", "munich", "germany", "---");
		AddLinkToList("http://stuttgart.craigslist.org", "---", "stuttgart", "germany", "---");
		AddLinkToList("http://aberdeen.craigslist.co.uk", "---", "aberdeen", "great brittan", "---");
		AddLinkToList("http://belfast.craigslist.co.uk", "---", "belfast", "great brittan", "---");
		AddLinkToList("http://birmingham.craigslist.co.uk", "---", "birmingham", "great brittan", "---");
		AddLinkToList("http://brighton.craigslist.co.uk", "---", "brighton", "great brittan", "---");
		AddLinkToList("http://bristol.craigslist.co.uk", "---", "bristol", "great brittan", "---");
		// The ", UK" suffix keeps this key apart from any plain "cambridge" row.
		AddLinkToList("http://cambridge.craigslist.co.uk", "---", "cambridge, UK", "great brittan", "---");
		AddLinkToList("http://cardiff.craigslist.co.uk", "---", "cardiff / wales", "great brittan", "---");
		AddLinkToList("http://devon.craigslist.co.uk", "---", "devon & cornwall", "great brittan", "---");		
		AddLinkToList("http://norwich.craigslist.co.uk", "---", "east anglia", "great brittan", "---");
		AddLinkToList("http://eastmids.craigslist.co.uk", "---", "east midlands", "great brittan", "---");
		AddLinkToList("http://edinburgh.craigslist.co.uk", "---", "edinburgh", "great brittan", "---");
		AddLinkToList("http://glasgow.craigslist.co.uk", "---", "glasgow", "great brittan", "---");
		AddLinkToList("http://hampshire.craigslist.co.uk", "---", "hampshire", "great brittan", "---");
		AddLinkToList("http://leeds.craigslist.co.uk", "---", "leeds", "great brittan", "---");
		AddLinkToList("http://liverpool.craigslist.co.uk", "---", "liverpool", "great brittan", "---");
		AddLinkToList("http://london.craigslist.co.uk", "---", "london", "great brittan", "---");
		AddLinkToList("http://manchester.craigslist.co.uk", "---", "manchester", "great brittan", "---");
		AddLinkToList("http://newcastle.craigslist.co.uk", "---", "newcastle", "great brittan", "---");
		AddLinkToList("http://oxford.craigslist.co.uk", "---", "oxford", "great brittan", "---");
		AddLinkToList("http://sheffield.craigslist.co.uk", "---", "sheffield", "great brittan", "---");
		AddLinkToList("http://ahmedabad.craigslist.co.in", "---", "ahmedabad", "india", "---");
		AddLinkToList("http://bangalore.craigslist.co.in", "---", "bangalore", "india", "---");
		AddLinkToList("http://chennai.craigslist.co.in", "---", "chennai, madras", "india", "---");
		AddLinkToList("http://delhi.craigslist.co.in", "---", "delhi", "india", "---");
		AddLinkToList("http://goa.craigslist.co.in", "---", "goa", "india", "---");
		AddLinkToList("http://hyderabad.craigslist.co.in", "---", "hyderabad", "india", "---");
		AddLinkToList("http://kerala.craigslist.co.in", "---", "kerala", "india", "---");
		AddLinkToList("http://kolkata.craigslist.co.in", "---", "kolkata, calcutta", "india", "---");
		AddLinkToList("http://mumbai.craigslist.co.in", "---", "mumbai", "india", "---");
		AddLinkToList("http://pune.craigslist.co.in", "---", "pune", "india", "---");
		// This row has a city, so the capitalised country text takes no part in the key.
		AddLinkToList("http://jakarta.craigslist.org", "---", "jakarta", "Indonesia", "---");
		// An empty city makes the country the key here. This row is keyed by its country name
		// alone.
		AddLinkToList("http://dublin.craigslist.org", "---", "", "irelands", "---");
		AddLinkToList("http://bologna.craigslist.it", "---", "bologna", "italy", "---");
		// "Italy" here and "italy" on the row above affect only the stored Country. Both rows have
		// a city, so the two spellings never meet as keys.
		AddLinkToList("http://florence.craigslist.it", "---", "florence / tuscany", "Italy", "---");
		AddLinkToList("http://milan.craigslist.it", "---", "milan", "Italy", "---");
		AddLinkToList("http://naples.craigslist.it", "---", "napoli, campania", "Italy", "---");
		AddLinkToList("http://rome.craigslist.it", "---", "rome", "Italy", "---");
		AddLinkToList("http://sicily.craigslist.it", "---", "sicilia", "Italy", "---");
		AddLinkToList("http://torino.craigslist.it", "---", "torino", "Italy", "---");
		AddLinkToList("http://venice.craigslist.it", "---", "venice, veneto", "Italy", "---");
		AddLinkToList("http://okinawa.craigslist.jp", "---", "okinawa", "japan", "---");
		AddLinkToList("http://osaka.craigslist.jp", "---", "osaka-kobe-kyoto", "japan", "---");
		AddLinkToList("http://tokyo.craigslist.jp", "---", "tokyo", "japan", "---");
		// The city is empty, so the key is the country, "korea". The city code and the area code
		// are still "---".
		AddLinkToList("http://seoul.craigslist.co.kr", "---", "", "korea", "---");		
		AddLinkToList("http://malaysia.craigslist.org", "---", "", "malaysia", "---");
		AddLinkToList("http://amsterdam.craigslist.org", "---", "", "netherlands", "---");
		AddLinkToList("http://auckland.craigslist.org", "---", "auckland", "new zealand", "---");
		AddLinkToList("http://christchurch.craigslist.org", "---", "christchurch", "new zealand", "---");
		AddLinkToList("http://wellington.craigslist.org", "---", "wellington", "new zealand", "---");
		// This row is keyed "norway". Country-only rows like this one show no city at all, because
		// City holds the country.
		AddLinkToList("http://oslo.craigslist.org", "---", "", "norway", "---");
		AddLinkToList("http://moscow.craigslist.org", "---", "moscow", "russia", "---");
		AddLinkToList("http://stpetersburg.craigslist.org", "---", "st petersburg", "russia", "---");
		AddLinkToList("http://singapore.craigslist.com.sg", "---", "", "singapore", "---");
		AddLinkToList("http://capetown.craigslist.co.za", "---", "cape town", "south africa", "---");
		AddLinkToList("http://durban.craigslist.co.za", "---", "durban", "south africa", "---");
		AddLinkToList("http://johannesburg.craigslist.co.za", "---", "johannesburg", "south africa", "---");
		AddLinkToList("http://stockholm.craigslist.se", "---", "", "sweden", "---");
		AddLinkToList("http://geneva.craigslist.ch", "---", "geneva", "switzerland", "---");
		AddLinkToList("http://zurich.craigslist.ch", "---", "zurich", "switzerland", "---");		
		AddLinkToList("http://taipei.craigslist.com.tw", "---", "", "taiwan", "---");
		AddLinkToList("http://istanbul.craigslist.com.tr", "---", "", "turkey", "---");		
		// The capitals in "UAE" reach the key only through FormatName, so the final form of this
		// key depends on FormatName alone.
		AddLinkToList("http://dubai.craigslist.org", "---", "", "UAE", "---");
		AddLinkToList("http://caracas.en.craigslist.org", "---", "", "venezuela", "---");
		AddLinkToList("http://vietnam.craigslist.org", "---", "", "vietnam", "---");
		AddLinkToList("http://manila.craigslist.com.ph", "---", "", "philippines", "---");
		AddLinkToList("http://warsaw.craigslist.pl", "---", "", "poland", "---");
		AddLinkToList("http://portugal.craigslist.pt", "---", "", "portugal", "---");
		AddLinkToList("http://athens.craigslist.gr", "---", "", "greece", "---");
		AddLinkToList("http://budapest.craigslist.org", "---", "", "hungary", "---");
		AddLinkToList("http://colombia.en.craigslist.org", "---", "", "colombia", "---");
		AddLinkToList("http://costarica.en.craigslist.org", "---", "", "costa rica", "---");
		AddLinkToList("http://prague.craigslist.cz", "---", "", "czech repub", "---");
		AddLinkToList("http://copenhagen.craigslist.org", "---", "", "denmark", "---");
		AddLinkToList("http://helsinki.craigslist.fi", "---", "", "finland", "---");
		AddLinkToList("http://vienna.craigslist.at", "---", "", "austria", "---");
		AddLinkToList("http://bangladesh.craigslist.org", "---", "", "bangladesh", "---");
		AddLinkToList("http://brussels.craigslist.org", "---", "", "belgium", "---");
		// Paired rows for the same place. The first uses the short form with no language. The
		// second passes a language and therefore uses the six-argument form, so its key carries the
		// language after the country name.
		AddLinkToList("http://bajasur.en.craigslist.com.mx", "---", "", "baja california", "---");
		// This is the six-argument form with an empty city. The key is the formatted country, then
		// " (", the formatted language and ")". For "baja california" with "spanish" that gives
		// the country name followed by the bracketed language, so it never clashes with the plain
		// key of the row above.
		AddLinkToList("http://bajasur.es.craigslist.com.mx", "---", "", "baja california", "spanish", "---");
		AddLinkToList("http://guadalajara.en.craigslist.com.mx", "---", "", "guadalajara", "---");
		// The same pairing applies here. The short-form row above is keyed by the country alone
		// and this one adds the language, so both rows are kept, each with its own link.
		AddLinkToList("http://guadalajara.es.craigslist.com.mx", "---", "", "guadalajara", "spanish", "---");
		AddLinkToList("http://guanajuato.en.craigslist.com.mx", "---", "", "guanajuato", "---");
		AddLinkToList("http://guanajuato.es.craigslist.com.mx", "---", "", "guanajuato", "spanish", "---");
		AddLinkToList("http://mexicocity.en.craigslist.com.mx", "---", "", "mexico city", "---");
		AddLinkToList("http://mexicocity.es.craigslist.com.mx", "---", "", "mexico city", "spanish", "---");
		AddLinkToList("http://monterrey.en.craigslist.com.mx", "---", "", "monterrey", "---");
		AddLinkToList("http://monterrey.es.craigslist.com.mx", "---", "", "monterrey", "spanish", "---");
		AddLinkToList("http://pv.en.craigslist.com.mx", "---", "", "puerto vallarta", "---");
		AddLinkToList("http://pv.es.craigslist.com.mx", "---", "", "puerto vallarta", "spanish", "---");
		AddLinkToList("http://tijuana.en.craigslist.com.mx", "---", "", "tijuana", "---");
		AddLinkToList("http://tijuana.es.craigslist.com.mx", "---", "", "tijuana", "spanish", "---");
		AddLinkToList("http://yucatan.en.craigslist.com.mx", "---", "", "yucatan", "---");
		AddLinkToList("http://yucatan.es.craigslist.com.mx", "---", "", "yucatan", "spanish", "---");
		AddLinkToList("http://buenosaires.en.craigslist.org", "---", "", "buenos aires", "---");
		// This key is "buenos aires" with the language added. It is separate both from the plain
		// "buenos aires" row above and from the one-word "buenosaires" row earlier.
		AddLinkToList("http://buenosaires.es.craigslist.org", "---", "", "buenos aires", "spanish", "---");
		AddLinkToList("http://santiago.en.craigslist.org", "---", "", "chile", "---");
		// The city is empty, so these two rows are keyed "chile" and "chile" with the language.
		AddLinkToList("http://santiago.es.craigslist.org", "---", "", "chile", "spanish", "---");
		AddLinkToList("http://colombia.en.craigslist.org", "---", "", "colombia", "---");
		AddLinkToList("http://colombia.es.craigslist.org", "---", "", "colombia", "spanish", "---");
		AddLinkToList("http://costarica.en.craigslist.org", "---", "", "costa rica", "---");
		AddLinkToList("http://costarica.es.craigslist.org", "---", "", "costa rica", "spanish", "---");
		AddLinkToList("http://panama.en.craigslist.org", "---", "", "panama", "---");
		AddLinkToList("http://panama.es.craigslist.org", "---", "", "panama", "spanish", "---");
		AddLinkToList("http://lima.en.craigslist.com.pe", "---", "", "peru", "---");
		AddLinkToList("http://lima.es.craigslist.com.pe", "---", "", "peru", "spanish", "---");
		AddLinkToList("http://caracas.en.craigslist.org", "---", "", "venezuela", "---");
		AddLinkToList("http://caracas.es.craigslist.org", "---", "", "venezuela", "spanish", "---");
		// Paired rows with a city given. Both rows of a pair use the same city text, and the
		// language keeps their keys apart.
		AddLinkToList("http://barcelona.en.craigslist.es", "---", "barcelona", "spain", "---");
		// This row passes "spanish" and gets the bracketed key, while the row above gets plain
		// "barcelona". Without the language argument both rows would be keyed "barcelona", and the
		// second one would be dropped.
		AddLinkToList("http://barcelona.craigslist.es", "---", "barcelona", "spain", "spanish", "---");
		AddLinkToList("http://madrid.en.craigslist.es", "---", "madrid", "spain", "---");
		AddLinkToList("http://madrid.craigslist.es", "---", "madrid", "spain", "spanish", "---");
		AddLinkToList("http://sevilla.en.craigslist.es", "---", "sevilla", "spain", "---");
		AddLinkToList("http://sevilla.craigslist.es", "---", "sevilla", "spain", "spanish", "---");
		AddLinkToList("http://valencia.en.craigslist.es", "---", "valencia", "spain", "---");		
		// Any row added after this one follows the same rules. A new name adds a key, and a name
		// that already exists is traced and ignored rather than replacing the earlier entry.
		AddLinkToList("http://valencia.craigslist.es", "---", "valencia", "spain", "spanish", "---");

	}				
}
}
