using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Web;
using Welririx.Core.Data;

// The tests share one site; run one at a time (Mono's test host has crashed loading types on
// parallel test threads).
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.AssetManagement.Sewer.Tests
{
	/// <summary>
	/// A browser for the tests: it follows the site's redirects, keeps the session cookie, and posts
	/// a view's form with the values typed and the control clicked. The site runs at WELRIRIX_SITE.
	/// </summary>
	public class Browser
	{
		/// <summary>
		/// Without WELRIRIX_SITE the tests expect the site on the local port 8080.
		/// </summary>
		private static readonly string Root = Environment.GetEnvironmentVariable("WELRIRIX_SITE") ?? "http://127.0.0.1:8080/";
		/// <summary>
		/// The cookie container keeps each Browser's session across its requests; two Browsers have
		/// two sessions.
		/// </summary>
		private readonly HttpClient m_Client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(Root) };

		static Browser()
		{
			// This runs before any Browser member is first used, so a test that queries Database
			// first must touch Browser before.
			Database.ConnectionString = Environment.GetEnvironmentVariable("WELRIRIX_DB")
				?? "Host=127.0.0.1;Port=5432;Username=welririx;Password=welririx;Database=welririx";
		}

		public Uri Url { get; private set; }
		public string Html { get; private set; }

		/// <summary>
		/// A unit ID that no other test uses.
		/// </summary>
		public static string NewID(string prefix)
		{
			// Eight hex digits of a new GUID, e.g. "MTR-1A2B3C4D".
			return prefix + "-" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();
		}

		public Browser Open(string path)
		{
			return Show(m_Client.GetAsync(path).Result);
		}

		/// <summary>
		/// Starts an applet from the home page.
		/// </summary>
		public Browser Run(string moniker)
		{
			return Open("Default.aspx?run=" + moniker);
		}

		private Browser Show(HttpResponseMessage response)
		{
			// The body is read before the status check so a failure shows the page the site sent.
			Html = response.Content.ReadAsStringAsync().Result;
			if (!response.IsSuccessStatusCode)
				throw new InvalidOperationException(response.StatusCode + " " + Html);
			// After redirects this is the last URL asked for, which form actions are resolved
			// against.
			Url = response.RequestMessage.RequestUri;
			return this;
		}

		/// <summary>
		/// The form's name of the control with that id.
		/// </summary>
		public string Name(string id)
		{
			// Control names end in "$" and the id, so only a whole last part matches, and the
			// first match wins.
			Match match = Regex.Match(Html, "name=\"([^\"]*\\$" + Regex.Escape(id) + ")\"");
			if (!match.Success)
				throw new ArgumentException("No control " + id + " in " + Url);
			return HttpUtility.HtmlDecode(match.Groups[1].Value);
		}

		/// <summary>
		/// The value the view shows in a control.
		/// </summary>
		public string Value(string id)
		{
			string value;
			return Fields().TryGetValue(Name(id), out value) ? value : null;
		}

		public Dictionary<string, string> Fields()
		{
			Dictionary<string, string> fields = new Dictionary<string, string>();
			foreach (Match input in Regex.Matches(Html, "<input([^>]*)>"))
			{
				string attributes = input.Groups[1].Value;
				string name = Attribute(attributes, "name"), type = Attribute(attributes, "type") ?? "text";
				// As a browser does, buttons not clicked and unchecked boxes are left out; an
				// input without a type counts as text.
				if (name == null || type == "submit" || (type == "checkbox" && !attributes.Contains("checked")))
					continue;
				fields[name] = Attribute(attributes, "value") ?? "";
			}
			foreach (Match select in Regex.Matches(Html, "<select[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
			{
				// A select with no selected option is posted empty.
				Match selected = Regex.Match(select.Groups[2].Value, "<option value=\"([^\"]*)\" selected");
				fields[HttpUtility.HtmlDecode(select.Groups[1].Value)] = selected.Success ? HttpUtility.HtmlDecode(selected.Groups[1].Value) : "";
			}
			foreach (Match area in Regex.Matches(Html, "<textarea[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline))
				fields[HttpUtility.HtmlDecode(area.Groups[1].Value)] = HttpUtility.HtmlDecode(area.Groups[2].Value).TrimStart('\r', '\n');
			return fields;
		}

		private static string Attribute(string attributes, string name)
		{
			Match match = Regex.Match(attributes, "\\b" + name + "=\"([^\"]*)\"");
			return match.Success ? HttpUtility.HtmlDecode(match.Groups[1].Value) : null;
		}

		/// <summary>
		/// Types the values (by control id) and clicks the button with that id.
		/// </summary>
		public Browser Click(string button, params string[] idsAndValues)
		{
			// The button's own value is not read; it is posted as "x".
			return Post(Name(button), "x", idsAndValues);
		}

		/// <summary>
		/// Clicks a tab of a tab pane.
		/// </summary>
		public Browser Tab(string tabPane, string tab)
		{
			return Post(Name(tabPane), tab);
		}

		/// <summary>
		/// Opens the row of a grid that shows the text (or clicks its button "$change", "$delete").
		/// </summary>
		public Browser OpenRow(string grid, string text, string action = "")
		{
			foreach (Match row in Regex.Matches(Html, "<tr[^>]*>(.*?)</tr>", RegexOptions.Singleline))
			{
				// The first row with such a button and a cell holding exactly the text is opened,
				// posted with that button's value.
				Match button = Regex.Match(row.Groups[1].Value, "name=\"([^\"]*\\$" + Regex.Escape(grid + action) + ")\" value=\"([^\"]*)\"");
				if (button.Success && row.Groups[1].Value.Contains(">" + text + "<"))
					return Post(HttpUtility.HtmlDecode(button.Groups[1].Value), button.Groups[2].Value);
			}
			throw new ArgumentException("No row " + text + " in " + grid);
		}

		/// <summary>
		/// Picks the address of the street in the search of an address control.
		/// </summary>
		public Browser PickAddress(string control, string street)
		{
			return Click(control + "$find").OpenRow("sGrid", street);
		}

		/// <summary>
		/// Deletes the row of a grid that shows the text.
		/// </summary>
		public Browser DeleteRow(string grid, string text)
		{
			return OpenRow(grid, text, "$delete");
		}

		public Browser Post(string name, string value, params string[] idsAndValues)
		{
			Dictionary<string, string> fields = Fields();
			// The ids and values must come in pairs; an odd count throws.
			for (int i = 0; i < idsAndValues.Length; i += 2)
				fields[Name(idsAndValues[i])] = idsAndValues[i + 1];
			// Set last, so the clicked control wins over a typed value of the same name.
			fields[name] = value;
			// With no form action found the form posts back to the current URL.
			string action = HttpUtility.HtmlDecode(Regex.Match(Html, "<form[^>]*action=\"([^\"]*)\"").Groups[1].Value);
			return Show(m_Client.PostAsync(new Uri(Url, action), new FormUrlEncodedContent(fields)).Result);
		}

		/// <summary>
		/// The validation message shown at a control, if any.
		/// </summary>
		public string Message(string id)
		{
			// A datalist and a description may sit between the control and its message.
			Match match = Regex.Match(Html, "name=\"[^\"]*\\$" + Regex.Escape(id) + "\"[^>]*>(?:<datalist.*?</datalist>)?(?:<span class=\"desc\">[^<]*</span>)?<span class=\"msg\">([^<]*)</span>", RegexOptions.Singleline);
			return match.Success ? HttpUtility.HtmlDecode(match.Groups[1].Value) : null;
		}

		/// <summary>
		/// The messages of the message boxes shown.
		/// </summary>
		public string MessageBoxes()
		{
			// Several messages are joined by line breaks; with none this is empty.
			return String.Join("\n", Regex.Matches(Html, "<div class=\"messagebox\">([^<]*)</div>").Cast<Match>().Select(m => HttpUtility.HtmlDecode(m.Groups[1].Value)));
		}
	}
}
