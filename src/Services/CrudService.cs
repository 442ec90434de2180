/*
 * Generic data access shared by the entity services. Reads go through the context's sets, so rows
 * marked deleted look absent. As a result, lookups, updates and deletes of such rows end in
 * EntityNotFoundException, which Program turns into 404. Writes save at once, and creates and
 * updates return the same instance they were given.
 */
using Groceries.Server.Database;
using Groceries.Server.Exceptions;
using Microsoft.EntityFrameworkCore;

namespace Groceries.Server.Services;

/// <summary>
/// Create, read, update and soft delete for one entity type; the context's query filters hide
/// deleted rows from every read.
/// </summary>
public abstract class CrudService<T>(GroceriesDbContext dc) where T : BaseEntity
{
    public virtual async Task<List<T>> GetAllAsync()
    {
        return await dc.Set<T>().ToListAsync();
    }

    public async Task<T> GetByIdAsync(string id)
    {
        // An unknown id and a soft-deleted id both fail here in the same way.
        return await dc.Set<T>().FirstOrDefaultAsync(o => o.Id == id) ?? throw new EntityNotFoundException();
    }

    public virtual async Task<T> CreateAsync(T entity)
    {
        dc.Add(entity);
        await dc.SaveChangesAsync();
        return entity;
    }

    public virtual async Task<T> UpdateAsync(T entity)
    {
        // The existence check comes first, so updating an unknown or deleted id throws instead of
        // writing.
        if (!await dc.Set<T>().AnyAsync(o => o.Id == entity.Id)) throw new EntityNotFoundException();
        dc.Update(entity);
        await dc.SaveChangesAsync();
        return entity;
    }

    public async Task DeleteAsync(string id)
    {
        var entity = await GetByIdAsync(id);
        // Only the flag changes and the row stays, so a second delete of the same id gets 404.
        entity.IsDeleted = true;
        await dc.SaveChangesAsync();
    }
}
