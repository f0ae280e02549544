using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

[Collection("host")]
public class Part006Tests(Host host)
{
    [Fact]
    public async Task TheFormPostsUsernameAndPasswordToWebForm2()
    {
        string page = await new Browser(host).Get("/006/WebForm1.aspx");
        Assert.Contains("<form method=\"post\" action=\"WebForm2.aspx\">", page);
        Assert.Contains("name=\"username\"", page);
        Assert.Contains("name=\"password\"", page);
    }

    [Fact]
    public async Task WwwSeesALinkForEachLineOfWwwTxt()
    {
        var browser = new Browser(host);
        string page = await browser.Post("/006/WebForm2.aspx", ("username", "www"), ("password", "123"));
        string[] names = File.ReadAllLines(Path.Combine(Host.Root, "006_Borland", "www.txt"));
        Assert.Equal(names.Length, Regex.Matches(page, "<a href=").Count);
        foreach (string name in names)
        {
            Assert.Contains($"<center><a href=\"{name}.txt\">{name}</a></center><br>", page);
            // Each link's target is fetched and must equal the file of that name in 006_Borland on
            // disk.
            Assert.Equal(File.ReadAllText(Path.Combine(Host.Root, "006_Borland", name + ".txt")),
                await browser.Get($"/006/{name}.txt"));
        }
        Assert.DoesNotContain("Invalid", page);
    }

    [Fact]
    public async Task AnyOtherPairIsInvalid()
    {
        string page = await new Browser(host).Post("/006/WebForm2.aspx", ("username", "www"), ("password", "www"));
        Assert.StartsWith("Invalid username or password!", page);
        Assert.DoesNotContain("<a href=", page);
        // The right pair in the URL is not read: the password does not travel in it.
        page = await new Browser(host).Get("/006/WebForm2.aspx?username=www&password=123");
        Assert.StartsWith("Invalid username or password!", page);
    }
}
