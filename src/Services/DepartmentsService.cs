/*
 * Department access uses the generic service unchanged.
 */
using Groceries.Server.Database;
using Groceries.Server.Database.Entities;

namespace Groceries.Server.Services;

public class DepartmentsService(GroceriesDbContext dc) : CrudService<Department>(dc);
