/*
 * Abstraction for fetching every contact; ContactsClient implements it over HTTP.
 */
namespace Contacto.Public.Clients;

public interface IContactsClient
{
    Task<IReadOnlyCollection<ContactOut>> GetAllContacts(CancellationToken cancellationToken);
}
