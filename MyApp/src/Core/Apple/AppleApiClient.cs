using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading;
using System.Threading.Tasks;
using MyApp.Core.Session;

namespace MyApp.Core.Apple;

/// <summary>
/// Talks to Apple's sign-in service. Its address comes from MYAPP_APPLE_SIGNIN_URL, with a
/// placeholder default that reaches nothing.
/// </summary>
public sealed class AppleApiClient
{
    private readonly HttpClient _http;
    private readonly Uri _service = new(Environment.GetEnvironmentVariable("MYAPP_APPLE_SIGNIN_URL") ?? "https://signin.example/");
    private readonly string _guid;

    /// <summary>With no GUID from a saved session a new one is made for this device.</summary>
    public AppleApiClient(HttpClient http, string? guid)
    {
        _http = http;
        _guid = guid ?? System.Guid.NewGuid().ToString("N");
    }

    /// <summary>
    /// A new session for the account; a refusal or an unreachable service throws with a message
    /// for the user.
    /// </summary>
    public async Task<AppleLoginSession> SignInAsync(string appleId, string password, CancellationToken ct)
    {
        HttpResponseMessage response;
        try
        {
            response = await _http.PostAsJsonAsync(new Uri(_service, "signin"), new { appleId, password, guid = _guid }, ct);
        }
        catch (HttpRequestException ex)
        {
            throw new InvalidOperationException("Сервис входа Apple недоступен: " + ex.Message, ex);
        }
        using (response)
        {
            var answer = await response.Content.ReadFromJsonAsync<SignInAnswer>(ct);
            if (!response.IsSuccessStatusCode || answer?.Token is null)
                throw new InvalidOperationException("Apple отклонил вход: " + answer?.Message);
            return new AppleLoginSession(appleId, answer.Token, _guid);
        }
    }

    private sealed record SignInAnswer(string? Token, string? Message);
}
