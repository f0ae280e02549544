/*
 * Opens the 002 and 008 pages and checks that each answers 200 with a form that posts back to
 * WebForm1.aspx and carries a view state field.
 */
using System.Net;
using System.Threading.Tasks;
using Xunit;

/// <summary>
/// 002 and 008: the page opens, its form rendered by TWebForm1.
/// </summary>
[Collection("host")]
public class PlainPageTests(Host host)
{
    [Theory]
    [InlineData("002")]
    [InlineData("008")]
    public async Task ThePageOpens(string part)
    {
        var browser = new Browser(host);
        string page = await browser.Get($"/{part}/WebForm1.aspx");
        Assert.Equal(HttpStatusCode.OK, browser.Response.StatusCode);
        Assert.Contains("<form method=\"post\" action=\"WebForm1.aspx\" id=\"Form1\">", page);
        Assert.Contains("__VIEWSTATE", page);
    }
}
