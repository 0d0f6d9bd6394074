/*
 * Holds one category entry, a Guid and a name, defaulting to Guid.Empty and an empty string.
 */
namespace DataServices
{
	using System;

	using System.Data.SqlClient;

	public class MlwCatData
	{
		public Guid Id
		{
			get { return id; }
			set { id = value; }
		}
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		private Guid id = Guid.Empty;
		private string name = string.Empty;

		public MlwCatData()
		{
		}
	}
}
