/*
 * Submits 007's registration form with chosen values and checks the validation summary, which must
 * list one message from Messages for each failing check, in order.
 */
using System.Threading.Tasks;
using Xunit;

[Collection("host")]
public class Part007Tests(Host host)
{
    private const string Url = "/007/WebForm1.aspx";
    /// <summary>
    /// Listed in the order the summary shows them: name, age, passwords, e-mail.
    /// </summary>
    private static readonly string[] Messages =
    [
        "The user name is required.", "The age must be a whole number from 1 to 120.",
        "The two passwords differ.", "The e-mail address is not valid."
    ];

    private async Task<string> Submit(string name, string age, string password, string again, string email)
    {
        var browser = new Browser(host);
        return await browser.Submit(Url, ("textUserName", name), ("textAge", age),
            ("textpwd", password), ("textpwdVerify", again), ("textEmail", email), ("btnSubmit", "Submit"));
    }

    [Fact]
    public async Task EveryFailedCheckIsInTheSummary()
    {
        // Every field breaks its check: an empty name, age 121 above the limit, passwords that
        // differ by one letter, and me@home, which the e-mail check must reject.
        string page = await Submit("", "121", "secret", "secrets", "me@home");
        Assert.Contains("<li>" + string.Join("</li><li>", Messages) + "</li>", page);
    }

    [Fact]
    public async Task AgeMustBeAWholeNumber()
    {
        string page = await Submit("me", "1.5", "secret", "secret", "me@home.org");
        // The value 1.5 lies within the range but is not whole, so the summary holds only the age
        // message.
        Assert.Contains("<ul><li>" + Messages[1] + "</li></ul>", page);
    }

    [Fact]
    public async Task NothingIsShownWhenAllIsRight()
    {
        string page = await Submit("me", "1", "secret", "secret", "me@home.org");
        // The summary element is still rendered, just without any messages.
        Assert.Contains("id=\"validateSum\"", page);
        foreach (string message in Messages)
            Assert.DoesNotContain(message, page);
    }
}
