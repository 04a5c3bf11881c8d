// Stand-ins, for runs and tests on this machine, for two outside servers that cannot be had here:
// - Apple's sign-in service, as a plain stand-in: the accounts are given at start, a listed account
//   with its password gets a new token, anything else a refusal.
// - the program's release server: it serves the installers of a folder given at start, named
//   PRODUCT-VERSION.EXT (Skachun-1.2.0.exe), a feed computed from them and the files themselves.
// Start: dotnet run --project stubs -- --urls http://127.0.0.1:5080 --accounts user@example.com:secret --releases ../releases
//        (run from the repository root; dotnet run starts in stubs/, so ../releases is the root's releases folder)
using System.Security.Cryptography;

StandIn.Build(args).Run();

public static class StandIn
{
    public static WebApplication Build(string[] args)
    {
        var app = WebApplication.Create(args);
        // --accounts id:password,id:password
        var accounts = (app.Configuration["accounts"] ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries)
            .Select(account => account.Split(':', 2)).ToDictionary(account => account[0], account => account[1]);
        var releases = Path.GetFullPath(app.Configuration["releases"] ?? "releases");

        app.MapPost("/signin", (SignIn request) =>
            accounts.TryGetValue(request.AppleId, out var password) && password == request.Password
                ? Results.Ok(new { token = Guid.NewGuid().ToString("N") })
                : Results.Json(new { message = "Неверный Apple ID или пароль." }, statusCode: 401));

        app.MapGet("/{product}/feed", (string product) =>
            Directory.EnumerateFiles(releases, product + "-*").Select(file => new
            {
                version = Path.GetFileNameWithoutExtension(file)[(product.Length + 1)..],
                url = "../files/" + Path.GetFileName(file),
                sha256 = Convert.ToHexString(SHA256.HashData(File.ReadAllBytes(file)))
            }));
        app.MapGet("/files/{name}", (string name) => Results.File(Path.Combine(releases, Path.GetFileName(name))));
        return app;
    }
}

record SignIn(string AppleId, string Password);
