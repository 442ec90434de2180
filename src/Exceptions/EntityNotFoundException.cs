/*
 * Exception type with no members of its own, so it keeps the base Exception's default message.
 */
using System;

namespace Groceries.Server.Exceptions;

public class EntityNotFoundException : Exception
{
}
