/*
 * A sealed Exception subclass built only from a message string.
 */
using System;


public sealed class BoardException : Exception
{
    public BoardException(String message) : base(message) { }
}
