/*
 * Drives 001's logon form through a Browser. A successful logon must write the role text directly
 * ahead of the page markup and leave the confirm button enabled. A second postback, which sends
 * the same fields again, must show the role together with the session message. A wrong password
 * and an unknown name are each checked for their own leading message.
 */
using System.Threading.Tasks;
using Xunit;

/// <summary>
/// 001 logs users on from the usr table of its db1.mdb (boss: manager, tom: employee).
/// </summary>
[Collection("host")]
public class Part001Tests(Host host)
{
    private const string Url = "/001/WebForm1.aspx";

    private static async Task<string> LogOn(Browser browser, string name, string password) =>
        await browser.Submit(Url, ("textUsername", name), ("textPassword", password), ("btnLogon", "Log on"));

    [Theory]
    [InlineData("boss", "boss123", "You are manager!")]
    [InlineData("tom", "tom123", "You are Employee!")]
    public async Task TheUserLogsOnAndConfirms(string name, string password, string role)
    {
        var browser = new Browser(host);
        string page = await LogOn(browser, name, password);
        // The role message is written before the page markup, so the page must begin with it,
        // followed directly by "<html>".
        Assert.StartsWith(role + "<html>", page);
        Assert.DoesNotContain("id=\"btnConfirm\" disabled", page);
        // PostBack is given the page just received along with the fields, and the name and
        // password are posted again beside the Confirm button.
        page = await browser.PostBack(Url, page,
            ("textUsername", name), ("textPassword", password), ("btnConfirm", "Confirm"));
        Assert.Contains($"<span id=\"showLabel\">{role} You session is still alive!</span>", page);
    }

    [Fact]
    public async Task AWrongPasswordIsRefused()
    {
        string page = await LogOn(new Browser(host), "boss", "tom123");
        Assert.StartsWith("密码不正确！<html>", page);
        Assert.DoesNotContain("You are", page);
    }

    [Fact]
    public async Task AnUnknownNameIsRefused()
    {
        string page = await LogOn(new Browser(host), "nobody", "boss123");
        Assert.StartsWith("不存在此用户！<html>", page);
        Assert.DoesNotContain("You are", page);
    }
}
