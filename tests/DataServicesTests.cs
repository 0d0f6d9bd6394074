/*
 * Checks the three lookup tables in DataServices: regional sites and ad categories keyed by a
 * formatted display name, and trade keywords keyed by an id joined to the keyword. Each test
 * fetches entries by exact key and checks their fields. Because of this, a change in how keys are
 * formatted shows up as a null entry, and then as a NullReferenceException, rather than as a wrong
 * value.
 */
using System;
using System.Collections;

using DataServices;
using Xunit;

namespace Tests
{
	public class DataServicesTests
	{
		[Fact]
		public void RegionalSites_AreKeyedByFormattedName()
		{
			Hashtable list = CLData.GetList();

			CLLinkData chicago = (CLLinkData)list["Chicago"];
			Assert.Equal("http://chicago.craigslist.org", chicago.Link);
			Assert.Equal("chi", chicago.CityAbbreviation);
			Assert.Equal("United States", chicago.Country);
			Assert.Equal("English", chicago.Language);
			// "---" as area code reads empty; a real one passes through.
			Assert.Equal(string.Empty, chicago.AreaAbbreviation);
			// Only a letter after a space is raised, so the words after the slashes stay lower
			// case.
			Assert.Equal("gbs", ((CLLinkData)list["Boston - Boston/cambridge/brookline"]).AreaAbbreviation);
		}

		[Fact]
		public void RegionalSites_CountryOnlyRowIsKeyedByCountry()
		{
			// The key and City both read the country name, even though the link names a city.
			CLLinkData norway = (CLLinkData)CLData.GetList()["Norway"];
			Assert.Equal("http://oslo.craigslist.org", norway.Link);
			Assert.Equal("Norway", norway.City);
		}

		[Fact]
		public void RegionalSites_LanguageRowStandsBesideEnglishAndCollidingRowIsDropped()
		{
			Hashtable list = CLData.GetList();

			CLLinkData madrid = (CLLinkData)list["Madrid"];
			Assert.Equal("http://madrid.en.craigslist.es", madrid.Link);
			Assert.Equal("English", madrid.Language);
			// The non-English site is kept beside the English one, under the city name with its
			// language in parentheses.
			CLLinkData spanish = (CLLinkData)list["Madrid (Spanish)"];
			Assert.Equal("http://madrid.craigslist.es", spanish.Link);
			Assert.Equal("Spanish", spanish.Language);
			// Where two rows would give the same key only one entry is kept; these checks pin
			// which link and country that entry holds.
			Assert.Equal("http://yucatan.en.craigslist.com.mx", ((CLLinkData)list["Yucatan"]).Link);
			Assert.Equal("Hong Kong", ((CLLinkData)list["Hong Kong"]).Country);
		}

		[Fact]
		public void RegionalSites_KeyAfterTwoSpacesIsCapitalised()
		{
			// Both spaces after the slash are kept, and the word that follows is still
			// capitalised.
			Assert.True(CLData.GetList().ContainsKey("South Coast /  Southern Bristol And Plymouth Counties"));
		}

		[Fact]
		public void AdCategories_AreKeyedByFormattedName()
		{
			CLCategoryData tools = (CLCategoryData)CategoryListData.GetList()["For Sale: Tools"];
			Assert.Equal("tls", tools.Abbreviation);
			Assert.Equal("S", tools.Category);
			// The category link is only the scheme, with no host.
			Assert.Equal("http://", tools.Link);
			Assert.Equal("For Sale: Tools", tools.Name);
		}

		[Fact]
		public void TradeKeywords_AreKeyedByIdAndLowercasedKeyword()
		{
			Hashtable list = MlwData.CategoryList;

			MlwCatData car = (MlwCatData)list["55DA74AD-D3ED-4E5E-AEE9-88EA1BE2C59Dcar"];
			Assert.Equal(new Guid("55DA74AD-D3ED-4E5E-AEE9-88EA1BE2C59D"), car.Id);
			Assert.Equal("car", car.Name);
			// Keywords are stored lowercased and Hashtable keys compare case-sensitively, so the
			// capitalised form finds nothing.
			Assert.Null(list["55DA74AD-D3ED-4E5E-AEE9-88EA1BE2C59DCar"]);
			// One keyword under two ids.
			Assert.Equal("storage", ((MlwCatData)list["6222156E-6E29-451E-9268-5005471A89D1storage"]).Name);
			Assert.Equal(new Guid("5A0B6D70-909F-4DFB-9F72-31EE4CEF0CD9"), ((MlwCatData)list["5A0B6D70-909F-4DFB-9F72-31EE4CEF0CD9storage"]).Id);
		}
	}
}
