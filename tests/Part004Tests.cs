/*
 * Builds raw SOAP 1.1 envelopes by hand, posts them to 004's CalService.asmx with a SOAPAction
 * header, and pulls each method's result element out of the reply with a regex. The arithmetic
 * tests compare the result text exactly as the service formats it. Division by zero and a
 * factorial below one are checked for their special answers.
 */
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

/// <summary>
/// 004's CalService, called over SOAP 1.1 as a client of the web service calls it.
/// </summary>
[Collection("host")]
public class Part004Tests(Host host)
{
    /// <summary>
    /// Returns the raw reply body whatever the status code, so fault replies reach the caller for
    /// inspection instead of being lost.
    /// </summary>
    private async Task<string> Soap(string method, string arguments)
    {
        var request = new HttpRequestMessage(HttpMethod.Post, host.BaseUrl + "/004/CalService.asmx")
        {
            Content = new StringContent("<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
                $"<{method} xmlns=\"http://tempuri.org/\">{arguments}</{method}></soap:Body></soap:Envelope>",
                Encoding.UTF8, "text/xml")
        };
        // The SOAPAction value is quoted and built from the same namespace as the body element.
        request.Headers.Add("SOAPAction", $"\"http://tempuri.org/{method}\"");
        using var client = new HttpClient();
        return await (await client.SendAsync(request)).Content.ReadAsStringAsync();
    }

    private async Task<string> Call(string method, string arguments)
    {
        string answer = await Soap(method, arguments);
        // The greedy group takes everything between the opening tag and the last closing result
        // tag. With a single result element, that is just its text, for example "5.5" for Add.
        Match result = Regex.Match(answer, $"<{method}Result>(.*)</{method}Result>");
        // On failure the whole reply becomes the assertion message, so a fault's text is shown.
        Assert.True(result.Success, answer);
        return result.Groups[1].Value;
    }

    [Fact]
    public async Task HelloWorld() => Assert.Equal("Hello World", await Call("HelloWorld", ""));

    [Fact]
    public async Task Add() => Assert.Equal("5.5", await Call("Add", "<x>2</x><y>3.5</y>"));

    [Fact]
    public async Task Substract() => Assert.Equal("-1.5", await Call("Substract", "<x>2</x><y>3.5</y>"));

    [Fact]
    public async Task Multiply() => Assert.Equal("7", await Call("Multiply", "<x>2</x><y>3.5</y>"));

    [Fact]
    public async Task Divide() => Assert.Equal("0.25", await Call("Divide", "<x>1</x><y>4</y>"));

    [Fact]
    public async Task DivideByZeroIsAnOverflowFault()
    {
        string answer = await Soap("Divide", "<x>1</x><y>0</y>");
        // Division by zero must come back as a SOAP fault whose faultstring names
        // System.OverflowException, with no result element.
        Assert.Matches("<faultstring>[^<]*System.OverflowException", answer);
        Assert.DoesNotContain("<DivideResult>", answer);
    }

    [Fact]
    public async Task Factorial() => Assert.Equal("120", await Call("Factorial", "<num>5</num>"));

    /// <summary>
    /// A value of -3 shows that an argument below one yields 1.
    /// </summary>
    [Fact]
    public async Task FactorialBelowOneIsOne() => Assert.Equal("1", await Call("Factorial", "<num>-3</num>"));
}
