/*
 * Clicks each of 003's three buttons through a Browser and compares the results with mytext.txt,
 * read from the part's folder on disk. Hello must show the greeting for the server's hour. Load
 * must write the file's text ahead of the page. Redirect must answer 302 with a Location that
 * points at the text file.
 */
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Xunit;

[Collection("host")]
public class Part003Tests(Host host)
{
    private const string Url = "/003/WebForm1.aspx";
    private readonly string text = File.ReadAllText(Path.Combine(Host.Root, "003_Borland", "mytext.txt"));

    private async Task<string> Click(Browser browser, string button) =>
        await browser.Submit(Url, (button, "x"));

    /// <summary>
    /// Maps an hour from 0 to 23 to the expected greeting band: 5–7, 8–11, 12, 13–17, and anything
    /// else. For example, hour 3 fails every test and falls through to the final greeting.
    /// </summary>
    private static string Greeting(int hour) =>
        hour >= 5 && hour <= 7 ? "早上好" : hour >= 8 && hour <= 11 ? "上午好" : hour == 12 ? "中午好" :
        hour >= 13 && hour <= 17 ? "下午好" : "晚上好";

    [Fact]
    public async Task HelloGreetsForTheServersHour()
    {
        // The hour is read before and after the request, and either greeting is accepted, so a run
        // that crosses an hour boundary still passes.
        int before = DateTime.Now.Hour;
        string page = await Click(new Browser(host), "btnHello");
        int after = DateTime.Now.Hour;
        Assert.True(page.Contains($"<center><font color=blue>{Greeting(before)}</font></center>") ||
            page.Contains($"<center><font color=blue>{Greeting(after)}</font></center>"), page);
    }

    [Fact]
    public async Task LoadWritesTheTextFileIntoThePage()
    {
        string page = await Click(new Browser(host), "btnLoad");
        Assert.StartsWith(text, page);
        Assert.Contains("id=\"btnLoad\"", page);
    }

    [Fact]
    public async Task RedirectLeadsToTheTextFile()
    {
        var browser = new Browser(host);
        await Click(browser, "btnRedirect");
        Assert.Equal(HttpStatusCode.Found, browser.Response.StatusCode);
        Assert.Equal("/003/mytext.txt", browser.Response.Headers.Location.OriginalString);
        Assert.Equal(text, await browser.Get("/003/mytext.txt"));
    }
}
