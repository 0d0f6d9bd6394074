using System;
using System.Text;

namespace Util
{
	/// <summary>
	/// This class contain methods that format strings.
	/// </summary>
	public class StringUtil
	{
		/// <summary>
		/// Example: "jOHN  smith" gives "John  Smith". Only a space starts a new word, so
		/// "o'neil-smith" gives "O'neil-smith". A null name throws.
		/// </summary>
		static public string FormatName(string name)
		{
			name = name.ToLower();
			char[] chars = name.ToCharArray();
			bool makeUpper = true;
			StringBuilder newName = new StringBuilder(name.Length);
			for (int i = 0; i < chars.Length; i++)
			{
				if (makeUpper)
				{
					chars[i] = Char.ToUpper(chars[i]);
					// A space keeps the flag, so the letter after a run of spaces is upper case.
					makeUpper = (chars[i] == ' ');
				}
				else
				{
					makeUpper = false;
					if (chars[i] == ' ')
					{
						makeUpper = true;
					}
				}
				newName.Append(chars[i]);
			}
			return newName.ToString();
		}
	}
}
