/*
 * Tests the hosted updater against a loopback server. ServeUpdatesAsync hosts a manifest and a zip
 * holding one text file with the version, and records every path requested. In one test a higher
 * version must be downloaded into "Updates" and extracted one folder above the test binaries. In
 * the other an equal version must cause only a manifest fetch, and stopping must end the checks
 * promptly.
 */
using System.Globalization;
using System.IO.Compression;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace Groceries.Server.Tests;

public class UpdaterTests(SignIn signIn) : IClassFixture<SignIn>
{
    private readonly List<string> requested = [];

    [Theory]
    [InlineData("en-US")]
    [InlineData("de-DE")]
    public async Task AHigherVersionIsDownloadedAndExtractedAboveTheAppFolder(string culture)
    {
        // Under de-DE, 1.1m formats as "1,1". The expected file text and zip name below are
        // interpolated in the same culture as the package, so both cultures must match.
        CultureInfo.CurrentCulture = new CultureInfo(culture);
        var installed = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "..", "groceries-update.txt"));
        // A leftover file from an earlier run would otherwise satisfy the wait at once.
        File.Delete(installed);
        await using var updates = await ServeUpdatesAsync(1.1m);
        using var server = signIn.StartServer(("Version", "1.0"), ("UpdaterManifestUri", $"{updates.Urls.Single()}/updates/manifest.json"));
        // Touching Services builds and starts the host, which starts the updater.
        _ = server.Services;

        // The wait requires content, because the file may exist before extraction has written to
        // it.
        await WaitUntil(() => File.Exists(installed) && new FileInfo(installed).Length > 0);
        Assert.Equal(1.1m.ToString(), File.ReadAllText(installed));
        // "Updates" is relative, so it resolves against the current directory.
        Assert.True(File.Exists(Path.Combine("Updates", $"Groceries.Server-{1.1m}.zip")));
        File.Delete(installed);
    }

    [Fact]
    public async Task NoHigherVersionDownloadsNothingAndStoppingEndsTheChecks()
    {
        await using var updates = await ServeUpdatesAsync(1.0m);
        using var server = signIn.StartServer(("Version", "1.0"), ("UpdaterManifestUri", $"{updates.Urls.Single()}/updates/manifest.json"));
        // Picked by type name among all hosted services; exactly one must match.
        var updater = server.Services.GetServices<IHostedService>().Single(o => o.GetType().Name == "UpdaterService");

        await WaitUntil(() => requested.Count > 0);
        // Stopping must end the hourly wait; if it takes over 5 seconds, WaitAsync throws
        // TimeoutException.
        await updater.StopAsync(CancellationToken.None).WaitAsync(TimeSpan.FromSeconds(5));
        // Version 1.0 is not above 1.0, so the zip is never fetched.
        Assert.Equal(["/updates/manifest.json"], requested);
    }

    private static async Task WaitUntil(Func<bool> condition)
    {
        // Polls at most 200 times, 100 ms apart (20 seconds), then returns silently and leaves the
        // failure to the assertions.
        for (var i = 0; i < 200 && !condition(); i++) await Task.Delay(100);
    }

    private async Task<WebApplication> ServeUpdatesAsync(decimal version)
    {
        var package = new MemoryStream();
        // leaveOpen keeps the stream usable. The archive is complete only once these usings close,
        // before ToArray runs.
        using (var zip = new ZipArchive(package, ZipArchiveMode.Create, true))
        using (var writer = new StreamWriter(zip.CreateEntry("groceries-update.txt").Open()))
            writer.Write(version.ToString());

        var updates = WebApplication.Create(["--urls", "http://127.0.0.1:0"]);
        updates.Use((context, next) => { requested.Add(context.Request.Path); return next(); });
        // "groceries.zip" resolves against the manifest address to /updates/groceries.zip, served
        // below.
        updates.MapGet("/updates/manifest.json", () => Results.Json(new { version, package = "groceries.zip" }));
        updates.MapGet("/updates/groceries.zip", () => Results.Bytes(package.ToArray()));
        await updates.StartAsync();
        return updates;
    }
}
