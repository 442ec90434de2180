// Stand-in for the maker's updater library, which no registry serves: only the members that
// UpdaterService uses. It checks a JSON manifest ({"version": 1.1, "package": "app-1.1.zip"},
// the package's address relative to the manifest) at once and then hourly; a higher version is
// downloaded into the updates folder and extracted over the install folder, and checking stops.
using System.IO.Compression;
using System.Text.Json;

namespace Cloud.Dralenex.Shared.Web.Services;

public abstract class SelfHostedUpdaterServiceBase(string manifestUri, decimal currentVersion, string updatesFolder, string installFolder, string appName)
{
    protected async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        using var httpClient = new HttpClient();
        while (!stoppingToken.IsCancellationRequested)
        {
            try
            {
                if (await TryUpdateAsync(httpClient, stoppingToken)) return;
            }
            catch (Exception e) when (!stoppingToken.IsCancellationRequested)
            {
                Console.Error.WriteLine($"{appName}: update check failed: {e.Message}");
            }

            try
            {
                await Task.Delay(TimeSpan.FromHours(1), stoppingToken);
            }
            catch (OperationCanceledException)
            {
                return;
            }
        }
    }

    private async Task<bool> TryUpdateAsync(HttpClient httpClient, CancellationToken cancellationToken)
    {
        var manifestAddress = new Uri(manifestUri);
        using var manifest = JsonDocument.Parse(await httpClient.GetStringAsync(manifestAddress, cancellationToken));
        var version = manifest.RootElement.GetProperty("version").GetDecimal();
        if (version <= currentVersion) return false;

        var packageAddress = new Uri(manifestAddress, manifest.RootElement.GetProperty("package").GetString());
        Directory.CreateDirectory(updatesFolder);
        var packagePath = Path.Combine(updatesFolder, $"{appName}-{version}.zip");
        await File.WriteAllBytesAsync(packagePath, await httpClient.GetByteArrayAsync(packageAddress, cancellationToken), cancellationToken);
        ZipFile.ExtractToDirectory(packagePath, installFolder, overwriteFiles: true);
        return true;
    }
}
