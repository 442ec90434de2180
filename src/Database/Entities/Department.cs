/*
 * Defines a row of the Departments table: a required name of at most 200 characters, plus whatever
 * BaseEntity supplies.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Groceries.Server.Database.Entities;

[Table("Departments")]
public class Department : BaseEntity
{
	[MaxLength(200)]
	[Required]
	public string Name { get; set; }
}
