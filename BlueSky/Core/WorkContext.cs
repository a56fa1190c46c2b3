using BlueSky.Core.Domain.Users;
using Microsoft.AspNetCore.Http;

namespace BlueSky.Core
{
    /// <summary>
    /// What a request works with: its signed-in user and the error replies of its services.
    /// </summary>
    public interface IWorkContext
    {
        Task<User> GetCurrentUserAsync();
        string GetErrorExceptionResponse(ErrorCode errorCode, Exception exception = null, string resourceKey = null, string message = null, string additionalInfo = null, string moduleName = null);
        ErrorModel GetErrorExceptionModel(ErrorCode errorCode, Exception exception);
        ErrorResponseList errorList { get; }
    }

    public class WorkContext : IWorkContext
    {
        /// <summary>The key under which JwtMiddleware attaches the signed-in user to the request.</summary>
        public const string UserItemKey = "User";

        private readonly IHttpContextAccessor _httpContextAccessor;

        public WorkContext(IHttpContextAccessor httpContextAccessor)
        {
            _httpContextAccessor = httpContextAccessor;
        }

        public ErrorResponseList errorList { get; } = new ErrorResponseList();

        /// <summary>
        /// The user JwtMiddleware attached; with nobody signed in, a guest with no login name and no email.
        /// </summary>
        public Task<User> GetCurrentUserAsync()
            => Task.FromResult(_httpContextAccessor.HttpContext?.Items[UserItemKey] as User ?? new User());

        public string GetErrorExceptionResponse(ErrorCode errorCode, Exception exception = null, string resourceKey = null, string message = null, string additionalInfo = null, string moduleName = null)
        {
            var text = message ?? resourceKey ?? additionalInfo ?? moduleName ?? exception?.Message ?? errorCode.ToString();
            return errorList.Response(errorCode, text).ToString();
        }

        public ErrorModel GetErrorExceptionModel(ErrorCode errorCode, Exception exception)
            => new ErrorModel { ErrorCode = errorCode.ToString(), Message = exception?.Message ?? errorCode.ToString() };
    }
}
