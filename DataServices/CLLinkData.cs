namespace DataServices
{
    /// <summary>
    /// Holds one link with its place and language details; each property is a plain get/set pair
    /// except Language and AreaAbbreviation, which translate values.
    /// </summary>
    public class CLLinkData
    {
        /// <summary>
        /// Every field starts as an empty string, so a new instance returns empty text, not null,
        /// until a setter runs.
        /// </summary>
        private string link = string.Empty;
        private string city = string.Empty;
        private string cityAbbreviation = string.Empty;
        private string country = string.Empty;
        private string language = string.Empty;
        private string areaAbbreviation = string.Empty;

        public CLLinkData()
        {
        }

        public string Link
        {
            get
            {
                return link;
            }
            set
            {
                link = value;
            }
        }

        public string City
        {
            get
            {
                return city;
            }
            set
            {
                city = value;
            }
        }

        public string CityAbbreviation
        {
            get
            {
                return cityAbbreviation;
            }
            set
            {
                cityAbbreviation = value;
            }
        }

        public string Country
        {
            get
            {
                return country;
            }
            set
            {
                country = value;
            }
        }

        public string Language
        {
            get
            {
                return language;
            }
            set
            {
                // Only an assigned empty string becomes "English", so Language stays empty until
                // set; a null value fails this test and is stored as null.
                language = (value == string.Empty) ? "English" : value;
            }
        }

        public string AreaAbbreviation
        {
            get
            {
                // A stored "---" reads back as an empty string while the field keeps "---"; any
                // other value, including null, is returned unchanged.
                return (areaAbbreviation == "---") ? string.Empty : areaAbbreviation;
            }
            set
            {
                areaAbbreviation = value;
            }
        }
    }
}
