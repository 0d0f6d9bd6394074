/*
 * Builds a static lookup table of classified-ad categories, keyed by formatted display name, once
 * per application domain, and hands it to callers. CLCategoryData holds the four strings of one
 * entry. The static constructor creates the Hashtable and then runs LoadCategories, which sends
 * each hard-coded row through AddToList. AddToList formats the name, wraps the row in a
 * CLCategoryData and inserts it, logging rather than throwing when an insert fails. GetList
 * returns the same table instance on every call, so all callers share one set of entries.
 */
using System;
using System.Collections;

using System.Data.SqlClient;

namespace DataServices
{
	/// <summary>
	/// Category Data for List of all Categories
	/// </summary>
	public class CLCategoryData
	{
		/// <summary>
		/// Single-letter group code shared by all rows of one group; for example, every row whose
		/// name starts with "Community:" is loaded with "C".
		/// </summary>
		public string Category
		{
			get { return category; }
			set { category = value; }
		}
		public string Name
		{
			get { return name; }
			set { name = value; }
		}
		/// <summary>
		/// Three-character code given as the first argument of AddToList; it is stored as is and is
		/// not part of the table key.
		/// </summary>
		public string Abbreviation
		{
			get { return abbreviation; }
			set { abbreviation = value; }
		}
		public string Link
		{
			get { return link; }
			set { link = value; }
		}
		/// <summary>
		/// Fields start as empty strings, so a new entry reads as empty rather than null until a
		/// setter assigns it.
		/// </summary>
		private string name			= string.Empty;
		private string abbreviation = string.Empty;
		private string link			= string.Empty;
		private string category		= string.Empty;

		public CLCategoryData()
		{ }
	}
	
	/// <summary>
	/// Owns the shared category table; every member is static, so the class is used without
	/// creating an instance.
	/// </summary>
	public class CategoryListData
	{
		/// <summary>
		/// Maps each formatted name to its CLCategoryData; it is filled once by the static
		/// constructor and after that is changed only by callers holding the reference from
		/// GetList.
		/// </summary>
		private static Hashtable categoryList;

		/// <summary>
		/// Runs before any static member is first used, so GetList never sees a null table; the
		/// table must exist before LoadCategories runs, because AddToList inserts into it.
		/// </summary>
		static CategoryListData()
		{
			categoryList = new Hashtable();
			LoadCategories();
		}

		/// <summary>
		/// Wraps one row in a new CLCategoryData and inserts it under its formatted name; a failure
		/// skips only this row, and loading continues.
		/// </summary>
		private static void AddToList(string abbrev, string category, string name, string link)
		{
			// The same formatted text becomes both the key and the entry's Name, so a lookup by
			// key must apply the same formatting to the name it searches for.
			name = Util.StringUtil.FormatName(name);

			CLCategoryData cat = new CLCategoryData();

			cat.Abbreviation= abbrev;
			cat.Name		= name;
			cat.Link		= link;
			cat.Category	= category;

			try
			{
				// Hashtable.Add throws on a key that is already present; the catch below then logs
				// the error and keeps the earlier entry, so for two rows that format to the same
				// name, the first one loaded wins.
				categoryList.Add(name, cat);
			}
			catch ( Exception e)
			{
				Util.MyTrace.WriteLineError(e.Message);
			}
		}

		/// <summary>
		/// Returns the live shared table rather than a copy, so an add or remove made by one caller
		/// is seen by every other caller.
		/// </summary>
		public static Hashtable GetList()
		{
			return categoryList;
		}

		/// <summary>
		/// Row order matters only when two names format to the same key, because the first row is
		/// kept; enumerating a Hashtable does not follow insertion order.
		/// </summary>
		private static void LoadCategories()
		{
			AddToList("act", "C", "Community: activities", "http://");
			AddToList("ats", "C", "Community: artists", "http://");
			AddToList("kid", "C", "Community: childcare", "http://");
			AddToList("com", "C", "Community: general", "http://");
			AddToList("grp", "C", "Community: groups", "http://");
			AddToList("pet", "C", "Community: pets", "http://");
			AddToList("laf", "C", "Community: lost+found", "http://");
			AddToList("muc", "C", "Community: musicians", "http://");
			AddToList("vnn", "C", "Community: local news", "http://");
			AddToList("pol", "C", "Community: politics", "http://");
			AddToList("rid", "C", "Community: rideshare", "http://");
			AddToList("vol", "C", "Community: volunteers", "http://");
			AddToList("cls", "E", "Events: classes", "http://");
			AddToList("eve", "E", "Events: events (no tickets please!)", "http://");
			// Personals rows, group "P", are the only rows whose link ends in a query mark after a
			// cgi path.
			AddToList("stp", "P", "Personals: strictly platonic", "/cgi-bin/personals.cgi?");
			AddToList("w4w", "P", "Personals: women seek women", "/cgi-bin/personals.cgi?");
			AddToList("w4m", "P", "Personals: women seeking men", "/cgi-bin/personals.cgi?");
			AddToList("m4w", "P", "Personals: men seeking women", "/cgi-bin/personals.cgi?");
			AddToList("m4m", "P", "Personals: men seeking men", "/cgi-bin/personals.cgi?");
			AddToList("msr", "P", "Personals: misc romance", "/cgi-bin/personals.cgi?");
			AddToList("cas", "P", "Personals: casual encounters", "/cgi-bin/personals.cgi?");
			AddToList("mis", "P", "Personals: missed connections", "/cgi-bin/personals.cgi?");
			AddToList("rnr", "P", "Personals: rants and raves", "/cgi-bin/personals.cgi?");
			// Gig names carry a long description after the comma, and the whole text, description
			// included, is formatted into the key.
			AddToList("adg", "G", "Gigs: adult gigs, modeling / talent / film / etc for adult industry", "http://");
			AddToList("cpg", "G", "Gigs: computer gigs, small web design, tech support, etc projects", "http://");
			AddToList("crg", "G", "Gigs: creative gigs, small design, photography, illustration projects", "http://");
			AddToList("cwg", "G", "Gigs: crew gigs, low budget film/theatre opportunities EXCEPT acting, which go under talent", "http://");
			AddToList("dmg", "G", "Gigs: domestic gigs, cleaning, babysitting, home care, tutoring, personal training, etc", "http://");
			AddToList("evg", "G", "Gigs: event gigs, promotions, catering, wedding photography, etc", "http://");
			AddToList("lbg", "G", "Gigs: labor gigs, includes moving &amp; hauling", "http://");
			AddToList("tlg", "G", "Gigs: talent gigs, acting, modeling, music, dance, etc", "http://");
			AddToList("wrg", "G", "Gigs: writing gigs, includes editing &amp; translation", "http://");
			AddToList("apa", "H", "Housing: apts / housing", "http://");
			AddToList("roo", "H", "Housing: rooms / shared", "http://");
			AddToList("sub", "H", "Housing: sublets / temporary", "http://");
			AddToList("hsw", "H", "Housing: housing wanted", "http://");
			AddToList("swp", "H", "Housing: housing swap", "http://");
			AddToList("vac", "H", "Housing: vacation rentals", "http://");
			AddToList("prk", "H", "Housing: parking / storage", "http://");
			AddToList("off", "H", "Housing: office / commercial", "http://");
			AddToList("rfs", "H", "Housing: real estate for sale", "http://");
			AddToList("hou", "H", "Housing: apts wanted", "http://");
			AddToList("rew", "H", "Housing: real estate wanted", "http://");
			AddToList("sha", "H", "Housing: room/share wanted", "http://");
			AddToList("sbw", "H", "Housing: sublet/temp wanted", "http://");
			AddToList("bar", "S", "For Sale: barter", "http://");
			AddToList("bik", "S", "For Sale: bikes", "http://");
			AddToList("boa", "S", "For Sale: boats", "http://");
			AddToList("bks", "S", "For Sale: books", "http://");
			AddToList("bfs", "S", "For Sale: business", "http://");
			AddToList("sys", "S", "For Sale: computer", "http://");
			AddToList("zip", "S", "For Sale: free", "http://");
			AddToList("xx0", "S", "For Sale: furniture", "/cgi-bin/furniture.cgi");
			AddToList("for", "S", "For Sale: general", "http://");
			AddToList("jwl", "S", "For Sale: jewelry", "http://");
			AddToList("mat", "S", "For Sale: material", "http://");
			AddToList("rvs", "S", "For Sale: rvs", "http://");
			AddToList("spo", "S", "For Sale: sporting", "http://");
			AddToList("tix", "S", "For Sale: tickets", "http://");
			AddToList("tls", "S", "For Sale: tools", "http://");
			AddToList("art", "S", "For Sale: arts+crafts", "http://");
			AddToList("pts", "S", "For Sale: auto parts", "http://");
			AddToList("bab", "S", "For Sale: baby+kids", "http://");
			AddToList("xx1", "S", "For Sale: cars+trucks", "/cgi-bin/automotive.cgi");
			AddToList("emd", "S", "For Sale: cds/dvd/vhs", "http://");
			AddToList("clo", "S", "For Sale: clothes+acc", "http://");
			AddToList("clt", "S", "For Sale: collectibles", "http://");
			AddToList("ele", "S", "For Sale: electronics", "http://");
			AddToList("grd", "S", "For Sale: farm+garden", "http://");
			AddToList("tag", "S", "For Sale: games+toys", "http://");
			AddToList("gms", "S", "For Sale: garage sale", "http://");
			AddToList("hsh", "S", "For Sale: household", "http://");
			AddToList("mcy", "S", "For Sale: motorcycles", "http://");
			AddToList("msg", "S", "For Sale: music instr", "http://");
			AddToList("pho", "S", "For Sale: photo+video", "http://");
			AddToList("wan", "S", "For Sale: wanted", "http://");
			// Services names have no space after the colon, unlike the other groups, and are
			// formatted exactly as written.
			AddToList("bts", "B", "Services Offered:beauty", "http://");
			AddToList("cps", "B", "Services Offered:computer", "http://");
			AddToList("crs", "B", "Services Offered:creative", "http://");
			AddToList("ers", "B", "Services Offered:erotic", "http://");
			AddToList("evs", "B", "Services Offered:event", "http://");
			AddToList("fns", "B", "Services Offered:financial", "http://");
			AddToList("lgs", "B", "Services Offered:legal", "http://");
			AddToList("lss", "B", "Services Offered:lessons", "http://");
			AddToList("aos", "B", "Services Offered:automotive", "http://");
			AddToList("hss", "B", "Services Offered:household", "http://");
			AddToList("lbs", "B", "Services Offered:labor/move", "http://");
			AddToList("sks", "B", "Services Offered:skill'd trade", "http://");
			AddToList("rts", "B", "Services Offered:real estate", "http://");
			AddToList("biz", "B", "Services Offered:sm biz ads", "http://");
			AddToList("ths", "B", "Services Offered:therapeutic", "http://");
			AddToList("trv", "B", "Services Offered:travel/vac", "http://");
			AddToList("wet", "B", "Services Offered:write/ed/tr8", "http://");
		}
	}

}
