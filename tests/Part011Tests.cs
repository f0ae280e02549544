/*
 * Posts a username and password straight to 011's WebForm2 from a new Browser each time and looks
 * for one of three fixed answers. The pair www/www must get the manager line, ddd/ddd the employee
 * line, and any other non-empty pair the invalid line. A blank field must get none of the three.
 */
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

[Collection("host")]
public class Part011Tests(Host host)
{
    private const string Manager = "You are manager!";
    private const string Employee = "You are Employee!";
    private const string Invalid = "You have input invalid usename or password!";

    private Task<string> LogOn(string username, string password) =>
        new Browser(host).Post("/011/WebForm2.aspx", ("username", username), ("password", password));

    [Fact]
    public async Task TheFormPostsUsernameAndPasswordToWebForm2()
    {
        string page = await new Browser(host).Get("/011/WebForm1.aspx");
        Assert.Contains("action=\"WebForm2.aspx\"", page);
        Assert.Contains("name=\"username\"", page);
        Assert.Contains("name=\"password\"", page);
    }

    [Fact]
    public async Task WwwIsTheManagerOnce()
    {
        string page = await LogOn("www", "www");
        // Single fails if the manager line appears twice, so it must be written exactly once.
        Assert.Single(Regex.Matches(page, Manager));
        Assert.DoesNotContain(Invalid, page);
    }

    [Fact]
    public async Task DddIsAnEmployee()
    {
        string page = await LogOn("ddd", "ddd");
        Assert.Contains(Employee, page);
        Assert.DoesNotContain(Manager, page);
    }

    [Fact]
    public async Task OtherValuesAreInvalid()
    {
        string page = await LogOn("www", "ddd");
        Assert.Contains(Invalid, page);
        Assert.DoesNotContain(Manager, page);
        Assert.DoesNotContain(Employee, page);
    }

    [Theory]
    [InlineData("", "www")]
    [InlineData("www", "")]
    public async Task AnEmptyFieldAnswersNothing(string username, string password)
    {
        string page = await LogOn(username, password);
        Assert.DoesNotContain(Invalid, page);
        Assert.DoesNotContain(Manager, page);
        // Checking the bare word "Employee" catches any part of the employee line, not just the
        // full sentence.
        Assert.DoesNotContain("Employee", page);
    }
}
