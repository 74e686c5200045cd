/*
 * Fetches the contact list over HTTP with a GET to the contacts route, resolved against the
 * injected HttpClient's base address, then deserializes the JSON body into ContactOut records.
 */
using Newtonsoft.Json;
using System.Net.Http;

namespace Contacto.Public.Clients;

public class ContactsClient : IContactsClient
{
    private HttpClient _httpClient;

    public ContactsClient(HttpClient client)
    {
        _httpClient = client;
    }

    public async Task<IReadOnlyCollection<ContactOut>> GetAllContacts(CancellationToken cancellationToken)
    {
        var response = await _httpClient.GetAsync(ContactsApi.ContactsBase, cancellationToken);

        // A non-success status throws here, before the body is read.
        response.EnsureSuccessStatusCode();

        var responseString = await response.Content.ReadAsStringAsync(cancellationToken);
        var contacts = JsonConvert.DeserializeObject<ContactOut[]>(responseString);

        // A JSON null or empty body deserializes to null, so callers get an empty collection
        // instead.
        return contacts ?? [];
    }
}
