/*
 * Holds the relative route ContactsClient requests to fetch all contacts.
 */
namespace Contacto.Public.Clients;

internal static class ContactsApi
{
    public const string ContactsBase = "/api/contacts";
}
