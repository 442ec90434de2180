/*
 * Abstract base for EF Core entities: a string key, optional creator/updater ids and timestamps,
 * and a soft-delete flag, each with its own database index.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using NanoidDotNet;

namespace Groceries.Server.Database;

[Index(nameof(IsDeleted))]
[Index(nameof(CreatedAt))]
[Index(nameof(CreatedById))]
[Index(nameof(UpdatedAt))]
[Index(nameof(UpdatedById))]
public abstract class BaseEntity
{
    [Key]
    [MaxLength(21)]
    public string Id { get; set; }

    [MaxLength(100)]
    public string? CreatedById { get; set; }

    public DateTimeOffset? CreatedAt { get; set; }

    [MaxLength(100)]
    public string? UpdatedById { get; set; }

    public DateTimeOffset? UpdatedAt { get; set; }

    public bool IsDeleted { get; set; }

    public BaseEntity()
    {
        // Id is still null here, so this always assigns a fresh 20-character Nanoid, within the
        // 21-character limit.
        Id ??= Nanoid.Generate(Nanoid.Alphabets.Default, 20);
    }
}
