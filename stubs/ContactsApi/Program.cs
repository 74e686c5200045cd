// Stand-in for the contacts back end: serves only GET /api/contacts, the JSON array read from the file that --contacts names.
var app = WebApplication.Create(args);

app.MapGet("/api/contacts", () => Results.Content(File.ReadAllText(app.Configuration["contacts"]!), "application/json"));

app.Run();
