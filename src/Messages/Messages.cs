/*
 * Message records for creating and deleting contacts, each with a required CorrelationId;
 * ContactAdded returns a ContactOut and ContactAddFailed an optional Reason.
 */
using System;

namespace Contacto.Public.Messages
{
    public record ContactAdded
    {
        public required Guid CorrelationId { get; init; }
        public required ContactOut Contact { get; init; }
    }

    public record ContactAddFailed
    {
        public required Guid CorrelationId { get; init; }
        /// <summary>
        /// Reason may be null, so consumers must not assume a failure message is present.
        /// </summary>
        public string? Reason { get; init; }
    }

    public record CreateContact
    {
        public required Guid CorrelationId { get; init; }
        public required ContactIn Contact { get; init; }
    }

    public record DeleteContact
    {
        public required Guid CorrelationId { get; init; }
        public required Guid ContactId { get; init; }
    }
}
