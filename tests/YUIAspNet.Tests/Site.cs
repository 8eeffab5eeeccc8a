/*
 * Starts the demo site's server and a Chromium browser once for all test classes in the "Site"
 * collection. It gives the tests the site root, the repository folder and an HttpClient.
 * InitializeAsync runs before any test, OpenAsync opens a fresh page on each call, and
 * DisposeAsync closes the browser and the server process tree.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Microsoft.Playwright;
using Xunit;

namespace YUIAspNet.Tests;

/// <summary>
/// Starts the demo site once per run with the README's start command on a free loopback port,
/// and Chromium with it.
/// </summary>
public sealed class Site : IAsyncLifetime
{
    Process _server;
    IPlaywright _playwright;
    public IBrowser Browser { get; private set; }
    public string Root { get; private set; }
    public string Repo { get; private set; }
    public HttpClient Http { get; } = new HttpClient();

    public async Task InitializeAsync()
    {
        // Binding to port 0 lets the OS pick a free port, which is read and released so the server
        // can take it.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        Repo = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(Repo, "scripts", "start.sh"))) Repo = Path.GetDirectoryName(Repo);
        _server = Process.Start(new ProcessStartInfo("bash", $"scripts/start.sh {port}") { WorkingDirectory = Repo });
        Root = $"http://127.0.0.1:{port}/livedemo/";
        // The home page is polled once a second and the loop ends on the first success status.
        // Connection failures are swallowed only while i < 120; after that they propagate and fail
        // initialization.
        for (int i = 0; ; i++)
        {
            try
            {
                if ((await Http.GetAsync(Root + "Default.aspx")).IsSuccessStatusCode) break;
            }
            catch (HttpRequestException) when (i < 120) { }
            await Task.Delay(1000);
        }
        _playwright = await Playwright.CreateAsync();
        Browser = await _playwright.Chromium.LaunchAsync(new()
        {
            ExecutablePath = "/usr/bin/chromium",
            Args = new[] { "--no-sandbox", "--disable-gpu", "--disable-quic", "--no-first-run", "--disable-background-networking", "--disable-component-update", "--disable-sync" }
        });
    }

    /// <summary>
    /// Opens a page of the site; Errors collects its script errors and failed requests.
    /// </summary>
    public async Task<(IPage Page, List<string> Errors)> OpenAsync(string path)
    {
        var page = await Browser.NewPageAsync();
        var errors = new List<string>();
        // Page errors and console error messages go to the same list. The list keeps filling after
        // the method returns, so tests assert on it last.
        page.PageError += (_, e) => errors.Add(e);
        page.Console += (_, m) => { if (m.Type == "error") errors.Add(m.Text); };
        // Navigation returns only after the network goes idle, with a limit of 120 seconds.
        await page.GotoAsync(Root + path, new() { WaitUntil = WaitUntilState.NetworkIdle, Timeout = 120000 });
        return (page, errors);
    }

    public async Task DisposeAsync()
    {
        if (Browser != null) await Browser.CloseAsync();
        _playwright?.Dispose();
        // Kill(true) ends the whole tree started by bash, not only the shell.
        _server.Kill(true);
        _server.WaitForExit();
    }
}

/// <summary>
/// Tying the collection name to this fixture makes all "Site" classes share one Site instance.
/// </summary>
[CollectionDefinition("Site")]
public class SiteCollection : ICollectionFixture<Site>
{
}
