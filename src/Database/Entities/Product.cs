/*
 * Defines a row of the Products table: a required name of up to 200 characters and an Active flag.
 * It links to a Department through the DepartmentId foreign key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Groceries.Server.Database.Entities;

[Table("Products")]
public class Product : BaseEntity
{
	[MaxLength(21)]
	public string DepartmentId { get; set; }

	[ForeignKey(nameof(DepartmentId))]
	public Department Department { get; set; }

	[MaxLength(200)]
	[Required]
	public string Name { get; set; }

	public bool Active { get; set; }
}
