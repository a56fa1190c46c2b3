/*
 * Maps repository, factory and service interfaces to their implementations in the
 * dependency-injection container, so that consumers receive concrete types through constructor
 * injection. Every registration is scoped: one instance of each is shared within a scope and
 * released when that scope ends.
 */
namespace SecuritySystem.Api.Infrastructure
{
    using Microsoft.Extensions.DependencyInjection;
    using SecuritySystem.Api.DataProviders;
    using SecuritySystem.Api.Factories;
    using SecuritySystem.Api.Services;

    /// <summary>
    /// Registers the necessary dependencies.
    /// </summary>
    public class DependencyRegistrar
    {
        public void Register(IServiceCollection services)
        {
            // Register generic repository.
            services.AddScoped(typeof(IRepository<>), typeof(EntityRepository<>));
            // These open generic registrations resolve any closed form, so IGuidRepository<Foo>
            // yields GuidEntityRepository<Foo> without a separate line for each entity.
            services.AddScoped(typeof(IGuidRepository<>), typeof(GuidEntityRepository<>));
            services.AddScoped(typeof(ICustomKeyRepository<>), typeof(CustomKeyEntityRepository<>));

            // Register factories and services.
            services.AddScoped<IEmployeesFactory, EmployeesFactory>();
            services.AddScoped<IEmployeeProfilingFactory, EmployeeProfilingFactory>();
            services.AddScoped<IScheduleFactory, ScheduleFactory>();

            services.AddScoped<IEmployeeService, EmployeeService>();
            services.AddScoped<IEmployeeProfilingService, EmployeeProfilingService>();
            services.AddScoped<IScheduleService, ScheduleService>();

        }
    }
}
