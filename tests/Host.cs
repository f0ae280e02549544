using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

/// <summary>
/// Runs host.sh, the README's start command, on a free loopback port for all the tests.
/// </summary>
public sealed class Host : IDisposable
{
    public static readonly string Root = FindRoot();
    public readonly string BaseUrl;
    private readonly Process process;

    public Host()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        BaseUrl = $"http://127.0.0.1:{port}";
        var start = new ProcessStartInfo("bash", Path.Combine(Root, "host.sh"));
        start.Environment["PORT"] = port.ToString();
        process = Process.Start(start);
        using var client = new HttpClient();
        for (var until = DateTime.Now.AddSeconds(60); DateTime.Now < until; Thread.Sleep(250))
        {
            try
            {
                if (client.GetAsync(BaseUrl + "/").Result.StatusCode != HttpStatusCode.BadGateway)
                    return;
            }
            catch (AggregateException)
            {
            }
        }
        throw new TimeoutException("The host did not start.");
    }

    public void Dispose()
    {
        Process.Start("kill", "-TERM " + process.Id).WaitForExit();
        if (!process.WaitForExit(10000))
            process.Kill(true);
    }

    private static string FindRoot()
    {
        var dir = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "host.sh")))
            dir = Path.GetDirectoryName(dir);
        return dir;
    }
}

[CollectionDefinition("host")]
public class HostCollection : ICollectionFixture<Host>
{
}

/// <summary>
/// A browser of its own for each test: a cookie container, and postbacks that send back the
/// hidden fields of the page they answer.
/// </summary>
public sealed class Browser
{
    private readonly HttpClient client;

    public Browser(Host host)
    {
        client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = Cookies })
        {
            BaseAddress = new Uri(host.BaseUrl)
        };
    }

    public CookieContainer Cookies { get; } = new CookieContainer();

    public HttpResponseMessage Response { get; private set; }

    public Task<string> Get(string url) => Send(new HttpRequestMessage(HttpMethod.Get, url));

    public Task<string> Post(string url, params (string, string)[] fields) =>
        Send(new HttpRequestMessage(HttpMethod.Post, url) { Content = new FormUrlEncodedContent(Pairs(fields)) });

    /// <summary>
    /// Posts the form of a page back to it, with its hidden fields and the given values.
    /// </summary>
    public Task<string> PostBack(string url, string page, params (string, string)[] fields)
    {
        var all = new List<(string, string)>();
        foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
            all.Add((m.Groups[1].Value, WebUtility.HtmlDecode(m.Groups[2].Value)));
        all.AddRange(fields);
        return Post(url, all.ToArray());
    }

    /// <summary>
    /// Opens a page and posts its form back with the given values, as a user filling it in does.
    /// </summary>
    public async Task<string> Submit(string url, params (string, string)[] fields) =>
        await PostBack(url, await Get(url), fields);

    private static IEnumerable<KeyValuePair<string, string>> Pairs((string, string)[] fields)
    {
        foreach (var (name, value) in fields)
            yield return new KeyValuePair<string, string>(name, value);
    }

    private async Task<string> Send(HttpRequestMessage request)
    {
        Response = await client.SendAsync(request);
        return await Response.Content.ReadAsStringAsync();
    }
}
