/*
 * Fails if the current model differs from the last migration; no server is started.
 */
using Groceries.Server.Database;
using Microsoft.EntityFrameworkCore;

namespace Groceries.Server.Tests;

public class MigrationsTests
{
    [Fact]
    public void ModelHasNoPendingChangesAgainstTheMigrations()
    {
        using var context = new ContextFactory().CreateDbContext([]);
        Assert.False(context.Database.HasPendingModelChanges());
    }
}
