/*
 * Prints one line per contact from the service whose base URL is the first argument.
 */
using Contacto.Public.Clients;

var client = new ContactsClient(new HttpClient { BaseAddress = new Uri(args[0]) });

foreach (var contact in await client.GetAllContacts(CancellationToken.None))
{
    Console.WriteLine($"{contact.Id} {contact.Name} {contact.Role} {contact.Avatar}");
}
