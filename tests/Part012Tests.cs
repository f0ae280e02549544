/*
 * Saves 012's three fields into hello.txt in the part's folder, then reads them back through the
 * page, checking the file on disk in between. Deleting hello.txt first sets up the missing-file
 * and refused-save cases. The tests share that file, and the common host collection keeps them
 * from running in parallel.
 */
using System.IO;
using System.Threading.Tasks;
using Xunit;

[Collection("host")]
public class Part012Tests(Host host)
{
    private const string Url = "/012/WebForm1.aspx";
    private static readonly string HelloTxt = Path.Combine(Host.Root, "012_Borland", "hello.txt");

    private static async Task<string> Click(Browser browser, string button, string title = "", string intro = "", string detail = "") =>
        await browser.Submit(Url, ("textTitle", title), ("textIntro", intro), ("textDetail", detail), (button, "x"));

    [Fact]
    public async Task SaveWritesTheFieldsAndReadFillsThemBack()
    {
        var browser = new Browser(host);
        string page = await Click(browser, "btnSubmit", "Title", "Intro", "First line\r\nSecond line");
        // The file holds the title, the intro, a blank line, then the detail. Line endings are
        // normalised on both sides so the comparison ignores the platform's line ending.
        Assert.Equal("Title\r\nIntro\r\n\r\nFirst line\r\nSecond line".ReplaceLineEndings(), File.ReadAllText(HelloTxt).ReplaceLineEndings());
        // After saving, the boxes are rendered with no value, so the form is cleared.
        Assert.Contains("<input type=\"text\" name=\"textTitle\" id=\"textTitle\" />", page);
        Assert.Contains("<input type=\"text\" name=\"textIntro\" id=\"textIntro\" />", page);
        Assert.Contains("name=\"textDetail\" id=\"textDetail\">\r\n</textarea>", page);

        // A new Browser does the read, so the fields can only come from hello.txt, not from the
        // earlier post.
        page = await Click(new Browser(host), "btnRead");
        Assert.Contains("<input type=\"text\" value=\"Title\" name=\"textTitle\" id=\"textTitle\" />", page);
        Assert.Contains("<input type=\"text\" value=\"Intro\" name=\"textIntro\" id=\"textIntro\" />", page);
        // The page's line endings are turned into \r\n before the detail text is matched.
        Assert.Contains("First line\r\nSecond line</textarea>", page.ReplaceLineEndings("\r\n"));
        // A successful read must raise none of the "Enter a..." validation messages.
        Assert.DoesNotContain("Enter a", page);
    }

    [Fact]
    public async Task ReadWithoutHelloTxtCannotRead()
    {
        File.Delete(HelloTxt);
        string page = await Click(new Browser(host), "btnRead");
        Assert.StartsWith("The text could not be read.", page);
    }

    [Fact]
    public async Task AnEmptyBoxStopsTheSave()
    {
        File.Delete(HelloTxt);
        // The empty intro must stop the save, so hello.txt, deleted just before, must still be
        // missing.
        string page = await Click(new Browser(host), "btnSubmit", "Title", "", "Detail");
        Assert.Contains(">Enter an introduction.</span>", page);
        Assert.False(File.Exists(HelloTxt));
    }
}
