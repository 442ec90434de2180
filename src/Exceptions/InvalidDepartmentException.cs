/*
 * Exception whose primary constructor passes the caller's message straight to the base Exception.
 */
using System;

namespace Groceries.Server.Exceptions;

public class InvalidDepartmentException(string message)
    : Exception(message);
