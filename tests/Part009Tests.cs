/*
 * Posts 009's form with one button and optional fields, then checks what the server writes back:
 * HTML-encoded echoes, browser details in textBrowser, and server details in textVar.
 */
using System.Threading.Tasks;
using Xunit;

[Collection("host")]
public class Part009Tests(Host host)
{
    private const string Url = "/009/WebForm1.aspx";

    private async Task<string> Click(string button, params (string, string)[] fields)
    {
        var browser = new Browser(host);
        // The button field comes first, with any extra fields spread after it.
        return await browser.Submit(Url, [(button, "x"), .. fields]);
    }

    [Fact]
    public async Task SubmitEchoesBothFieldsHtmlEncoded()
    {
        string page = await Click("submit", ("data1", "<b>"), ("data2", "a & b"));
        // "<b>" and "&" must come back encoded, so raw input cannot become markup.
        Assert.Contains("<center>第一个数据是&lt;b&gt;</center><br><center>第二个数据是a &amp; b</center>", page);
    }

    [Fact]
    public async Task BrowserFillsTextBrowser()
    {
        string page = await Click("btnBrowser");
        Assert.Contains("您使用是浏览器是: ", page);
        Assert.Contains($"浏览器提交地址是：{host.BaseUrl}{Url}\r您的当前连接没有使用加密</textarea>", page);
    }

    [Fact]
    public async Task ServerFillsTextVar()
    {
        string page = await Click("btnVar");
        string port = host.BaseUrl.Substring(host.BaseUrl.LastIndexOf(':') + 1);
        Assert.Contains($"服务器名称：127.0.0.1\r服务器端口号：{port}\r您的地址是：127.0.0.1\r服务器使用软件为：nginx", page);
    }
}
