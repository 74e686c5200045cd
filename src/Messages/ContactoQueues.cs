/*
 * Queue names for contact creation and deletion messages.
 */
namespace Contacto.Public.Messages;

public static class ContactoQueues
{
    public const string CreateContact = "create_contact_queue";
    public const string DeleteContact = "delete_contact_queue";
}
