/*
 * Runs the updater base's ExecuteAsync as a hosted background task, giving it the manifest URI,
 * the configured version, an updates folder and the app directory's parent.
 */
using System.Globalization;
using Cloud.Dralenex.Shared.Web.Services;

namespace Groceries.Server.Services;

internal class UpdaterService(IConfiguration configuration) : SelfHostedUpdaterServiceBase(configuration["UpdaterManifestUri"], decimal.Parse(configuration["Version"]!, CultureInfo.InvariantCulture), "./Updates", Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..")), "Groceries.Server"), IHostedService
{
    private CancellationTokenSource? _stoppingCts;
    private Task? _executingTask;

    public Task StartAsync(CancellationToken cancellationToken)
    {
        _stoppingCts = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
        // Not awaited, so host startup isn't blocked.
        _executingTask = ExecuteAsync(_stoppingCts.Token);
        return Task.CompletedTask;
    }

    public async Task StopAsync(CancellationToken cancellationToken)
    {
        if (_executingTask == null) return;

        try
        {
            _stoppingCts!.Cancel();
        }
        finally
        {
            // Waits until the task ends or the host's stop token fires; the infinite delay only
            // finishes on cancellation, and WhenAny doesn't rethrow the task's exception.
            await Task.WhenAny(_executingTask, Task.Delay(Timeout.Infinite, cancellationToken));
        }
    }
}
