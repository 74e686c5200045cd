/*
 * Tests for the contacts client and message types. The client runs over a fake HttpMessageHandler
 * that returns a fixed status and body and records the request URI, so no network is involved.
 * Other tests check upload validation and a Newtonsoft JSON round trip.
 */
using System.ComponentModel.DataAnnotations;
using System.Net;
using Contacto.Public.Clients;
using Contacto.Public.Messages;
using Newtonsoft.Json;
using Xunit;

namespace Contacto.Public.Tests;

public class ContactsTests
{
    /// <summary>
    /// Keeps only the last request URI, and each test builds its own handler, so assertions see
    /// only that test's call.
    /// </summary>
    private class Handler(HttpStatusCode status, string body) : HttpMessageHandler
    {
        public Uri? RequestUri { get; private set; }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            RequestUri = request.RequestUri;
            return Task.FromResult(new HttpResponseMessage(status) { Content = new StringContent(body) });
        }
    }

    private static ContactsClient Client(Handler handler) =>
        new(new HttpClient(handler) { BaseAddress = new Uri("http://contacts.test/") });

    [Fact]
    public async Task GetAllContacts_ReadsEveryContact()
    {
        var ann = new ContactOut { Id = Guid.NewGuid(), Name = "Ann", Role = Role.Owner, Avatar = "ann.png" };
        var bob = new ContactOut { Id = Guid.NewGuid(), Name = "Bob" };
        // Bob's JSON omits role and avatar, so his expected object leaves them at their defaults,
        // and role travels as its name string.
        var handler = new Handler(HttpStatusCode.OK,
            $$"""[{"id":"{{ann.Id}}","name":"Ann","role":"Owner","avatar":"ann.png"},{"id":"{{bob.Id}}","name":"Bob"}]""");

        var contacts = (await Client(handler).GetAllContacts(CancellationToken.None)).ToArray();

        Assert.Equal("/api/contacts", handler.RequestUri!.AbsolutePath);
        Assert.Equal([ann, bob], contacts);
    }

    [Fact]
    public async Task GetAllContacts_ErrorPaths()
    {
        // A 500 response must raise HttpRequestException even though its body is a valid empty
        // array.
        await Assert.ThrowsAsync<HttpRequestException>(() =>
            Client(new Handler(HttpStatusCode.InternalServerError, "[]")).GetAllContacts(CancellationToken.None));
        // A JSON null body is read as an empty sequence, not as null.
        Assert.Empty(await Client(new Handler(HttpStatusCode.OK, "null")).GetAllContacts(CancellationToken.None));
    }

    [Fact]
    public void AvatarUploadIn_WithoutFile_IsInvalid()
    {
        var upload = new AvatarUploadIn();
        // Passing true checks every property's validation attributes, not only Required ones, and
        // an upload with no file must fail.
        Assert.False(Validator.TryValidateObject(upload, new ValidationContext(upload), null, true));
    }

    [Fact]
    public void CreateContact_SurvivesJsonRoundTrip()
    {
        var message = new CreateContact { CorrelationId = Guid.NewGuid(), Contact = new ContactIn { Name = "Ann", Role = Role.Guest } };
        Assert.Equal(message, JsonConvert.DeserializeObject<CreateContact>(JsonConvert.SerializeObject(message)));
    }
}
