/*
 * Serves product records under api/products to authorized callers. Every action forwards directly
 * to ProductsService and returns its result unchanged.
 */
using Groceries.Server.Database.Entities;
using Groceries.Server.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Groceries.Server.Controllers;

[ApiController]
[Authorize]
[Route("api/products")]
public class ProductsController(ProductsService _productsService) : ControllerBase
{
	private ProductsService productsService = _productsService;

	#region Basic CRUD
	[HttpGet]
	public async Task<ActionResult<List<Product>>> GetAll()
	{
		return await productsService.GetAllAsync();
	}

	[HttpGet("{id}")]
	public async Task<ActionResult<Product>> GetById(string id)
	{
		return await productsService.GetByIdAsync(id);
	}

	[HttpPost]
	public async Task<ActionResult<Product>> Create(Product product)
	{
		return await productsService.CreateAsync(product);
	}

	[HttpPut("{id}")]
	public async Task<ActionResult<Product>> Update(string id, Product product)
	{
		// The URL id replaces whatever Id the client put in the body, so the path decides which
		// product changes.
		product.Id = id;
		return await productsService.UpdateAsync(product);
	}

	[HttpDelete("{id}")]
	public async Task<IActionResult> Delete(string id)
	{
		await productsService.DeleteAsync(id);
		// Returns 200 with no body once deletion finishes without throwing.
		return Ok();
	}
	#endregion
}
