/*
 * These tests drive the receipt page over HTTP against a host already running at a fixed local
 * address. Each test first stores company, date and receipt id in the session through the example
 * handler, which answers with a redirect. It then reads the page with the same cookie-holding
 * client, so the session carries over. Assertions look for exact span elements in the HTML-decoded
 * page and check the first bytes of the linked image files. One test posts the print event and
 * checks its redirect; the last calls the two-digit procedure directly.
 */
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

// The page through the host (host/start) with the rows of tests/rows.sql.
public class ReceiptPageTests
{
	const string Host = "http://127.0.0.1:8080/";
	/// <summary>
	/// Redirects are not followed, so the 302 answers can be asserted. The cookie container keeps
	/// the session cookie between the handler and the page.
	/// </summary>
	readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false });

	// Fills the session through the example handler and opens the page it redirects to.
	string Open(string empresaId, string fechaAlta, string cabId)
	{
		HttpResponseMessage stored = client.GetAsync($"{Host}example.aspx?EMPRESAID={empresaId}&FEFECHAALTA={fechaAlta}&FECABID={cabId}").Result;
		Assert.Equal(HttpStatusCode.Found, stored.StatusCode);
		return Page();
	}

	/// <summary>
	/// Decoding lets expected texts be written plainly, such as "Nº".
	/// </summary>
	string Page() => WebUtility.HtmlDecode(client.GetStringAsync(Host + "consultacomprobante_conlogo.aspx").Result);

	/// <summary>
	/// This must match the stub writer's span markup character for character.
	/// </summary>
	static string Span(string id, string text) => $"<span id=\"{id}\">{text}</span>";

	[Fact]
	public void ShowsTheReceiptWithItsLinesTotalsImagesAndCaeData()
	{
		string page = Open("1", "15/01/26", "1001");
		Assert.Contains(Span("FEEMIRZNSOC", "Empresa Uno SA"), page);
		Assert.Contains(Span("DETNOMITEM_GRID1_0001", "Producto A"), page);
		Assert.Contains(Span("DETMONTOITEM_GRID1_0002", "220.00"), page);
		Assert.Contains(Span("FETOTMNTPAGAR", "1220.00"), page);
		Assert.Contains(Span("vFEEMITELEFONO", "2900 2222"), page);
		Assert.Contains(Span("TEXTBLOCKRECEPTOR", "RUT Receptor"), page);
		Assert.Contains(Span("TEXTBLOCKRECEPTOR1", "219999990019"), page);
		Assert.Contains(Span("TEXTBLOCKNOMBRE", "Cliente SA"), page);
		Assert.Contains(Span("TEXTBLOCKDOMICILIO", ""), page);
		Assert.Contains(Span("TEXTBLOCKCONSTANCIA", "Constancia  nro. 90123456789"), page);
		// Runs of spaces are compared exactly, so any change to number padding widths fails here.
		Assert.Contains(Span("TEXTBLOCKSERIE", "Serie A Del       1 al  100000"), page);
		foreach (var image in new[] { ("vEMPRESALOGO", "01"), ("vQR", "02") })
		{
			// The src is an absolute path with a leading "/", which is trimmed because Host
			// already ends in one.
			string src = Regex.Match(page, $"<img id=\"{image.Item1}\" src=\"([^\"]+)\"").Groups[1].Value;
			// The first eight bytes are the PNG signature; the byte after them tells the two
			// stored images apart.
			Assert.Equal("89-50-4E-47-0D-0A-1A-0A-" + image.Item2, System.BitConverter.ToString(client.GetByteArrayAsync(Host + src.TrimStart('/')).Result));
		}
	}

	[Fact]
	public void ShowsTheReceiverOfTypes101To103OnlyWithADocument()
	{
		string page = Open("1", "15/01/26", "1002");
		Assert.Contains(Span("TEXTBLOCKRECEPTOR", "Nº de documento"), page);
		Assert.Contains(Span("TEXTBLOCKRECEPTOR1", "C.I - 12345678 - UY"), page);
		Assert.Contains(Span("TEXTBLOCKNOMBRE", "Juan Perez"), page);
		Assert.Contains(Span("TEXTBLOCKDOMICILIO", "Calle 3"), page);
		page = Open("1", "15/01/26", "1003");
		Assert.Contains(Span("TEXTBLOCKRECEPTOR", "Receptor"), page);
		Assert.Contains(Span("TEXTBLOCKNOMBRE", ""), page);
	}

	[Fact]
	public void ShowsTheLogoUrlOfACompanyWithNoLogoImage()
	{
		Assert.Contains("<img id=\"vEMPRESALOGO\" src=\"/logos/empresa2.png\"", Open("2", "15/01/26", "1"));
	}

	[Fact]
	public void RendersTheDefaultCaptionsAndNoLinesWithAnEmptySession()
	{
		// No Open call is made, so the client has no session cookie and every session value reads
		// as "".
		string page = Page();
		Assert.Contains(Span("TEXTBLOCKRECEPTOR", "Receptor"), page);
		Assert.Contains(Span("TEXTBLOCKRECEPTOR1", "Text Receptor"), page);
		Assert.Contains(Span("TEXTBLOCKNOMBRE", "Text Nombre"), page);
		Assert.Contains(Span("TEXTBLOCKDOMICILIO", "Text Domicilio"), page);
		Assert.DoesNotContain("DETNOMITEM_", page);
	}

	[Fact]
	public void PrintRedirectsToThePrintableReceipt()
	{
		Open("1", "15/01/26", "1001");
		HttpResponseMessage print = client.PostAsync(Host + "consultacomprobante_conlogo.aspx", new FormUrlEncodedContent(new[] { new System.Collections.Generic.KeyValuePair<string, string>("_EventName", "'BUTTON_IMPRES'") })).Result;
		Assert.Equal(HttpStatusCode.Found, print.StatusCode);
		// "15/01/26" parses as 15 January 2026 and is sent as 20260115. Spaces in the padded
		// amount and "+", "/" and "=" in the last value are percent-escaped.
		Assert.Equal("/arcomprobantecfe.aspx?1,20260115,1001,%20%20%20%20%20%200.00,ab%2Bc%2Fd%3D", print.Headers.Location.OriginalString);
	}

	[Fact]
	public void ConvertsADayOrMonthToTwoCharacters()
	{
		// 5 becomes " 5" through Str and then "05" once the space is replaced; 12 stays "12".
		new prcconvnumeroastring2d(new GxContext()).execute(5, out string five);
		new prcconvnumeroastring2d(new GxContext()).execute(12, out string twelve);
		Assert.Equal(("05", "12"), (five, twelve));
	}
}
