// Stand-in for the WMCL address helper of the NM poll-server client library (written from the callers).
using System;
using System.Collections.Generic;
using System.Text;

namespace TELVAVEL.WMCL
{
	/// <summary>
	/// The other spellings of a MAC address a node search also matches.
	/// </summary>
	public class BuildAddress
	{
		/// <summary>
		/// For a MAC address (12 hex digits, with or without ':', '-' or '.'), its forms
		/// aa:bb:cc:dd:ee:ff, aa-bb-cc-dd-ee-ff, aabbccddeeff and aabb.ccdd.eeff other than the one given;
		/// nothing for any other text.
		/// </summary>
		public static string[] Convert(string address)
		{
			List<string> forms = new List<string>();
			if (address == null) return forms.ToArray();
			StringBuilder hex = new StringBuilder();
			foreach (char c in address)
			{
				if (Uri.IsHexDigit(c)) hex.Append(char.ToLower(c));
				else if (c != ':' && c != '-' && c != '.') return forms.ToArray();
			}
			if (hex.Length != 12) return forms.ToArray();
			string h = hex.ToString();
			string[] pairs = new string[6];
			for (int i = 0; i < 6; i++) pairs[i] = h.Substring(2 * i, 2);
			string[] all = new string[] {
				string.Join(":", pairs), string.Join("-", pairs), h,
				h.Substring(0, 4) + "." + h.Substring(4, 4) + "." + h.Substring(8, 4) };
			foreach (string f in all)
				if (!string.Equals(f, address, StringComparison.OrdinalIgnoreCase)) forms.Add(f);
			return forms.ToArray();
		}
	}
}
