/*
 * Exposes department records over HTTP under api/departments, and every action requires an
 * authorized caller. Each action hands its work to the injected DepartmentsService and returns
 * that result, adding no logic beyond copying the route id onto updates.
 */
using Groceries.Server.Database.Entities;
using Groceries.Server.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Groceries.Server.Controllers;

[ApiController]
[Authorize]
[Route("api/departments")]
public class DepartmentsController(DepartmentsService _departmentsService) : ControllerBase
{
	private DepartmentsService departmentsService = _departmentsService;

	#region Basic CRUD
	[HttpGet]
	public async Task<ActionResult<List<Department>>> GetAll()
	{
		// The returned entity converts implicitly into ActionResult, giving a 200 response with
		// the entity as the body.
		return await departmentsService.GetAllAsync();
	}

	[HttpGet("{id}")]
	public async Task<ActionResult<Department>> GetById(string id)
	{
		return await departmentsService.GetByIdAsync(id);
	}

	[HttpPost]
	public async Task<ActionResult<Department>> Create(Department department)
	{
		return await departmentsService.CreateAsync(department);
	}

	[HttpPut("{id}")]
	public async Task<ActionResult<Department>> Update(string id, Department department)
	{
		// The route id overwrites any Id in the body, so an update always targets the record named
		// in the URL.
		department.Id = id;
		return await departmentsService.UpdateAsync(department);
	}

	[HttpDelete("{id}")]
	public async Task<IActionResult> Delete(string id)
	{
		// Any exception from the service propagates, so Ok is reached only when deletion
		// completes.
		await departmentsService.DeleteAsync(id);
		return Ok();
	}
	#endregion
}
