/*
 * Configures and starts the API server. It registers the controllers, the data context and the
 * domain services, a hosted updater, and JWT bearer sign-in bound to the "Authentication:Oidc"
 * settings. Pending migrations are applied before any request is served. The pipeline then wraps
 * everything else in an exception mapper that runs ahead of authentication and the controllers.
 */
using Groceries.Server.Database;
using Groceries.Server.Exceptions;
using Groceries.Server.Services;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.EntityFrameworkCore;

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddControllers();
builder.Services.AddHttpContextAccessor();
builder.Services.AddMemoryCache();
builder.Services.AddScoped<ProviderIdentityService, OidcIdentityService>();
builder.Services.AddDbContext<GroceriesDbContext>();
builder.Services.AddScoped<DepartmentsService>();
builder.Services.AddScoped<ProductsService>();
builder.Services.AddHostedService<UpdaterService>();
// The bearer token is saved with the sign-in, where OidcIdentityService reads it back.
builder.Services.AddAuthentication(JwtBearerDefaults.AuthenticationScheme).AddJwtBearer(options =>
{
	builder.Configuration.GetSection("Authentication:Oidc").Bind(options);
	options.SaveToken = true;
});

var app = builder.Build();

using (var scope = app.Services.CreateScope())
{
	// The context is resolved in a scope of its own, which is disposed once the migrations have
	// run, because nothing serves requests yet.
	scope.ServiceProvider.GetRequiredService<GroceriesDbContext>().Database.Migrate();
}

// The controllers let service exceptions surface; here they become status codes.
app.Use(async (context, next) =>
{
	try
	{
		// Only the two exception types below are turned into responses; any other exception
		// propagates unchanged.
		await next();
	}
	catch (EntityNotFoundException)
	{
		context.Response.StatusCode = StatusCodes.Status404NotFound;
	}
	catch (InvalidDepartmentException e)
	{
		context.Response.StatusCode = StatusCodes.Status400BadRequest;
		// The 400 carries the exception message as its body, for example "Department 'missing'
		// does not exist." in the product tests.
		await context.Response.WriteAsync(e.Message);
	}
});
app.UseAuthentication();
app.UseAuthorization();
app.MapControllers();

app.Run();
