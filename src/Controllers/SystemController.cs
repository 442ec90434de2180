/*
 * Returns the configured Version value as plain text and answers heartbeat probes with an empty
 * 204 response.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;

namespace Groceries.Server.Controllers;

[ApiController]
[Route("api/system")]
public class SystemController(IConfiguration _configuration) : ControllerBase
{
	private IConfiguration configuration = _configuration;

	[HttpGet("version")]
	public IActionResult Version()
	{
		return Content(configuration["Version"], "text/plain");
	}

	[HttpGet("heartbeat")]
	public IActionResult Heartbeat()
	{
		// An empty reply is enough to show the server is responding.
		return NoContent();
	}
}
