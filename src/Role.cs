/*
 * Access roles; Undefined is zero, so an unset Role defaults to Undefined.
 */
namespace Contacto.Public;

public enum Role
{
    Undefined = 0,
    Owner,
    Guest,
    Service,
    Root
}
