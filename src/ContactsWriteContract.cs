/*
 * Records for the contact API: ContactIn carries the name and role for creation, ContactOut adds
 * the Id and an optional Avatar, and AvatarUploadIn wraps an uploaded file.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Http;

namespace Contacto.Public
{
    public record ContactIn
    {
        public required string Name { get; set; }
        public Role Role { get; set; }
    }

    public record ContactOut
    {
        public required Guid Id { get; set; }
        public required string Name { get; set; }
        public Role Role { get; set; }
        public string? Avatar { get; set; }
    }

    public record AvatarUploadIn
    {
        /// <summary>
        /// The property type allows null, but model validation rejects a request that has no file.
        /// </summary>
        [Required]
        public IFormFile? File { get; set; }
    }
}
