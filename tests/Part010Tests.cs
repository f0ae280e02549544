/*
 * Submits 010's check box and radio lists through Submit, then reads the echoed choice out of the
 * textFavor area with Favor. One Browser keeps the favor cookie between calls, so one test checks
 * the cookie's value and lifetime, and another checks that a second submit replaces the first
 * choice.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using Xunit;

[Collection("host")]
public class Part010Tests(Host host)
{
    private const string Url = "/010/WebForm1.aspx";

    /// <summary>
    /// Ticks the given sports, picks the colour (when not null) and submits, as a browser sends
    /// them: each ticked box under its own name with its value.
    /// </summary>
    private static async Task<string> Submit(Browser browser, string color, params (int, string)[] sports)
    {
        // The submit button is always posted, so even an empty choice is a real submit.
        var fields = new System.Collections.Generic.List<(string, string)> { ("btnSubmit", "Submit") };
        foreach (var (index, sport) in sports)
            fields.Add(($"CheckBoxList1${index}", sport));
        if (color != null)
            fields.Add(("RadioButtonList1", color));
        return await browser.Submit(Url, fields.ToArray());
    }

    private static string Favor(string page) =>
        page.Substring(page.IndexOf("id=\"textFavor\">") + 15).Split("</textarea>")[0].Trim();

    [Fact]
    public async Task SubmitSetsTheCookieAndShowsTheChoice()
    {
        var browser = new Browser(host);
        string page = await Submit(browser, "Blue", (0, "Football"), (2, "Tennis"));
        // Each chosen sport is followed by a comma, so the list ends in one.
        Assert.Equal("你最喜欢的颜色是:Blue\r你最喜欢的运动是:Football,Tennis,", Favor(page));
        Cookie favor = browser.Cookies.GetCookies(new Uri(host.BaseUrl + Url))["favor"];
        // The cookie holds the chosen sports in order, then one more Sports entry holding a single
        // space, then the colour.
        Assert.Equal("Sports=Football&Sports=Tennis&Sports= &Color=Blue", favor.Value);
        // The expiry must be 30 days ahead, allowing five minutes either side for run time.
        Assert.InRange(favor.Expires, DateTime.Now.AddDays(30).AddMinutes(-5), DateTime.Now.AddDays(30).AddMinutes(5));
    }

    [Fact]
    public async Task NothingPickedShowsNothing()
    {
        var browser = new Browser(host);
        string page = await Submit(browser, null);
        // Submitting with nothing picked must still succeed and leave the area empty.
        Assert.Equal(HttpStatusCode.OK, browser.Response.StatusCode);
        Assert.Equal("", Favor(page));
    }

    [Fact]
    public async Task ASecondSubmitShowsTheNewChoice()
    {
        var browser = new Browser(host);
        await Submit(browser, "Red", (1, "Basketball"));
        string page = await Submit(browser, "Yellow", (3, "Swimming"));
        Assert.Equal("你最喜欢的颜色是:Yellow\r你最喜欢的运动是:Swimming,", Favor(page));
    }
}
