/*
 * Hosts the ApiA service over HTTP: ABP modules are registered, the app is built, the modules are
 * initialized, then one GET route passes query input to IApiAAppService.
 */
using ApiA;
using ApiA.EntityFrameworkCore;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

var builder = WebApplication.CreateBuilder(args);
// Must run before Build, because it adds every module's services to the collection that the built
// provider is made from.
var abpApplication = await builder.Services.AddApplicationAsync<ApiAHttpApiHostModule>();
var app = builder.Build();
await abpApplication.InitializeAsync(app.Services);
// AsParameters binds query keys to DTO properties, so ?ParameterOne=one sets ParameterOne to
// "one".
app.MapGet("/api/app/api-a", (IApiAAppService service, [AsParameters] ApiAListInputDto input) => service.GetListAsync(input));
app.Run();

namespace ApiA
{
    [DependsOn(
        typeof(ApiAApplicationModule),
        typeof(ApiAEntityFrameworkCoreModule)
        )]
    public class ApiAHttpApiHostModule : AbpModule
    {
    }
}
