/*
 * Guards API actions behind a signed-in user and registers the framework's types with the
 * dependency container. JwtMiddleware puts the user into HttpContext.Items under
 * WorkContext.UserItemKey. SignedInUserAttribute, which every controller built on BaseController
 * inherits, only reads that slot, so the middleware has to run before MVC's filters. WorkContext
 * reads the same slot through IHttpContextAccessor.
 */
using BlueSky.Api.Attributes;
using BlueSky.Core;
using BlueSky.Core.Infrastructure;
using BlueSky.Service.Addresses;
using BlueSky.Service.CommonData;
using BlueSky.Service.Factories;
using BlueSky.Service.Localization;
using BlueSky.Service.Media;
using BlueSky.Service.Sites;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.Extensions.DependencyInjection;

namespace BlueSky.Api
{
    /// <summary>
    /// Base of the API controllers: an action without [AllowAnonymous] needs a signed-in user.
    /// </summary>
    [SignedInUser]
    public abstract class BaseController : ControllerBase
    {
    }
}

namespace BlueSky.Api.Attributes
{
    /// <summary>
    /// Answers 401 when no signed-in user is attached to the request, unless the action allows anonymous callers.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true)]
    public class SignedInUserAttribute : Attribute, IAuthorizationFilter
    {
        /// <summary>
        /// Runs before the action: setting context.Result ends the request here, and returning
        /// without a result lets the action run.
        /// </summary>
        public void OnAuthorization(AuthorizationFilterContext context)
        {
            // [AllowAnonymous] on the action or its controller appears as IAllowAnonymous in the
            // endpoint metadata and takes precedence over this check.
            if (context.ActionDescriptor.EndpointMetadata.OfType<IAllowAnonymous>().Any())
                return;
            // Any non-null value in the slot counts as signed in; the token is not checked again
            // here.
            if (context.HttpContext.Items[WorkContext.UserItemKey] != null)
                return;
            var response = new ErrorResponseList().Response(ErrorCode.Error403, "Unauthorized: sign in and send 'Authorization: Bearer {token}'.");
            // The body is a failed GenericResponseModel envelope with one error entry, sent with
            // status 401.
            context.Result = new JsonResult(response) { StatusCode = StatusCodes.Status401Unauthorized };
        }
    }
}

namespace BlueSky.Api.Infrastructure
{
    /// <summary>Registers the request-level framework services.</summary>
    public class DependencyRegistrar
    {
        public void Register(IServiceCollection services)
        {
            // WorkContext needs IHttpContextAccessor to reach the current request's Items.
            services.AddHttpContextAccessor();
            services.AddDistributedMemoryCache();
            // Scoped, so each request gets its own WorkContext, which sees that request's user.
            services.AddScoped<IWorkContext, WorkContext>();
        }
    }
}

namespace BlueSky.Service.Infrastructure
{
    /// <summary>Registers the framework's services and factories.</summary>
    public class DependencyRegistrar
    {
        public void Register(IServiceCollection services)
        {
            // A singleton is enough because BlueSkyFileProvider keeps only the content root path
            // it reads when it is constructed.
            services.AddSingleton<IBlueSkyFileProvider, BlueSkyFileProvider>();
            services.AddScoped<IPictureService, PictureService>();
            services.AddScoped<IPictoryFactory, PictoryFactory>();
            services.AddScoped<IAddressService, AddressService>();
            services.AddScoped<ICommonDataService, CommonDataService>();
            services.AddScoped<IAddressFactory, AddressFactory>();
            services.AddScoped<ISiteFactory, SiteFactory>();
            services.AddScoped<ICommonDataFactory, CommonDataFactory>();
            services.AddScoped<ISiteService, SiteService>();
            services.AddScoped<ILanguageService, LanguageService>();
            services.AddScoped<ILocalizationService, LocalizationService>();
            services.AddScoped<ILocalizedEntityService, LocalizedEntityService>();
        }
    }
}
