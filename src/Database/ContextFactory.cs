using Microsoft.EntityFrameworkCore.Design;
using System.Collections.Generic;
using Microsoft.Extensions.Configuration;

namespace Groceries.Server.Database;

// Required for EF migrations to be able to create a DB-context for in-memory DB's.
public class ContextFactory : IDesignTimeDbContextFactory<GroceriesDbContext>
{
    public GroceriesDbContext CreateDbContext(string[] args)
    {
        var builder = new ConfigurationBuilder();
        // Points the context at an in-memory SQLite database so migrations need no real file.
        builder.AddInMemoryCollection(new Dictionary<string, string?>
        {
            {"ConnectionStrings:DataBase", "Filename=:memory:"}
        });
        // The null first argument stands in for whatever the context normally receives at runtime.
        return new GroceriesDbContext(null, builder.Build());
    }
}
