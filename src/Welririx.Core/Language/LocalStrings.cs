using System;
using System.Collections.Generic;
using System.IO;

namespace Welririx.Core.Language
{
	/// <summary>
	/// The texts shown to the user, read from the resource Strings.txt ("key=text" lines).
	/// </summary>
	public class LocalStrings
	{
		private readonly Dictionary<string, string> m_Texts = new Dictionary<string, string>();

		public LocalStrings()
		{
			using (Stream stream = typeof(LocalStrings).Assembly.GetManifestResourceStream("Welririx.Strings.txt"))
			using (StreamReader reader = new StreamReader(stream))
			{
				string line;
				while ((line = reader.ReadLine()) != null)
				{
					int split = line.IndexOf('=');
					if (split > 0)
						m_Texts[line.Substring(0, split).Trim()] = line.Substring(split + 1).Trim();
				}
			}
		}

		/// <summary>
		/// The text for the key; the key itself where there is none.
		/// </summary>
		public string GetLocalString(string key)
		{
			string text;
			return m_Texts.TryGetValue(key, out text) ? text : key;
		}

		public Result LoadLocalString(ref string text, string key)
		{
			if (!m_Texts.ContainsKey(key))
			{
				text = key;
				return new Result(Result.CodeRaiseError, ResultSeverity.Warning, "No local string " + key);
			}
			text = m_Texts[key];
			return Result.Success;
		}

		public Result LoadLocalString(ref string text, object source, string key)
		{
			return LoadLocalString(ref text, key);
		}

		/// <summary>
		/// Loads the text and puts the arguments into its {0}, {1}, ... places.
		/// </summary>
		public Result LoadLocalString(ref string text, string key, string[] args)
		{
			Result result = LoadLocalString(ref text, key);
			if (args != null && args.Length > 0)
				text = String.Format(text, args);
			return result;
		}
	}
}
