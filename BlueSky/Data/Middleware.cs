/*
 * Two request-pipeline stages. ErrorHandlerMiddleware wraps every stage after it and turns a
 * thrown exception into a JSON reply. JwtMiddleware validates a bearer token and leaves the
 * resulting User in HttpContext.Items, where SignedInUserAttribute and WorkContext look for it.
 * JwtMiddleware never rejects a request itself; that is left to the filter.
 */
using System.IdentityModel.Tokens.Jwt;
using System.Text;
using BlueSky.Core;
using BlueSky.Core.Configuration;
using BlueSky.Core.Domain.Users;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Options;
using Microsoft.IdentityModel.Tokens;

namespace BlueSky.Data.Middleware
{
    /// <summary>
    /// Turns an AppException into a 400 reply carrying its error, and any other exception into a 500 JSON reply.
    /// </summary>
    public class ErrorHandlerMiddleware
    {
        private readonly RequestDelegate _next;

        public ErrorHandlerMiddleware(RequestDelegate next)
        {
            _next = next;
        }

        public async Task Invoke(HttpContext context)
        {
            try
            {
                // Only exceptions thrown further down the pipeline reach the catch below, so this
                // stage has to be registered before the stages it should cover.
                await _next(context);
            }
            catch (Exception exception)
            {
                var response = context.Response;
                response.ContentType = "application/json";
                if (exception is AppException)
                {
                    response.StatusCode = StatusCodes.Status400BadRequest;
                    // The message is written unchanged, so an AppException's message should
                    // already be JSON, such as a GenericResponseModel's ToString.
                    await response.WriteAsync(exception.Message);
                }
                else
                {
                    response.StatusCode = StatusCodes.Status500InternalServerError;
                    // The exception's message becomes the single error entry, under the code
                    // InternalServerError.
                    await response.WriteAsync(new ErrorResponseList().Response(ErrorCode.InternalServerError, exception.Message).ToString());
                }
            }
        }
    }

    /// <summary>
    /// Reads "Authorization: Bearer &lt;token>", checks its signature and lifetime with AppSettings.Secret and attaches
    /// the signed-in user to the request; without a valid token nobody is attached and the request goes on.
    /// </summary>
    public class JwtMiddleware
    {
        private readonly RequestDelegate _next;
        private readonly AppSettings _appSettings;

        public JwtMiddleware(RequestDelegate next, IOptions<AppSettings> appSettings)
        {
            _next = next;
            _appSettings = appSettings.Value;
        }

        public async Task Invoke(HttpContext context)
        {
            var header = context.Request.Headers.Authorization.ToString();
            // The scheme match ignores case. With an empty Secret no token is checked and the
            // request goes on with nobody signed in.
            if (header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) && !string.IsNullOrEmpty(_appSettings.Secret))
            {
                var user = ReadUser(header.Substring("Bearer ".Length).Trim());
                if (user != null)
                    context.Items[WorkContext.UserItemKey] = user;
            }
            await _next(context);
        }

        private User ReadUser(string token)
        {
            try
            {
                // Setting MapInboundClaims to false keeps the token's claim names as issued, so
                // the lookups by JwtRegisteredClaimNames below match them.
                var handler = new JwtSecurityTokenHandler { MapInboundClaims = false };
                // Issuer and audience are not checked, but signature and expiry are. With zero
                // clock skew, a token is refused from the moment its exp passes.
                var principal = handler.ValidateToken(token, new TokenValidationParameters
                {
                    ValidateIssuerSigningKey = true,
                    IssuerSigningKey = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(_appSettings.Secret)),
                    ValidateIssuer = false,
                    ValidateAudience = false,
                    ValidateLifetime = true,
                    ClockSkew = TimeSpan.Zero
                }, out _);
                return new User
                {
                    LoginName = principal.FindFirst(JwtRegisteredClaimNames.UniqueName)?.Value,
                    Email = principal.FindFirst(JwtRegisteredClaimNames.Email)?.Value
                };
            }
            catch (Exception exception) when (exception is SecurityTokenException or ArgumentException)
            {
                // An invalid, expired, malformed or empty token means nobody is attached;
                // exceptions of other kinds propagate.
                return null;
            }
        }
    }
}
