/*
 * Builds, once per application domain, a static table that links lowercase words to category
 * entries carrying a Guid. The static constructor creates the Hashtable and then runs
 * LoadCategories, which sends each hard-coded pair of Guid text and word through AddToList.
 * Several words may share one Guid, and one word may appear under different Guids. AddToList
 * parses the Guid, lowercases the word and stores the entry under the Guid text followed by that
 * word, logging and skipping any row that fails. CategoryList returns the same table on every
 * call.
 */
using System;
using System.Collections;

using System.Data.SqlClient;

namespace DataServices
{
	public class MlwData
	{
		/// <summary>
		/// Keyed by the Guid text as written plus the lowercase word; each value is a separate
		/// MlwCatData, even when several values share one Id.
		/// </summary>
		private static Hashtable catList;

		/// <summary>
		/// Runs before first use of CategoryList, and creates the table before LoadCategories fills
		/// it.
		/// </summary>
		static MlwData()
		{
			catList = new Hashtable();
			LoadCategories();
		}

		private static void AddToList(string id, string name)
		{
			try
			{
				MlwCatData cat = new MlwCatData();
				// new Guid throws a FormatException on malformed text; the catch below then drops
				// the whole row, so nothing is added for it.
				cat.Id = new Guid(id);
				cat.Name = name.ToLower();
				// The id prefix keeps the original text, not Guid.ToString output, so "Child Care"
				// under 68183E2F-... is stored as "68183E2F-...child care"; because the Guid is
				// part of the key, "Moving" under two different Guids gives two entries.
				catList.Add(id+name.ToLower(), cat);
			}
			catch ( Exception e)
			{
				// Logs the message and returns, so a bad Guid or a repeated Guid-and-word key
				// skips only that row and loading goes on.
				Util.MyTrace.WriteLineError(e.Message);
			}
		}

		private static void LoadCategories()
		{
			// Automotive
			AddToList("55DA74AD-D3ED-4E5E-AEE9-88EA1BE2C59D","Automotive");
			// Each extra word under the same Guid adds its own key, so Automotive, Automobile and
			// Car all reach entries with one Id.
			AddToList("55DA74AD-D3ED-4E5E-AEE9-88EA1BE2C59D","Automobile");
			AddToList("55DA74AD-D3ED-4E5E-AEE9-88EA1BE2C59D","Car");

			// Bathrooms
			AddToList("5D414215-BA62-4F61-BFD4-D99AE9251392","Bathrooms");

			// Bricklayer
			AddToList("CE693452-C2E9-4CF2-8337-927AA71A5DF6","Brick");
			AddToList("CE693452-C2E9-4CF2-8337-927AA71A5DF6","Tile");
			AddToList("CE693452-C2E9-4CF2-8337-927AA71A5DF6","Masonry");

			// Cabinets
			AddToList("3C833607-A863-432B-952C-42CEB9BE1C85","Cabinets");

			// Carpenters
			AddToList("92794019-390A-4787-99D1-05112E803D2A","Carpenters");

			// Carpet
			AddToList("70CA5D0B-6280-4A9A-9B55-A28BD05D31DB","Carpet");

			// Ceilings
			AddToList("D291AA9C-A4C7-4649-8CDE-4A3DA9565693","Ceilings");

			// Child Care
			AddToList("68183E2F-16A2-48FB-9DB3-C2C207F60577","Child Care");
			// Lowercasing keeps the space, so "child care" and "childcare" are two distinct keys
			// for the same Guid.
			AddToList("68183E2F-16A2-48FB-9DB3-C2C207F60577","ChildCare");

			// Chimney
			AddToList("0B76E254-154C-4ADF-A393-B5696A9C4F3C","Chimney");

			// Computer
			AddToList("0814ACE5-5F01-4054-B35A-0754E874B2DC","Computer");

			// Concrete
			AddToList("28D89521-ECA6-46E2-BA63-B8729FCB1832","Concrete");
			AddToList("28D89521-ECA6-46E2-BA63-B8729FCB1832","Asphalt");

			// Contractors
			AddToList("283D8DB2-3774-4360-BE25-D527B4948D9A","Contractors");

			// Countertops
			AddToList("425361A2-658D-470A-B47A-A9A67EA802E6","Countertops");

			// Drafting
			AddToList("705A86F5-FB5A-40F3-B814-8B84B587BFB4","Drafting");
			AddToList("705A86F5-FB5A-40F3-B814-8B84B587BFB4","Architect");
			
			// Drainage
			AddToList("49297623-5169-4FAF-A4CE-180D1DB4A746","Drainage");

			// Drywall
			AddToList("82A53866-8741-4766-B978-1395B602AF20","Drywall");
			AddToList("82A53866-8741-4766-B978-1395B602AF20","Plaster");

			// Electrician
			AddToList("AF55FF0F-D69A-4575-8CC5-47CFB46D85C8","Electrician");
			AddToList("AF55FF0F-D69A-4575-8CC5-47CFB46D85C8","Electrical");
			
			// Excavation
			AddToList("AE7352C8-EEAF-4226-8CD7-F304124BE385", "Excavation");
			
			// Fencing, Decks and Sheds
			AddToList("6222156E-6E29-451E-9268-5005471A89D1", "Fencing");
			AddToList("6222156E-6E29-451E-9268-5005471A89D1", "Decks");
			// "Storage" is also loaded under a different Guid further down; both keys stay,
			// because their Guid prefixes differ.
			AddToList("6222156E-6E29-451E-9268-5005471A89D1", "Storage");
			AddToList("6222156E-6E29-451E-9268-5005471A89D1", "Sheds");

			// Flooring
			AddToList("9464F8D1-6003-4C33-B7D5-4FBCAC07BE20", "Flooring");

			// Framing
			AddToList("C31C248A-3AA3-4FA3-903E-91C3CC2B9FF8", "Framing");

			// Gutters
			AddToList("92D05591-55BF-4DF8-AE04-1CA883EF2723", "Gutter");

			// Handy Person
			AddToList("2CB4A815-F703-407F-A893-2F2896A2906F", "Handy Person");
			AddToList("2CB4A815-F703-407F-A893-2F2896A2906F", "Handyman");

			// Hauling
			AddToList("3B28F5F6-E4B1-41BA-9126-D210E6B4EBE7", "Hauling");

			// Heating and Air Condition
			AddToList("68535F66-68B9-424C-A59D-2B25DC973633", "Heating");
			AddToList("68535F66-68B9-424C-A59D-2B25DC973633", "Air Conditioning");
			AddToList("68535F66-68B9-424C-A59D-2B25DC973633", "Duct Cleaning");
			AddToList("68535F66-68B9-424C-A59D-2B25DC973633", "Air Conditioner");
			AddToList("68535F66-68B9-424C-A59D-2B25DC973633", "Ducting");
			AddToList("68535F66-68B9-424C-A59D-2B25DC973633", "Heater");

			// House Cleaning
			AddToList("50043B96-B634-468A-81BF-7E21206C6D4C", "Housecleaning");

			// Insulation
			AddToList("B5A21291-F1DA-482B-9768-81267B2B0D26", "Insulation");

			// Landscape Maintenance
			AddToList("A48BF026-6F6C-4180-838D-19422E66094B", "Landscape Maintenance");
			AddToList("A48BF026-6F6C-4180-838D-19422E66094B", "Landscape");
			// This word is already lowercase, so ToLower leaves it unchanged.
			AddToList("A48BF026-6F6C-4180-838D-19422E66094B", "yard work");

			// Lawn and Garden
			AddToList("18A3D693-B46C-40EA-9FDB-D724EEEDF68B", "Lawn and Garden");
			AddToList("18A3D693-B46C-40EA-9FDB-D724EEEDF68B", "Lawn");
			AddToList("18A3D693-B46C-40EA-9FDB-D724EEEDF68B", "Garden");

			// Moving
			AddToList("FA99B89F-B35E-4122-A7A0-DFCFEA137126", "Moving");

			// Moving and Storage
			AddToList("5A0B6D70-909F-4DFB-9F72-31EE4CEF0CD9", "Moving");
			AddToList("5A0B6D70-909F-4DFB-9F72-31EE4CEF0CD9", "Storage");

			// Painting & Wall Paper
			AddToList("3E43C2EE-B83D-4BF4-9D27-79DF34209ECF", "Painting WallPapering");

			// Plumbing
			AddToList("35D5A7E7-F27A-48BD-9048-B798292DBC7E", "Plumbing");
			AddToList("35D5A7E7-F27A-48BD-9048-B798292DBC7E", "Plumber");

			// Pool and Spa
			AddToList("742F2DEB-98C3-4B18-9A7B-A8D316383E55", "Pool");
			AddToList("742F2DEB-98C3-4B18-9A7B-A8D316383E55", "Spa");

			// Pressure Cleaning
			AddToList("8AEEBC03-F297-4D75-83A5-3F4286D7ECCE", "Pressure Cleaning");
			AddToList("8AEEBC03-F297-4D75-83A5-3F4286D7ECCE", "Pressure Washing");
			AddToList("8AEEBC03-F297-4D75-83A5-3F4286D7ECCE", "Pressure Washer");

			// Remodeling
			AddToList("DC133256-3459-4BBB-9613-2FD57A274FCC", "Remodeling");

			// Roof
			AddToList("F3BE0B20-7F78-478C-9FE3-33FDC0A02F6D", "Roof");

			// Rototilling
			AddToList("6D873E77-5D98-4A87-9005-501F010BEF96", "Rototilling");
			AddToList("6D873E77-5D98-4A87-9005-501F010BEF96", "Tractor");

			// Siding
			AddToList("62E978C4-65CA-4DEF-87E2-08D9D1044276", "Siding");

			// Sprinklers
			AddToList("FEF8D76B-628B-4915-A9CE-C7E34F8DC789", "Sprinklers");

			// Tile
			AddToList("1A4F36D6-B3EE-4894-9A5B-34E41891E080", "Tile");

			// Tree
			AddToList("033B258F-203D-415D-94A4-02B2235B0703", "Tree");

			// Upholstery
			AddToList("4397E8F6-806E-4DC5-A972-044C6F3883DC", "Upholstery");

			// Windows 
			AddToList("80E47A6B-2A3A-4882-AED5-A08ACFC23B36", "Windows");
			AddToList("80E47A6B-2A3A-4882-AED5-A08ACFC23B36", "Doors");
		}

		/// <summary>
		/// Returns the live shared table; since each key begins with the Guid text, finding entries
		/// by word alone means scanning the values.
		/// </summary>
		public static Hashtable CategoryList
		{
			get { return catList; }
		}
	}

}
