/*
 * Checks that a product's department exists before the generic CRUD base creates or updates it,
 * and lists products with their department loaded. Both create and update run the same department
 * check first.
 */
using Groceries.Server.Database;
using Groceries.Server.Database.Entities;
using Groceries.Server.Exceptions;
using Microsoft.EntityFrameworkCore;

namespace Groceries.Server.Services;

public class ProductsService : CrudService<Product>
{
    private GroceriesDbContext dc;

    public ProductsService(GroceriesDbContext dc) : base(dc)
    {
        this.dc = dc;
    }
    
    public override async Task<List<Product>> GetAllAsync()
    {
        // Include fills each product's Department in the same query, so listed products have it
        // populated.
        return await dc.Products.Include(o => o.Department).ToListAsync();
    }
    
    public override async Task<Product> CreateAsync(Product entity)
    {
        await EnsureDepartmentExistsAsync(entity.DepartmentId);
        return await base.CreateAsync(entity);
    }
    
    public override async Task<Product> UpdateAsync(Product entity)
    {
        await EnsureDepartmentExistsAsync(entity.DepartmentId);
        return await base.UpdateAsync(entity);
    }
    
    /// <summary>
    /// A null or empty id skips the lookup, so a product may have no department; an unknown id
    /// throws before the base call, so nothing is saved.
    /// </summary>
    private async Task EnsureDepartmentExistsAsync(string? departmentId)
    {
        if (!string.IsNullOrEmpty(departmentId) &&
            !await dc.Departments.AnyAsync(o => o.Id == departmentId))
        {
            throw new InvalidDepartmentException($"Department '{departmentId}' does not exist.");
        }
    }
}
