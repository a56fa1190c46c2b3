/*
 * Configures the web API. Services include controllers, JSON handling, AutoMapper, the database
 * contexts chosen by the DatabaseProvider setting, Swagger with a bearer header scheme, bound
 * settings, a connection factory, three dependency registrars and session state. At startup,
 * Configure takes both data contexts from the container, migrates, creates and seeds them, and
 * then builds the request pipeline. The pipeline serves static files from the web root and from
 * Upload and images folders that it creates when missing. It then applies CORS, authorization,
 * error-handling and JWT middleware before the controller endpoints.
 */
using AutoMapper;
using BlueSky.Api.Infrastructure;
using BlueSky.Core;
using BlueSky.Core.Configuration;
using BlueSky.Core.Infrastructure;
using BlueSky.Data;
using BlueSky.Data.DataProviders;
using BlueSky.Data.Middleware;
using BlueSky.Service;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Options;
using Microsoft.Extensions.Primitives;
using Microsoft.OpenApi.Models;
using System;
using System.IO;
using System.Reflection;
using System.Text.Json.Serialization;
using SecuritySystem.Api.DataProviders;
using SecuritySystem.Api.Infrastructure;



namespace SecuritySystem.Api
{
    public class Startup
    {
        public Startup(IConfiguration configuration)
        {
            Configuration = configuration;
        }

        public IConfiguration Configuration { get; }

        // This method gets called by the runtime. Use this method to add services to the container.
        public void ConfigureServices(IServiceCollection services)
        {
            // Only adds the CORS services; the policy itself is applied in Configure.
            services.AddCors();

            // AddNewtonsoftJson makes Newtonsoft.Json the formatter for controller input and
            // output.
            services.AddControllers().AddJsonOptions(x =>
            {
                // Returns all properties in model as application/json, even if null or empty
                x.JsonSerializerOptions.IgnoreNullValues = false;
            }).AddNewtonsoftJson();


            // Scans every assembly loaded at this point for AutoMapper profiles.
            services.AddAutoMapper(AppDomain.CurrentDomain.GetAssemblies());

            var DatabaseProvider = Configuration["DatabaseProvider"];

            // MsSql and Sqlite register both DataContext and ApiDataContext, PostgreSql and MySql
            // register only DataContext, and any other or missing value registers neither.
            switch (DatabaseProvider)
            {
                case "MsSql":
                    services.AddDbContext<ApiDataContext, MsSqlApiDbContext>();
                    services.AddDbContext<DataContext, MsSqlDbContext>();
                    break;
                case "PostgreSql":
                    services.AddDbContext<DataContext, PostgreDbContext>();
                    break;
                case "MySql":
                    services.AddDbContext<DataContext, MySqlDbContext>();
                    break;
                case "Sqlite":
                    services.AddDbContext<DataContext, SqliteDbContext>();
                    services.AddDbContext<ApiDataContext, SqliteApiDbContext>();
                    break;
            }
            services.AddScoped<CommonHelper>();

            services.AddSwaggerGen(c =>
            {
                c.SwaggerDoc("v1", new OpenApiInfo()
                {
                    Title = "API For BlueSky.Api by BlueSky",
                    Version = "v1",
                    Description = "API for api.vendor.example",
                    Contact = new OpenApiContact()
                    {
                        Name = "Jane Doe",
                        Email = "contact@vendor.example",
                        Url = new Uri("https://vendor.example")
                    }
                });

                // 为 Swagger JSON and UI设置xml文档注释路径
                var xmlFile = $"{Assembly.GetExecutingAssembly().GetName().Name}.xml";
                // The XML documentation file is expected next to the binaries, named after the
                // executing assembly.
                var xmlPath = Path.Combine(AppContext.BaseDirectory, xmlFile);
                c.IncludeXmlComments(xmlPath, false);

                #region Authorization

                // Describes the token as a header named Authorization that the user types in full,
                // Bearer prefix included, because the ApiKey type sends the entered text
                // unchanged.
                c.AddSecurityDefinition("Bearer", new OpenApiSecurityScheme
                {
                    In = ParameterLocation.Header,//ParameterLocation.Header,指定Authorization信息存储位置（这是标准默认存储位置）
                    Type = SecuritySchemeType.ApiKey,//指定Security Scheme Type 
                    Description = "直接在下框中输入Bearer {token}（注意两者之间是一个空格）",
                    Name = "Authorization",
                    BearerFormat = "JWT",//设置jwt格式token
                    Scheme = "Bearer"
                });//添加认证配置

                // Referencing the Bearer scheme with no scopes applies it to every operation, so
                // Swagger UI attaches the header to all calls.
                c.AddSecurityRequirement(new OpenApiSecurityRequirement
                {
                    {
                        new OpenApiSecurityScheme
                        {
                            Reference = new OpenApiReference
                            {
                                Type = ReferenceType.SecurityScheme,
                                Id = "Bearer"
                            }
                        },
                        new string[] { }
                    }
                });//添加认证配置，设置security中的信息

                #endregion
            });
            // For Identity
            var section = Configuration.GetSection("AppSettings");
            // Binds the AppSettings section so services can take IOptions<AppSettings>, as the
            // employee service does.
            services.Configure<AppSettings>(section);

            // Registered per scope; the lambda reads the MsSqlConnection connection string each
            // time it is called, whatever DatabaseProvider is set to.
            services.AddScoped<IConnectionFactory>((_) =>
            {
                return new SqlConnectionFactory(() =>
                {
                    return Configuration.GetConnectionString("MsSqlConnection");
                });
            });

            #region Dependency injection

            //websebsite services
            var dependencyService = new BlueSky.Service.Infrastructure.DependencyRegistrar();
            // The three registrars run in this order, and with the default container the last
            // registration of a service type is the one resolved, so a later registrar overrides
            // an earlier one for the same type.
            dependencyService.Register(services);

            //website apllication services
            var dependencyApi = new BlueSky.Api.Infrastructure.DependencyRegistrar();
            dependencyApi.Register(services);

            //api apllication services
            var dependencyRegistrar = new Infrastructure.DependencyRegistrar();
            dependencyRegistrar.Register(services);

            #endregion

            services.AddSession(options =>
            {
                // Sessions expire after 20 minutes without a request, and the session cookie
                // cannot be read from script.
                options.IdleTimeout = TimeSpan.FromMinutes(20);
                options.Cookie.HttpOnly = true;
            });
            
            #region Mvc
            services.AddMvc();

            #endregion
        }

        public void Configure(IApplicationBuilder app, IWebHostEnvironment env, DataContext dataContext, ApiDataContext apiDataContext)
        {
            #region Dbcontext

            // Migrations run before EnsureCreated, and both run before seeding, so the
            // initializers find the schema in place.
            dataContext.Database.Migrate();
            apiDataContext.Database.Migrate();

            dataContext.Database.EnsureCreated();
            apiDataContext.Database.EnsureCreated();

            DataInitializer.Initialize(dataContext);
            ApiDataInitializer.Initialize(apiDataContext);
            #endregion

            app.UseDeveloperExceptionPage();


            app.UseSwagger();
            app.UseSwaggerUI(c =>
            {
                // The relative path resolves against the Swagger UI page, which points the UI at
                // the generated v1 JSON.
                c.SwaggerEndpoint("../swagger/v1/swagger.json", "OpenShopNowApi v1");
            });


            app.UseHttpsRedirection();
            // Serves the default web root; the two calls further down add the upload folders under
            // their own request paths.
            app.UseStaticFiles();
            app.UseSession();

            app.UseRouting();

            // Placed after UseRouting and before the endpoints, so routed requests get CORS
            // headers allowing every origin, method and header.
            app.UseCors(x => x.AllowAnyOrigin().AllowAnyMethod().AllowAnyHeader());

            var contentRootPath = env.ContentRootPath;
            var fileProviderPath = Path.Combine(contentRootPath, "Upload");
            var imageProviderPath = Path.Combine(contentRootPath, "images");
            // PhysicalFileProvider needs its root directory to exist, so both folders are created
            // before the providers below are built.
            if (!Directory.Exists(fileProviderPath))
            {
                Directory.CreateDirectory(fileProviderPath);
            }
            if (!Directory.Exists(imageProviderPath))
            {
                Directory.CreateDirectory(imageProviderPath);
            }

            //StaticFileOptions
            app.UseStaticFiles(new StaticFileOptions()
            {
                RequestPath = new PathString("/Upload"),
                FileProvider = new PhysicalFileProvider(fileProviderPath)
            });

            app.UseStaticFiles(new StaticFileOptions()
            {
                RequestPath = new PathString("/images"),
                FileProvider = new PhysicalFileProvider(imageProviderPath)
            });

            // Authorization sits between routing and endpoints. The two custom middlewares follow
            // in order, so the error handler surrounds the JWT middleware and the controllers.
            app.UseAuthorization();
            app.UseMiddleware<ErrorHandlerMiddleware>();
            app.UseMiddleware<JwtMiddleware>();
            app.UseEndpoints(endpoints =>
            {
                endpoints.MapControllers();
            });
        }
    }
}
